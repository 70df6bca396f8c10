/*
 * Holds eight configuration words; Read and Write do no Modbus traffic and always return
 * DataFormatError.
 */
using System;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        public class RegUSER
        {
            const int AddAlarmConfig = 0x90;
            private ushort[] _Config;
            public ushort[] Config { get { return _Config; } set { _Config = value; } }

            #region 构造函数
            public RegUSER()
            {
                // Eight entries, each starting at zero.
                _Config = new UInt16[8];
            }
            #endregion

            /// <summary>
            /// The body is empty, so the device address and Modbus object passed in are not stored.
            /// </summary>
            public void RegUSERSet(byte _Addr, Modbus mb)
            {
            }

            /// <summary>
            /// 读寄存器
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Read()
            {
                return MODBUSRESULT.DataFormatError;        //报文接收格式错误
            }

            /// <summary>
            /// 写寄存器
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Write()
            {
                return MODBUSRESULT.DataFormatError;        //报文接收格式错误
            }
        }
    }
}
