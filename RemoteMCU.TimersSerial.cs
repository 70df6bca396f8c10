/*
 * Keeps local copies of a remote unit's clock timers, second timers, serial-port parameters and
 * eight configuration words, each matching a contiguous run of Modbus holding registers. Each Read
 * sends function 0x03 through the shared RemoteMCU.objMB to the unit at RemoteMCU.Addr and parses
 * each register's hex text into a ushort field. A parse failure makes it return DataFormatError,
 * and a failed request returns the device result unchanged. Each Write rebuilds the whole block as
 * four-digit hex in the same register order and sends it with function 0x10. Write overwrites
 * every register in its block, so a Read should come first when only some fields are being
 * changed. RegDEVICE_COF gains one extra method that writes a single zero register.
 */
using System;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        // 设备功能配置
        public partial class RegDEVICE_COF
        {
            //布撤防（清零消除报警）,写在这里不用，在系统plc设置里面设置
            public MODBUSRESULT Writedisarm() 
            {
                // The payload is one register of four hex digits, and "0000" is register value
                // zero.
                string multiRegValue = "";
                 multiRegValue += "0000";
                // The unit address is formatted as two upper-case hex digits, so Addr 1 becomes
                // "01" and Addr 26 becomes "1A". The two RegDEVICE_COF constants are passed in
                // this order, and the call's result is returned unchanged.
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), Equipment_DES_address, AddArm_and_disarm, multiRegValue);
            }
        }

        // 定时器配置
        public class RegCLK_TIMER
        {
            /// <summary>
            /// Start of the clock-timer block: 10 timers of 4 registers each, 40 registers in all,
            /// read and written in a single request.
            /// </summary>
            const int Clock_Timer_TEL1_WEEK_address = 0x01B0;	//设备定时器组1周 

            /// <summary>
            /// Parallel arrays indexed by timer number 0 to 9. Entry i of each array belongs to the
            /// same timer.
            /// </summary>
            private ushort[] _Clock_Timer_TEL_WEEK;	//设备定时器组1周 
            private ushort[] _Clock_Timer_TEL_HOUR_Minute;	//设备定时器组1时分
            private ushort[] _Clock_Timer_TEL_doing;	//设备定时器开闭


            public ushort[] Clock_Timer_TEL_WEEK
            {
                get { return _Clock_Timer_TEL_WEEK; }
                set { _Clock_Timer_TEL_WEEK = value; }
            }
            public ushort[] Clock_Timer_TEL_HOUR_Minute
            {
                get { return _Clock_Timer_TEL_HOUR_Minute; }
                set { _Clock_Timer_TEL_HOUR_Minute = value; }
            }
            public ushort[] Clock_Timer_TEL_doing
            {
                get { return _Clock_Timer_TEL_doing; }
                set { _Clock_Timer_TEL_doing = value; }
            }

           



            /// <summary>
            /// Allocates 10 zeroed entries per array so that Read can fill them by index. Write can
            /// also serialize them before any Read, which sends zeros.
            /// </summary>
            public RegCLK_TIMER()
            {
                _Clock_Timer_TEL_WEEK = new ushort[10];
                _Clock_Timer_TEL_HOUR_Minute = new ushort[10];
                _Clock_Timer_TEL_doing = new ushort[10];
            }

            public void RegCLK_TIMERSet(byte _Addr, Modbus mb)
            {
                
            }
            /// <summary>
            /// Timer i occupies register offsets i*4 through i*4+3. For example, timer 2 uses
            /// offsets 8, 9 and 10, which are addresses 0x01B8 to 0x01BA, and offset 11 is not
            /// parsed.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string multiRegValue = "";

                // 0x03 is the Modbus read-holding-registers function, and 40 = 10 timers × 4
                // registers.
                MODBUSRESULT result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, Clock_Timer_TEL1_WEEK_address, 40, out multiRegValue);
                // If the request fails, no field is touched and the transport result goes back to
                // the caller.
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            // The base-16 overload of Convert.ToUInt16 parses the register's hex
                            // text. Non-hex characters or a value above 0xFFFF throw an exception,
                            // which the catch below turns into DataFormatError.
                            _Clock_Timer_TEL_WEEK[i] = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, i * 4, 1), 16);
                            _Clock_Timer_TEL_HOUR_Minute[i] = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, i * 4 + 1, 1), 16);
                            _Clock_Timer_TEL_doing[i] = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, i * 4 + 2, 1), 16);
                        }

                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // Any exception ends here, including a reply too short for the index or an
                        // array replaced with fewer than 10 entries. Timers before the failing
                        // index have already been overwritten, so the arrays can hold a mix of new
                        // and old values.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }
            }
            /// <summary>
            /// Serializes all 10 timers from the local arrays in the register order that Read
            /// parses, then writes the whole block in one request.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string multiRegValue = "";
             
                for (int i = 0; i < 10; i++)
                {
                    ushort temp;

                    // Convert.ToUInt16 on a ushort returns the same value. "X4" pads it to four
                    // upper-case hex digits, so 300 becomes "012C" and 5 becomes "0005".
                    temp = Convert.ToUInt16(_Clock_Timer_TEL_WEEK[i]);
                    multiRegValue += temp.ToString("X4");
                    temp = Convert.ToUInt16(_Clock_Timer_TEL_HOUR_Minute[i]);
                    multiRegValue += temp.ToString("X4");
                    temp = Convert.ToUInt16(_Clock_Timer_TEL_doing[i]);
                    multiRegValue += temp.ToString("X4");
                    // The fourth register of every timer is always sent as zero, whatever the
                    // device held there. The finished payload is 40 registers, which is 160 hex
                    // characters.
                    multiRegValue += "0000";
                }
                // 0x10 is the Modbus write-multiple-registers function. The loop above is outside
                // any try, so an array shorter than 10 entries throws IndexOutOfRangeException out
                // of Write instead of returning a result.
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, Clock_Timer_TEL1_WEEK_address, multiRegValue);
            }
        }


        // 秒定时器配置
        public class RegSEC_TIMER
        {
            /// <summary>
            /// Start of the second-timer block, 40 registers covering 10 timers × 4.
            /// </summary>
            const int Second_Timer_TEL1_WEEK_address = 0x1D8;	//秒定时器组1周(一组十个最后一个为掩码)。
            /// <summary>
            /// This flag register sits one address below the block start, and Write sets it only
            /// after the block has been written.
            /// </summary>
            const int Second_Timer_TEL1_WEEK_flay = 0x1D7;	//秒定时器保存寄存器


            /// <summary>
            /// Parallel arrays indexed by timer number 0 to 9, with four values per timer.
            /// </summary>
            private ushort[] _Second_Timer_TEL_WEEK;	//秒定时器组1周 
            private ushort[] _Second_Timer_TEL_HOUR_Minute;	//秒定时器组1时分
            private ushort[] _Second_Timer_TEL_doing;	//秒定时器开闭
            private ushort[] _Second_Timer_TEL_Second;	//秒定时器组1时分

            public ushort[] Second_Timer_TEL_WEEK
            {
                get { return _Second_Timer_TEL_WEEK; }
                set { _Second_Timer_TEL_WEEK = value; }
            }
            public ushort[] Second_Timer_TEL_HOUR_Minute
            {
                get { return _Second_Timer_TEL_HOUR_Minute; }
                set { _Second_Timer_TEL_HOUR_Minute = value; }
            }
            public ushort[] Second_Timer_TEL_doing
            {
                get { return _Second_Timer_TEL_doing; }
                set { _Second_Timer_TEL_doing = value; }
            }
            public ushort[] Second_Timer_TEL_Second
            {
                get { return _Second_Timer_TEL_Second; }
                set { _Second_Timer_TEL_Second = value; }
            }
            

            /// <summary>
            /// Four 10-entry arrays, all zero, so that Read and Write can index them from the
            /// start.
            /// </summary>
            public RegSEC_TIMER()
            {
                _Second_Timer_TEL_WEEK = new ushort[10];
                _Second_Timer_TEL_HOUR_Minute = new ushort[10];
                _Second_Timer_TEL_doing = new ushort[10];
                _Second_Timer_TEL_Second = new ushort[10];
            }

            public void RegSEC_TIMERSet(byte _Addr, Modbus mb)
            {
               
            }
            public MODBUSRESULT Read()
            {
                string multiRegValue = "";

                // Reads the full 40-register block in one request. As in the clock-timer read,
                // fields change only when the request succeeds.
                MODBUSRESULT result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, Second_Timer_TEL1_WEEK_address, 40, out multiRegValue);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            _Second_Timer_TEL_WEEK[i] = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, i * 4, 1), 16);
                            _Second_Timer_TEL_HOUR_Minute[i] = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, i * 4 + 1, 1), 16);
                            // The register order per timer is week, hour-minute, second, then
                            // doing, so offset 2 is the second value and offset 3 is the on/off
                            // value. This differs from the field declaration order. For example,
                            // timer 1 uses 0x1DC for week, 0x1DD for hour-minute, 0x1DE for second
                            // and 0x1DF for doing. Write must keep this same order.
                            _Second_Timer_TEL_Second[i] = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, i * 4 + 2, 1), 16);
                            _Second_Timer_TEL_doing[i] = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, i * 4 + 3, 1), 16);
                        }

                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // Entries before a failing index are already replaced, so the arrays may
                        // mix new and old values.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }
            }
            /// <summary>
            /// Writes in two steps: first the 40-register timer block, then the value 1 to the flag
            /// register.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string multiRegValue = "";
               
                for (int i = 0; i < 10; i++)
                {
                    ushort temp;

                    temp = Convert.ToUInt16(_Second_Timer_TEL_WEEK[i]);
                    multiRegValue += temp.ToString("X4");

                    temp = Convert.ToUInt16(_Second_Timer_TEL_HOUR_Minute[i]);
                    multiRegValue += temp.ToString("X4");

                    temp = Convert.ToUInt16(_Second_Timer_TEL_Second[i]);
                    multiRegValue += temp.ToString("X4");

                    temp = Convert.ToUInt16(_Second_Timer_TEL_doing[i]);
                    multiRegValue += temp.ToString("X4");

                }
                // The order matters: the flag is written only after the block succeeds, so a
                // failed block write returns at once and leaves the flag untouched.
                MODBUSRESULT result = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, Second_Timer_TEL1_WEEK_address, multiRegValue);
                if (result != MODBUSRESULT.OK)
                {
                    return result;
                }

                multiRegValue = "";
                multiRegValue = "0001";
                // If this second request fails, the timer registers have already changed but the
                // flag is not set, and the caller gets the result of the flag write.
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, Second_Timer_TEL1_WEEK_flay, multiRegValue);
            }
        }


        // 串口参数配置
        public class RegCOM_COF
        {
            /// <summary>
            /// Start of the serial-parameter block that both Read and Write use.
            /// </summary>
            const int RS232_Baud_RateH_address = 0x0208;	//RS232波特率高16位 0-1200 1-1800 2-2400 3-4800 4-9600 5-19200 7-38400 8-57600 9-115200
            const int Interval_Time = 0x1920;	//命令间隔时间 RS485的两个指令时间间隔 ms


            private ushort _RS232_Baud_RateH;	//RS232波特率高16位 0-1200 1-1800 2-2400 3-4800 4-9600 5-19200 7-38400 8-57600 9-115200
            private ushort _RS232_RS485_Time;	//RS232/RS485 空闲超时时间 10ms左右
            private ushort _RS232_Baud_RateL;	//RS232波特率低16位
            private ushort _RS232_Data_bits;	//RS232数据位 0-1位 1-2位 2-3位 3-4位 4-5位 5-6位 6-7位 7-8位
            private ushort _RS232_Stop_bits;	//RS232停止位 0-0位 1-1位
            private ushort _RS232_Check_bits;	//RS232校验位 0-无校验 1-奇校验 2-偶校验
            private ushort _RS232_setting;	//RS232参数设置 ～（～Bit15 - Bit11） ～（～Bit10 - Bit8） ～（～Bit7 - Bit4） ～（～0：自由操作，1：串口1主，2：串口1从 0：自由操作，1：串口2主，2：串口2从） ～（～0：自由操作，1：自定义协议，2：ModbusRTU协议 0：自由操作，1：自定义协议，2：ModbusRTU协议） ～

            private ushort _RS485_Baud_RateH;	//RS485波特率高16位 0-1200 1-1800 2-2400 3-4800 4-9600 5-19200 7-38400 8-57600 9-115200
            private ushort _RS485_Baud_RateL;	//RS485波特率低16位
            private ushort _RS485_Data_bits;	//RS485数据位 0-1位 1-2位 2-3位 3-4位 4-5位 5-6位 6-7位 7-8位
            private ushort _RS485_Stop_bits;	//RS485停止位 0-0位 1-1位
            private ushort _RS485_Check_bits;	//RS485校验位 0-无校验 1-奇校验 2-偶校验
            private ushort _RS485_setting;	//RS485参数设置 ～（～Bit15 - Bit11） ～（～Bit10 - Bit8） ～（～Bit7 - Bit4） ～（～0：自由操作，1：串口1主，2：串口1从 0：自由操作，1：串口2主，2：串口2从） ～（～0：自由操作，1：自定义协议，2：ModbusRTU协议 0：自由操作，1：自定义协议，2：ModbusRTU协议） ～
            private ushort _RS485_Interval_Time;	//命令间隔时间 RS485的两个指令时间间隔
            private ushort _RS485_Over_Time;	//发送超时时间 RS485指令超时时间
            private ushort _RS485_NoData_Time;	//无数据超时时间 RS485无数据应答时间


            public ushort RS232_Baud_RateH
            {
                get { return _RS232_Baud_RateH; }
                set { _RS232_Baud_RateH = value; }
            }
            public ushort RS232_RS485_Time
            {
                get { return _RS232_RS485_Time; }
                set { _RS232_RS485_Time = value; }
            }
            public ushort RS232_Baud_RateL
            {
                get { return _RS232_Baud_RateL; }
                set { _RS232_Baud_RateL = value; }
            }
            public ushort RS232_Data_bits
            {
                get { return _RS232_Data_bits; }
                set { _RS232_Data_bits = value; }
            }
            public ushort RS232_Stop_bits
            {
                get { return _RS232_Stop_bits; }
                set { _RS232_Stop_bits = value; }
            }
            public ushort RS232_Check_bits
            {
                get { return _RS232_Check_bits; }
                set { _RS232_Check_bits = value; }
            }
            public ushort RS232_setting
            {
                get { return _RS232_setting; }
                set { _RS232_setting = value; }
            }
            public ushort RS485_Baud_RateH
            {
                get { return _RS485_Baud_RateH; }
                set { _RS485_Baud_RateH = value; }
            }
            public ushort RS485_Baud_RateL
            {
                get { return _RS485_Baud_RateL; }
                set { _RS485_Baud_RateL = value; }
            }
            public ushort RS485_Data_bits
            {
                get { return _RS485_Data_bits; }
                set { _RS485_Data_bits = value; }
            }
            public ushort RS485_Stop_bits
            {
                get { return _RS485_Stop_bits; }
                set { _RS485_Stop_bits = value; }
            }
            public ushort RS485_Check_bits
            {
                get { return _RS485_Check_bits; }
                set { _RS485_Check_bits = value; }
            }
            public ushort RS485_setting
            {
                get { return _RS485_setting; }
                set { _RS485_setting = value; }
            }
            public ushort RS485_Interval_Time
            {
                get { return _RS485_Interval_Time; }
                set { _RS485_Interval_Time = value; }
            }
            public ushort RS485_Over_Time
            {
                get { return _RS485_Over_Time; }
                set { _RS485_Over_Time = value; }
            }
            public ushort RS485_NoData_Time
            {
                get { return _RS485_NoData_Time; }
                set { _RS485_NoData_Time = value; }
            }
            /// <summary>
            /// Every field is zero until Read or RegCOM_COFSet runs.
            /// </summary>
            public RegCOM_COF() { }

            /// <summary>
            /// Sets local defaults only and sends nothing to the device. Rates, data bits, stop
            /// bits, parity and settings go to 0, and the RS485 interval, send timeout and no-data
            /// timeout become 200, 1 and 60. _RS232_RS485_Time keeps its current value.
            /// </summary>
            public void RegCOM_COFSet(byte _Addr, Modbus mb)
            {
                _RS232_Baud_RateH = 0;
                _RS232_Baud_RateL = 0;
                _RS232_Data_bits = 0;
                _RS232_Stop_bits = 0;
                _RS232_Check_bits = 0;
                _RS232_setting = 0;
                _RS485_Baud_RateH = 0;
                _RS485_Baud_RateL = 0;
                _RS485_Data_bits = 0;
                _RS485_Stop_bits = 0;
                _RS485_Check_bits = 0;
                _RS485_setting = 0;
                _RS232_Baud_RateH = 0;
                _RS485_Interval_Time = 200;
                _RS485_Over_Time = 1;
                _RS485_NoData_Time = 60;
            }
            public MODBUSRESULT Read()
            {
                string multiRegValue = "";

                // Requests 16 registers starting at 0x0208, of which offsets 0 through 14 are
                // parsed below.
                MODBUSRESULT result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, RS232_Baud_RateH_address, 16, out multiRegValue);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Offsets 0 to 4 are the RS232 high rate, low rate, data bits, stop bits
                        // and parity. Offsets 5 to 7 are the RS485 interval, send timeout and
                        // no-data timeout. Offsets 8 to 13 are the RS485 high rate, low rate, data
                        // bits, stop bits, parity and setting, and offset 14 is the shared idle
                        // timeout. For example, the RS485 setting sits at 0x0208 + 13 = 0x0215.
                        _RS232_Baud_RateH = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 0, 1), 16);
                        _RS232_Baud_RateL = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 1, 1), 16);
                        _RS232_Data_bits = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 2, 1), 16);
                        _RS232_Stop_bits = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 3, 1), 16);
                        _RS232_Check_bits = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 4, 1), 16);
                        _RS485_Interval_Time = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 5, 1), 16);
                        _RS485_Over_Time = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 6, 1), 16);
                        _RS485_NoData_Time = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 7, 1), 16);
                        _RS485_Baud_RateH = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 8, 1), 16);
                        _RS485_Baud_RateL = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 9, 1), 16);
                        _RS485_Data_bits = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 10, 1), 16);
                        _RS485_Stop_bits = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 11, 1), 16);
                        _RS485_Check_bits = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 12, 1), 16);
                        _RS485_setting = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 13, 1), 16);
                        _RS232_RS485_Time = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, 14, 1), 16);

                        // Reached only when all 15 registers parse, and the fields have already
                        // been updated one by one by then.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // A parse error partway through leaves the earlier fields updated and the
                        // later ones unchanged.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }
            }
            /// <summary>
            /// Writes 15 registers, 60 hex characters, starting at 0x0208, in exactly the order
            /// Read parses them. Reordering either method alone would shift every later field onto
            /// the wrong register.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string multiRegValue = "";
                ushort temp;
                temp = Convert.ToUInt16(_RS232_Baud_RateH);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS232_Baud_RateL);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS232_Data_bits);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS232_Stop_bits);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS232_Check_bits);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS485_Interval_Time);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS485_Over_Time);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS485_NoData_Time);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS485_Baud_RateH);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS485_Baud_RateL);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS485_Data_bits);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS485_Stop_bits);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS485_Check_bits);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS485_setting);
                multiRegValue += temp.ToString("X4");
                temp = Convert.ToUInt16(_RS232_RS485_Time);
                multiRegValue += temp.ToString("X4");

                // Sent as one write-multiple-registers request to the unit at RemoteMCU.Addr.
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, RS232_Baud_RateH_address, multiRegValue);
            }
        }


        // 调试信息配置
        public class RegCOM_DEBUG
        {
            /// <summary>
            /// Start of the 8-register configuration block.
            /// </summary>
            const int AddAlarmConfig = 0x90;	//调试信息使能


            private ushort[] _Config;	//功能配置 ～（Bit0）1：使能GPRS ～（Bit1）1，使能TCP；0，使能UDP ～（～Bit7 - Bit1） ～（～Bit13 - Bit8） ～（～Bit15 - Bit14）
            public ushort[] Config
            {
                get { return _Config; }
                set { _Config = value; }
            }


            public RegCOM_DEBUG()
            {
                // Eight zeroed words so that Read can fill them by index.
                _Config = new ushort[8];
            }

            public void RegCOM_DEBUGSet(byte _Addr, Modbus mb)
            {
                
            }
            public MODBUSRESULT Read()
            {
                string multiRegValue = "";

                // Register i of the reply goes into Config[i]. For example, Config[3] comes from
                // address 0x90 + 3 = 0x93.
                MODBUSRESULT result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, AddAlarmConfig, 8, out multiRegValue);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            _Config[i] = Convert.ToUInt16(Modbus.GetRegValue(multiRegValue, i, 1), 16);
                        }

                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // Includes the case where Config was replaced by an array shorter than 8.
                        // Words before the failing index are already updated.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }
            }
            /// <summary>
            /// Sends the first 8 entries of Config as 32 hex characters starting at 0x90. A longer
            /// array has its extra entries ignored. A shorter one throws IndexOutOfRangeException
            /// from the loop, which is not inside a try.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string multiRegValue = "";

                for (int i = 0; i < 8; i++)
                {
                    ushort temp;

                    temp = Convert.ToUInt16(_Config[i]);
                    multiRegValue += temp.ToString("X4");
                }
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, AddAlarmConfig, multiRegValue);
            }
        }

    }
}
