/*
 * Mirrors a block of 16 consecutive holding registers starting at 0x03B0: two server IP addresses
 * of four registers each, their ports, and several dial and reconnect settings. Read fetches all
 * 16 with function 3 and spreads them over the fields in a fixed order. Write packs the same
 * fields in the same order and sends them back with function 0x10, so the two methods must keep
 * one register order between them.
 */
using System;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        public class RegNETCONFIG
        {
            /// <summary>
            /// One register per IP octet, four registers in all.
            /// </summary>
            private UInt16[] _TCP1_IP;              //主站IP1
            private UInt16 _TCP1_Port;              //Port1
            private UInt16 _Dial_setting;
            private UInt16 _Replay_break;
            private UInt16 _Master_slave_network;
            private UInt16[] _TCP2_IP;              //主站IP2
            private UInt16 _TCP2_Port;              //Port2
            private UInt16 _Replay_Frequency;
            private UInt16 _Replay_Interval;
            private UInt16 _Break_Idle_Times2;

            public UInt16[] TCP1_IP { get { return _TCP1_IP; } set { _TCP1_IP = value; } }         //主站通信参数配置
            public UInt16 TCP1_Port { get { return _TCP1_Port; } set { _TCP1_Port = value; } }              //Port1
            public UInt16 Dial_setting { get { return _Dial_setting; } set { _Dial_setting = value; } }
            public UInt16 Replay_break { get { return _Replay_break; } set { _Replay_break = value; } }
            public UInt16 Master_slave_network { get { return _Master_slave_network; } set { _Master_slave_network = value; } }
            public UInt16[] TCP2_IP { get { return _TCP2_IP; } set { _TCP2_IP = value; } }       //主站通信参数配置
            public UInt16 TCP2_Port { get { return _TCP2_Port; } set { _TCP2_Port = value; } }              //Port2
            public UInt16 Replay_Frequency { get { return _Replay_Frequency; } set { _Replay_Frequency = value; } }
            public UInt16 Replay_Interval { get { return _Replay_Interval; } set { _Replay_Interval = value; } }
            public UInt16 Break_Idle_Times2 { get { return _Break_Idle_Times2; } set { _Break_Idle_Times2 = value; } }
            /// <summary>
            /// First of the 16 registers (0x03B0 to 0x03BF) used by Read and Write.
            /// </summary>
            const int TCP1_IP1_address = 0x03B0;

            /// <summary>
            /// GPRS网络参数配置寄存器 主站TCP1-IP地址、Modbus端口、拨号设置、断线后重连、Modbus主从或网络方式设置
            /// </summary>
            public RegNETCONFIG()
            {
                // Both IP arrays are sized to the four registers Read fills and Write sends.
                _TCP1_IP = new UInt16[4];
                _TCP2_IP = new UInt16[4];
            }

            /// <summary>
            /// The parameters are ignored; the scalar settings are reset to zero while the IP
            /// arrays keep their contents.
            /// </summary>
            public void RegNETCONFIGSet(byte _Addr, Modbus mb)            //初始化值
            {
                _TCP1_Port = 0;              //Port1
                _Dial_setting = 0;
                _Replay_break = 0;
                _Master_slave_network = 0;
                _TCP2_Port = 0;              //Port2
                _Replay_Frequency = 0;
                _Replay_Interval = 0;
                _Break_Idle_Times2 = 0;
            }

            /// <summary>
            /// 读GPRS网络参数配置寄存器
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Read()
            {
                string regRecv;
                // Reads 16 registers from the device at Addr, formatted as two hex digits.
                MODBUSRESULT Ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 3, TCP1_IP1_address, 16, out regRecv);
                if (Ret == MODBUSRESULT.OK)
                {
                    // Any conversion failure becomes DataFormatError; fields parsed before the
                    // failure keep their new values.
                    try
                    {
                        int i, j;
                        for (i = 0; i < 4; i++)
                        {
                            // Each register comes back as hex text and is parsed base 16, e.g.
                            // "00C0" gives 192.
                            _TCP1_IP[i] = Convert.ToUInt16(Modbus.GetRegValue(regRecv, i, 1), 16);
                        }
                        _TCP1_Port = Convert.ToUInt16(Modbus.GetRegValue(regRecv, 4, 1), 16);        //Port1
                        _Dial_setting = Convert.ToUInt16(Modbus.GetRegValue(regRecv, 5, 1), 16);
                        _Replay_break = Convert.ToUInt16(Modbus.GetRegValue(regRecv, 6, 1), 16);
                        _Master_slave_network = Convert.ToUInt16(Modbus.GetRegValue(regRecv, 7, 1), 16);
                        for (j = 0; j < 4; j++)
                        {
                            // Registers 8 to 11 hold the second IP, hence j + 8.
                            _TCP2_IP[j] = Convert.ToUInt16(Modbus.GetRegValue(regRecv, j + 8, 1), 16);
                        }
                        _TCP2_Port = Convert.ToUInt16(Modbus.GetRegValue(regRecv, 12, 1), 16);        //Port2
                        _Replay_Frequency = Convert.ToUInt16(Modbus.GetRegValue(regRecv, 13, 1), 16);
                        _Replay_Interval = Convert.ToUInt16(Modbus.GetRegValue(regRecv, 14, 1), 16);
                        _Break_Idle_Times2 = Convert.ToUInt16(Modbus.GetRegValue(regRecv, 15, 1), 16);
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;        //报文接收格式错误
                    }
                }
                // Any result other than OK is returned unchanged and no field is touched.
                return Ret;
            }

            /// <summary>
            /// 写GPRS网络参数配置寄存器
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Write()
            {
                // Each value becomes four hex digits, one register; the order must match the
                // register indexes used in Read.
                string strData = "";                            //要发送的数据

                ushort iData;
                for (int i = 0; i < 4; i++)                //_TCP1_IP
                {
                    iData = Convert.ToUInt16(_TCP1_IP[i]);
                    strData += iData.ToString("X4");
                }
                iData = Convert.ToUInt16(_TCP1_Port);                   //数据 
                strData += iData.ToString("X4");
                iData = Convert.ToUInt16(_Dial_setting);                   //数据 
                strData += iData.ToString("X4");
                iData = Convert.ToUInt16(_Replay_break);                   //数据 
                strData += iData.ToString("X4");
                iData = Convert.ToUInt16(_Master_slave_network);                   //数据 
                strData += iData.ToString("X4");
                for (int i = 0; i < 4; i++)                //_TCP2_IP
                {
                    iData = Convert.ToUInt16(_TCP2_IP[i]);
                    strData += iData.ToString("X4");
                }
                iData = Convert.ToUInt16(_TCP2_Port);                   //数据 
                strData += iData.ToString("X4");
                iData = Convert.ToUInt16(_Replay_Frequency);                   //数据 
                strData += iData.ToString("X4");
                iData = Convert.ToUInt16(_Replay_Interval);                   //数据 
                strData += iData.ToString("X4");
                iData = Convert.ToUInt16(_Break_Idle_Times2);                   //数据 
                strData += iData.ToString("X4");
                // 16 registers of four hex digits, 64 characters, written back starting at 0x03B0.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, TCP1_IP1_address, strData);
            }
        }
    }
}
