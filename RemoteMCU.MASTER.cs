/*
 * Holds a host-side copy of up to 16 expansion registers: their values, status, addressing, type,
 * alarm timing and limits, plus a display name for each. Each attribute is kept in its own
 * 16-entry array, so one index means the same register in every array. The address constants give
 * the device-side layout of these registers and names; the constructor binds the instance to a
 * device address and Modbus object.
 */
using System;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        public partial class RegMASTER0
        {
            /// <summary>
            /// Register region start; the 0x0400 base follows 0x40 words later.
            /// </summary>
            private const int Expand_Register1_high_low_address = 0x03C0;
            private const int Expand_Register1_start_address = 0x0400;		//		开始地址
            /// <summary>
            /// 0x0460 - 0x0400 = 0x60 over six registers (1 to 7), which is 0x10 per register;
            /// 0x04C0 continues the same stride for register 13.
            /// </summary>
            private const int Expand_Register7_start_address = 0x0460;
            private const int Expand_Register13_start_address = 0x04C0;
            private const int Expand_Register1_NAME_address = 0x1400;		//		NAME		开始地址
            /// <summary>
            /// 0x1450 - 0x1400 = 0x50 over four names, which is 0x14 per name; 0x14A0 and 0x14F0
            /// follow the same step.
            /// </summary>
            private const int Expand_Register5_NAME_address = 0x1450;
            private const int Expand_Register9_NAME_address = 0x14A0;
            private const int Expand_Register13_NAME_address = 0x14F0;


            private ushort[] _high_low;                             //高位  低位
            private ushort[] _Function_code;                        //01-下位为读  02-下位为写
            private UInt16[] _Expand_Register;                   //扩展寄存器
            private UInt16[] _Expand_Register_Status;            //扩展寄存器采集状态
            private UInt16[] _Expand_Register_ID;            //扩展寄存器ID下线挂设备地址
            private UInt16[] _Expand_Register_IOID;            //扩展寄存器IO地址
            private UInt16[] _Expand_Register_TYPE;           //扩展寄存器类型                                                
            private UInt16[] _Expand_Register_Confirm_time;       //扩展寄存器报警确认时间
            private UInt16[] _Expand_Register_Interval_time;       //扩展寄存器报警重复推送间隔时间
            /// <summary>
            /// Each limit is split into a high and a low 16-bit word, so one limit spans two arrays
            /// at the same index.
            /// </summary>
            private UInt16[] _Expand_Register_High_limitH;       //扩展寄存器报警高限高位
            private UInt16[] _Expand_Register_High_limitL;       //扩展寄存器报警高限低位
            private UInt16[] _Expand_Register_Low_limitH;       //扩展寄存器报警低限高位
            private UInt16[] _Expand_Register_Low_limitL;        //扩展寄存器报警低限低位
            private string[] _Expand_Register_NAME;              //扩展名字
            /// <summary>
            /// Getters hand back the array itself, so a caller's edits change this object; setters
            /// replace the array with no length check.
            /// </summary>
            public UInt16[] high_low { get { return _high_low; } set { _high_low = value; } }
            public UInt16[] Function_code { get { return _Function_code; } set { _Function_code = value; } }
            public UInt16[] Expand_Register { get { return _Expand_Register; } set { _Expand_Register = value; } }
            public UInt16[] Expand_Register_Status { get { return _Expand_Register_Status; } set { _Expand_Register_Status = value; } }
            public UInt16[] Expand_Register_ID { get { return _Expand_Register_ID; } set { _Expand_Register_ID = value; } }
            public UInt16[] Expand_Register_IOID { get { return _Expand_Register_IOID; } set { _Expand_Register_IOID = value; } }
            public UInt16[] Expand_Register_TYPE { get { return _Expand_Register_TYPE; } set { _Expand_Register_TYPE = value; } }
            public UInt16[] Expand_Register_Confirm_time { get { return _Expand_Register_Confirm_time; } set { _Expand_Register_Confirm_time = value; } }
            public UInt16[] Expand_Register_Interval_time { get { return _Expand_Register_Interval_time; } set { _Expand_Register_Interval_time = value; } }
            public UInt16[] Expand_Register_High_limitH { get { return _Expand_Register_High_limitH; } set { _Expand_Register_High_limitH = value; } }
            public UInt16[] Expand_Register_High_limitL { get { return _Expand_Register_High_limitL; } set { _Expand_Register_High_limitL = value; } }
            public UInt16[] Expand_Register_Low_limitH { get { return _Expand_Register_Low_limitH; } set { _Expand_Register_Low_limitH = value; } }
            public UInt16[] Expand_Register_Low_limitL { get { return _Expand_Register_Low_limitL; } set { _Expand_Register_Low_limitL = value; } }
            public string[] Expand_Register_NAME { get { return _Expand_Register_NAME; } set { _Expand_Register_NAME = value; } }
            /// <summary>
            /// objMB and Addr are members of the wider RemoteMCU class that the Modbus calls use.
            /// </summary>
            public RegMASTER0(byte _Addr, Modbus mb)
            {
                objMB = mb;
                Addr = _Addr;
                // 8 + 8 = 16, the same size as every other per-register array.
                _high_low = new ushort[8+8];
                _Function_code = new ushort[8 + 8];
                _Expand_Register = new UInt16[16];
                _Expand_Register_Status = new UInt16[16];
                _Expand_Register_ID = new UInt16[16];
                _Expand_Register_IOID = new UInt16[16];
                _Expand_Register_TYPE = new UInt16[16];
                _Expand_Register_Confirm_time = new UInt16[16];
                _Expand_Register_Interval_time = new UInt16[16];
                _Expand_Register_High_limitH = new UInt16[16];
                _Expand_Register_High_limitL = new UInt16[16];
                _Expand_Register_Low_limitH = new UInt16[16];
                _Expand_Register_Low_limitL = new UInt16[16];
                // Name entries start as null until they are assigned.
                _Expand_Register_NAME = new string[16];
            }
        }
    }
}
