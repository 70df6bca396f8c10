/*
 * Wraps one serial Modbus link to a remote RTU and groups its register areas into nested classes,
 * each able to read or write one block. RemoteMCUSet configures the single static Modbus object
 * and the static station address, then calls each block's setup method. Every shown Read and Write
 * formats Addr as two hex digits and goes through that shared objMB, so all RemoteMCU instances
 * share one port and one station address. Register data moves as hex text: reads parse it base 16
 * and turn parse exceptions into DataFormatError, and writes build four hex digits per register.
 * Cloud settings take an indirect path: a header built by LoadCustom is written to register
 * 0x1200, and the data is then read back from 0x1204 or sent appended to that header.
 */
using System;
using System.Text;
using System.Data;
using System.IO.Ports;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        /// <summary>
        /// Static, so every RemoteMCU instance and every nested register class uses this one
        /// connection; the last RemoteMCUSet call decides its port settings.
        /// </summary>
        private static Modbus objMB = new Modbus();
        public static readonly int FlashDataPage = 0x200;

        /// <summary>
        /// Static station address read by every nested Read and Write, for example 1 is sent as
        /// "01"; it must be set through RemoteMCUSet before any register access.
        /// </summary>
        public static byte Addr;
        /// <summary>
        /// Only stored here by RemoteMCUSet; nothing in this class reads it back.
        /// </summary>
        public static string CommName;

        /// <summary>
        /// Instance accessor for the static connection, so it returns the same object whichever
        /// instance it is called on.
        /// </summary>
        public Modbus _objMB
        {
            get { return objMB; }
        }

        /// <summary>
        /// Each register block is created once per instance and then reset by its setup method in
        /// RemoteMCUSet.
        /// </summary>
        private RegUserInfo _UserInfo = new RegUserInfo();//RTU基本信息
        private RegUserParaments _UserParaments = new RegUserParaments();//密码更改
        private RegSysTimes_COF _SysTimes_COF = new RegSysTimes_COF();//系统时间
        private RegAinData _AinData = new RegAinData();//模拟通道 模拟RTU使用
        private RegSMS _SMS = new RegSMS();//发送短信 模拟RTU使用
        private RegUpDownData _UpDownData = new RegUpDownData();//修改固件状态

        private RegAlarmRecords _AlarmRecords = new RegAlarmRecords();//报警记录
        private RegRecordsStr _RecordsStr = new RegRecordsStr();//报警数据更新全名
        private RegOperatingRecords _OperatingRecords = new RegOperatingRecords();// 操作记录

        //结构体创建
        private RegAINTRIGGER _AINTRIGGER = new RegAINTRIGGER();        //模拟通道报警触发设置 寄存器读写
        private RegAIN_ALARM _AIN_ALARM = new RegAIN_ALARM();        //模拟通道报警控制使能 寄存器读写
        private RegASSOCIATE _ASSOCIATE = new RegASSOCIATE();        //设备关联 寄存器读写
        private RegCALLCTRL _CALLCTRL = new RegCALLCTRL();        //回拨号控制 寄存器读写
        private RegCLK_TIMER _CLK_TIMER = new RegCLK_TIMER();        //语音报警时钟定时器设置 寄存器读写
        private RegCOM_COF _COM_COF = new RegCOM_COF();        //COM端口配置 寄存器读写
        private RegCOM_DEBUG _COM_DEBUG = new RegCOM_DEBUG();        //调试控制 寄存器读写
        private RegDEVICE_COF _DEVICE_COF = new RegDEVICE_COF();        //设备配置 寄存器读写
        private RegDINTRIGGER _DINTRIGGER = new RegDINTRIGGER();        //数字输入输出控制寄存器 寄存器读写
        private RegDIN_ALARM _DIN_ALARM = new RegDIN_ALARM();        //数字输入触发方式设置  寄存器读写
        private RegDOUT_COF _DOUT_COF = new RegDOUT_COF();        //数字输出配置 寄存器读写
        private RegGPRS_COF _GPRS_COF = new RegGPRS_COF();        //GPRS配置 寄存器读写
        private RegNETCONFIG _NETCONFIG = new RegNETCONFIG();        //网络配置 寄存器读写
        private RegSEC_TIMER _SEC_TIMER = new RegSEC_TIMER();        //秒脉冲定时器设置 寄存器读写
        private RegTEL_COF _TEL_COF = new RegTEL_COF();        //TEL 号码配置 寄存器读写
        private RegUSER _USER = new RegUSER();        //用户信息 寄存器读写
        private Slave _SlaveReg = new Slave();        //其他设备信息 寄存器读写
        //--------结构体创建结束

        public RemoteMCU()
        { 
        }
        //初始化
        public void RemoteMCUSet(byte addr, string PName, int PBaud,System.IO.Ports.Parity parity, int timeout, int mode)
        {
            // Addr and the port are set before the block setups below, so later Read and Write
            // calls see the new address and configured connection.
            Addr = addr;
            CommName = PName;
            // Must run before any block's Read or Write, because they all send through objMB
            // without configuring it.
            objMB.ModbusSet(PName, PBaud,parity, timeout, mode);
            // The shown setup methods ignore the addr and mb arguments; they only reset cached
            // values, and the blocks keep using the static Addr and objMB.
            _UserInfo.RegUserInfoSet(addr, objMB);
            _UserParaments.RegUserParamentsSet(addr, objMB);
            _SysTimes_COF.RegSysTimes_COFSet(addr, objMB);

            _AinData.RegAinDataSet(addr, objMB);//模拟通道 模拟RTU使用
            _UpDownData.RegUpDownDataSet(addr, objMB);//修改固件状态
            
            _SMS.RegSMSSet(addr, objMB);//发送短信 模拟RTU使用
            _AlarmRecords.RegAlarmRecordsSet(addr, objMB);
            _RecordsStr.RegRecordsStrSet(addr, objMB);
            _OperatingRecords.RegOperatingRecordsSet(addr, objMB);

            //控制器端口初始化
            _AINTRIGGER.RegAINTRIGGERSet(addr, objMB);        //模拟通道报警触发设置 
            _AIN_ALARM.RegAIN_ALARMSet(addr, objMB);        //模拟通道报警控制使能 
            _ASSOCIATE.RegASSOCIATESet(addr, objMB);        //设备关联控制
            _CALLCTRL.RegCALLCTRLSet(addr, objMB);        //回拨号控制
            _CLK_TIMER.RegCLK_TIMERSet(addr, objMB);        //语音报警时钟定时器设置
            _COM_COF.RegCOM_COFSet(addr, objMB);        //COM端口配置
            _COM_DEBUG.RegCOM_DEBUGSet(addr, objMB);        //调试控制
            _DEVICE_COF.RegDEVICE_COFSet(addr, objMB);        //设备配置
            _DINTRIGGER.RegDINTRIGGERSet(addr, objMB);        //数字输入输出控制
            _DIN_ALARM.RegDIN_ALARMSet(addr, objMB);        //数字输入触发方式设置
            _DOUT_COF.RegDOUT_COFSet(addr, objMB);        //数字输出配置
            _GPRS_COF.RegGPRS_COFSet(addr, objMB);        //GPRS配置
            _NETCONFIG.RegNETCONFIGSet(addr, objMB);        //网络配置
            _SEC_TIMER.RegSEC_TIMERSet(addr, objMB);        //秒脉冲定时器设置
            _TEL_COF.RegTEL_COFSet(addr, objMB);        //TEL 号码配置
            _USER.RegUSERSet(addr, objMB);        //用户信息
            _SlaveReg.SlaveSet(addr, objMB);        //其他设备信息
        }

        //声明  包含端口结构体
        public RegUserInfo UserInfo
        {
            get { return _UserInfo; }
        }

        /// <summary>
        /// Replacing a block through a setter skips its setup method, but the replacement still
        /// talks through the static Addr and objMB.
        /// </summary>
        public RegUserParaments UserParaments
        {
            get { return _UserParaments; }
            set { _UserParaments = value; }
        }

        public RegSysTimes_COF SysTimes_COF
        {
            get { return _SysTimes_COF; }
            set { _SysTimes_COF = value; }
        }

        public RegAinData AinData
        {
            get { return _AinData; }
        }

        public RegSMS SMS
        {
            get { return _SMS; }
            set { _SMS = value; }
        }

        public RegUpDownData UpDownData
        {
            get { return _UpDownData; }
        }

        public RegAlarmRecords AlarmRecords
        {
            get { return _AlarmRecords; }
            set { _AlarmRecords = value; }
        }

        public RegRecordsStr RecordsStr
        {
            get { return _RecordsStr; }
            set { _RecordsStr = value; }
        }

        public RegOperatingRecords OperatingRecords
        {
            get { return _OperatingRecords; }
        }

        public RegAINTRIGGER AINTRIGGER
        {
            get { return _AINTRIGGER; }
            set { _AINTRIGGER = value; }
        }
        public RegAIN_ALARM AIN_ALARM
        {
            get { return _AIN_ALARM; }
            set { _AIN_ALARM = value; }
        }

        public RegASSOCIATE ASSOCIATE
        {
            get { return _ASSOCIATE; }
            set { _ASSOCIATE = value; }
        }

        public RegCALLCTRL CALLCTRL
        {
            get { return _CALLCTRL; }
            set { _CALLCTRL = value; }
        }

        public RegCLK_TIMER CLK_TIMER
        {
            get { return _CLK_TIMER; }
            set { _CLK_TIMER = value; }
        }

        public RegCOM_COF COM_COF
        {
            get { return _COM_COF; }
            set { _COM_COF = value; }
        }

        public RegCOM_DEBUG COM_DEBUG
        {
            get { return _COM_DEBUG; }
            set { _COM_DEBUG = value; }
        }

        public RegDEVICE_COF DEVICE_COF
        {
            get { return _DEVICE_COF; }
            set { _DEVICE_COF = value; }
        }

        public RegDINTRIGGER DINTRIGGER
        {
            get { return _DINTRIGGER; }
            set { _DINTRIGGER = value; }
        }

        public RegDIN_ALARM DIN_ALARM
        {
            get { return _DIN_ALARM; }
            set { _DIN_ALARM = value; }
        }

        public RegDOUT_COF DOUT_COF
        {
            get { return _DOUT_COF; }
            set { _DOUT_COF = value; }
        }

        public RegGPRS_COF GPRS_COF
        {
            get { return _GPRS_COF; }
            set { _GPRS_COF = value; }
        }

        public RegNETCONFIG NETCONFIG
        {
            get { return _NETCONFIG; }
            set { _NETCONFIG = value; }
        }

        public RegSEC_TIMER SEC_TIMER
        {
            get { return _SEC_TIMER; }
            set { _SEC_TIMER = value; }
        }

        public RegTEL_COF TEL_COF
        {
            get { return _TEL_COF; }
            set { _TEL_COF = value; }
        }

        public RegUSER USER
        {
            get { return _USER; }
            set { _USER = value; }
        }

        public Slave SlaveReg
        {
            get { return _SlaveReg; }
            set { _SlaveReg = value; }
        }

        /// <summary>
        /// Builds uppercase hex with two digits per byte and no separator, e.g. {0x0A, 0xFF} with
        /// len 2 gives "0AFF"; len 0 gives "", and len beyond src.Length throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string LoadByte2String(byte[] src, int len)
        {
            string des = "";
            for (int i = 0; i < len; i++)
            {
                des += src[i].ToString("X2");
            }
            return des;
        }
        /// <summary>
        /// Packs an 8-byte big-endian header: cmd in two bytes, addr in four, len in two, returned
        /// as 16 hex digits. Example: cmd 0x8300, addr 0x41C00, len 102 gives "8300" + "00041C00" +
        /// "0066" = "830000041C000066".
        /// </summary>
        public static string LoadCustom(UInt16 cmd, UInt32 addr, int len)
        {
            string temp;
            byte[] temp1 = new byte[20];
            int i = 0;

            temp1[i++] = (byte)((cmd) >> 8);
            temp1[i++] = (byte)((cmd) & 0xff);

            temp1[i++] = (byte)(((addr >> 24)) & 0xff);
            temp1[i++] = (byte)(((addr >> 16)) & 0xff);
            temp1[i++] = (byte)(((addr >> 8)) & 0xff);
            temp1[i++] = (byte)(((addr >> 0)) & 0xff);

            // Only the low 16 bits of len are kept, so a length above 0xFFFF wraps.
            temp1[i++] = (byte)((len) >> 8);
            temp1[i++] = (byte)((len) & 0xff);

            // i is 8 here, so only the filled bytes become text.
            temp = LoadByte2String(temp1, i);
            return temp;
        }

        private const int MaxAlmInfo = 128;
        //RTU基本信息  物理
        public class RegUserInfo
        {
            /// <summary>
            /// One register read with function 3 holds the value that Read stores in Version.
            /// </summary>
            private const int AddUserInfo = 0x0e;          // 用户信息寄存器访问方法： 03

            private string _Company_Name;
            private string _Product_Code;
            private UInt16 _Version;
            private UInt16 _PswValid;               //密码有效性标示
            public string Company_Name     //公司名称
            {
                get { return _Company_Name; }
            }
            public string Product_Code    //产品大类条码 /设备号  设备名称。
            {
                get { return _Product_Code; }
            }
            public UInt16 Version     //主板固件版本
            {
                get { return _Version; }
            }
            public UInt16 PswValid    //PswValid有效性标示
            {
                get { return _PswValid; }
            }

            public RegUserInfo()
            {
            }
            //设置协议地址，及变量内容初始化
            public void RegUserInfoSet(byte _Addr, Modbus mb)
            {
                _Company_Name = "";
                _Product_Code = "";
                _Version = 0;
                _PswValid = 0;
            }

            //读设备的寄存器值到本机的变量中
            public MODBUSRESULT Read()
            {
                string regdata;

                string addr = Addr.ToString("X2");


                // Reads a single register; a non-OK result is returned unchanged without touching
                // the cached fields.
                MODBUSRESULT mr = objMB.ReadMultiRegister(addr, 3, AddUserInfo, 1, out regdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        // A reply that does not parse as hex throws, and the catch turns that into
                        // DataFormatError.
                        _Version = Convert.ToUInt16(Modbus.GetRegValue(regdata, 0, 1), 16); //数组中当作整数存放
                        // Version picks the product code from a fixed list; any other value leaves
                        // Product_Code at its previous content, which is "" after setup.
                        // Company_Name and PswValid are not changed by Read.
                        if (_Version == 1)
                        {
                            _Product_Code = "S273-RTU";
                        }
                        else if (_Version == 2)
                        {
                            _Product_Code = "S271-RTU";
                        }
                        else if (_Version == 3)
                        {
                            _Product_Code = "S274-RTU";
                        }
                        else if (_Version == 4)
                        {
                            _Product_Code = "S272-RTU";
                        }
                        else if (_Version == 5)
                        {
                            _Product_Code = "S275-RTU";
                        }
                        else if (_Version == 9)
                        {
                            _Product_Code = "S175-RTU";
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return mr;
                }
            }
        }

        //---RTU基本信息    结束--------------------
        //---更改密码寄存器    开始--------------------
        public class RegUserParaments
        {
            /// <summary>
            /// 102 bytes = mode (1) + pad (1) + heart time (2) + port (2) + IP (64) + token (32),
            /// the block ReadCloudConf fetches as 51 registers.
            /// </summary>
            private const int MAX_CLOUD_CONFIG_INFO = 102;
            private const int MAX_CLOUD_IP = 64;
            private const int MAX_CLOUD_TOKEN = 32;

            private const int AddNewPassWord = 0x0;         //新验证密码

            private UInt16 _PassWord; //老验证密码
            private UInt16 _NewPassWord; //新验证密码
            public UInt16 PassWord  //老验证密码
            {
                get { return _PassWord; }
                set { _PassWord = value; }
            }
            public UInt16 NewPassWord  //新验证密码
            {
                get { return _NewPassWord; }
                set { _NewPassWord = value; }
            }
            public byte CloudConfMode
            {
                get { return _CloudConfMode; }
                set { _CloudConfMode = value; }
            }
            public UInt16 CloudConfHeartTime
            {
                get { return _CloudConfHeartTime; }
                set { _CloudConfHeartTime = value; }
            }
            public string CloudConfIp
            {
                get { return _CloudConfIp; }
                set { _CloudConfIp = value; }
            }
            public UInt16 CloudConfPort
            {
                get { return _CloudConfPort; }
                set { _CloudConfPort = value; }
            }
            public string CloudConfToken
            {
                get { return _CloudConfToken; }
                set { _CloudConfToken = value; }
            }
            /// <summary>
            /// 0x20e * 0x200 = 0x41C00, sent by LoadCustom as the four bytes "00041C00".
            /// </summary>
            private int A_CLOUD_CONFIG = 0x20e * FlashDataPage;
            private byte _CloudConfMode;
            private UInt16 _CloudConfHeartTime;
            private string _CloudConfIp = "";
            private UInt16 _CloudConfPort;
            private string _CloudConfToken = "";

            public RegUserParaments()
            {
            }

            /// <summary>
            /// Only the two password fields are reset; the cloud fields keep their values.
            /// </summary>
            public void RegUserParamentsSet(byte _Addr, Modbus mb)
            {
                _PassWord = 0;
                _NewPassWord = 0;
            }

            //读设备的寄存器值到本机的变量中
            public MODBUSRESULT Read()
            {
                string regdata;

                string addr = Addr.ToString("X2");


                //将要读取的数据读取出来   功能码为03 需要读取两个寄存器的数据
                MODBUSRESULT mr = objMB.ReadMultiRegister(addr, 3, AddNewPassWord, 2, out regdata);
                // Non-OK results pass straight back and leave both passwords unchanged.
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Register 0 holds the new password and register 1 the old one, the same
                        // order Write uses.
                        _NewPassWord = Convert.ToUInt16(Modbus.GetRegValue(regdata, 0, 1), 16); //数组中当作整数存放
                        _PassWord = Convert.ToUInt16(Modbus.GetRegValue(regdata, 1, 1), 16); //数组中当作整数存放
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return mr;
                }
            }

            /// <summary>
            /// Writes two registers from 0 in the order new then old, e.g. NewPassWord 0x1234 and
            /// PassWord 0x0001 give "12340001".
            /// </summary>
            public MODBUSRESULT Write()
            {
                string temp = "";
                UInt16 ui;
                ui = Convert.ToUInt16(_NewPassWord);
                temp += ui.ToString("X4");
                ui = Convert.ToUInt16(_PassWord);
                temp += ui.ToString("X4");
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, AddNewPassWord,
    temp);
            }
            #region CLOUD_CONFIG
            /// <summary>
            /// Two steps: a read request header is written to register 0x1200, then the 102-byte
            /// block is read from 0x1204. A failed request returns before any read, and a failed
            /// read leaves every cloud field unchanged.
            /// </summary>
            public MODBUSRESULT ReadCloudConf()
            {
                string regdata;
                string flagStr = "";
                byte[] bytTemp = new byte[2];

                // Example header: "8300" + "00041C00" + "0066" asks for 102 bytes at 0x41C00.
                flagStr = LoadCustom(0x8300, (UInt32)A_CLOUD_CONFIG, MAX_CLOUD_CONFIG_INFO);

                MODBUSRESULT mr = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, flagStr);
                if (mr != MODBUSRESULT.OK) return mr;

                // The read starts 30 ms after the request write succeeds; the code relies on this
                // fixed pause and does no other check before reading.
                System.Threading.Thread.Sleep(30);
                string addr = Addr.ToString("X2");
                // 51 registers hold exactly the 102 bytes of the layout above.
                mr = objMB.ReadMultiRegister(addr, 3, 0x1204, 51, out regdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        string str;
                        byte[] stb1 = new byte[2];

                        // Byte 0 is the mode; byte 1 is skipped here and written as "00" by
                        // WriteCloudConf.
                        _CloudConfMode = Convert.ToByte(Modbus.GetByteValue(regdata, 0, 1), 16);

                        bytTemp[0] = Convert.ToByte(Modbus.GetByteValue(regdata, 2, 1), 16);
                        bytTemp[1] = Convert.ToByte(Modbus.GetByteValue(regdata, 3, 1), 16);

                        // Low byte first: bytes 0x3C, 0x00 give 0x00 * 256 + 0x3C = 60.
                        _CloudConfHeartTime = (UInt16)((bytTemp[1] * 256) + bytTemp[0]);

                        bytTemp[0] = Convert.ToByte(Modbus.GetByteValue(regdata, 4, 1), 16);
                        bytTemp[1] = Convert.ToByte(Modbus.GetByteValue(regdata, 5, 1), 16);

                        // Same low-byte-first rule, e.g. 0x90, 0x1F give 0x1F90 = 8080.
                        _CloudConfPort = (UInt16)((bytTemp[1] * 256) + bytTemp[0]);


                        str = "";
                        // bytTemp[1] still holds the port's high byte and must be zero, or every
                        // decoded character would get that value as its UTF-16 high byte.
                        bytTemp[1] = 0;
                        // The IP occupies bytes 6 to 69; a zero byte ends it early, and a full 64
                        // bytes with no zero is taken whole.
                        for (int i = 0; i < MAX_CLOUD_IP; i++)
                        {
                            stb1[0] = Convert.ToByte(Modbus.GetByteValue(regdata, 6 + i, 1), 16);
                            if (stb1[0] == 0)
                            {
                                break;
                            }
                            bytTemp[0] = (byte)Convert.ToInt16(stb1[0]);
                            // The two bytes {b, 0} decode as UTF-16 little-endian into the single
                            // character with code b, so each raw byte maps one to one to a
                            // character.
                            str += System.Text.Encoding.Unicode.GetString(bytTemp);
                        }
                        _CloudConfIp = str;

                        str = "";
                        bytTemp[1] = 0;
                        for (int i = 0; i < MAX_CLOUD_TOKEN; i++)
                        {
                            // The token starts at byte 70 = 6 + 64, right after the IP field, and
                            // ends at a zero byte or after 32 bytes.
                            stb1[0] = Convert.ToByte(Modbus.GetByteValue(regdata, 70 + i, 1), 16);
                            if (stb1[0] == 0)
                            {
                                break;
                            }
                            bytTemp[0] = (byte)Convert.ToInt16(stb1[0]);
                            str += System.Text.Encoding.Unicode.GetString(bytTemp);
                        }
                        _CloudConfToken = str;
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return mr;
                }
            }
            /// <summary>
            /// Builds the same 102-byte layout that ReadCloudConf parses, puts a write header in
            /// front and sends it all to register 0x1200 in one multi-register write.
            /// </summary>
            public MODBUSRESULT WriteCloudConf()
            {
                string temp = "";
                string strRead = "";

                temp = _CloudConfMode.ToString("X2");
                // Pad byte keeps heart time at byte offset 2, where ReadCloudConf expects it.
                temp += "00";
                // Low byte first to match the read, e.g. 300 (0x012C) gives "2C01".
                temp += (_CloudConfHeartTime & 0xff).ToString("X2");
                temp += (_CloudConfHeartTime >> 8).ToString("X2");

                temp += (_CloudConfPort & 0xff).ToString("X2");
                temp += (_CloudConfPort >> 8).ToString("X2");

                // ASCII encoding turns any character above 0x7F into '?', so non-ASCII text read
                // back by ReadCloudConf does not survive a write unchanged; text longer than 64
                // bytes is cut.
                byte[] bytTemp = System.Text.Encoding.ASCII.GetBytes(_CloudConfIp);
                int len = bytTemp.Length;
                if (len > MAX_CLOUD_IP)
                {
                    len = MAX_CLOUD_IP;
                }

                
                for (int i = 0; i < len; i++)
                {
                    temp += bytTemp[i].ToString("X2");
                }
                // Zero padding fills the field to 64 bytes, which also gives the reader its
                // terminator whenever the IP is shorter.
                for (int i = len; i < MAX_CLOUD_IP; i++)
                {
                    temp += "00";
                }

                bytTemp = System.Text.Encoding.ASCII.GetBytes(_CloudConfToken);
                len = bytTemp.Length;
                if (len > MAX_CLOUD_TOKEN)
                    len = MAX_CLOUD_TOKEN;

                for (int i = 0; i < len; i++)
                {
                    temp += bytTemp[i].ToString("X2");
                }
                // Same zero padding for the 32-byte token field.
                for (int i = len; i < MAX_CLOUD_TOKEN; i++)
                {
                    temp += "00";
                }
                
                // temp holds 2+2+4+4+128+64 = 204 hex digits, so the length is 102 bytes and the
                // header is "820000041C000066".
                strRead = LoadCustom(0x8200, (UInt32)A_CLOUD_CONFIG, temp.Length/2);
                // The header must precede the data so the whole string forms one block written at
                // 0x1200.
                temp = temp.Insert(0, strRead);
                MODBUSRESULT mr = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, temp);
                return mr;
            }
            #endregion
        }
        //---------更改密码寄存器   结束-------------------
        //---读取时间寄存器    开始--------------------
        public class RegSysTimes_COF
        {
            /// <summary>
            /// Eight registers start here: seven time values then the write-enable word.
            /// </summary>
            private const int RTU_YEAR_address = 0x200;
            /// <summary>
            /// Write sends the time zone direction and two time zone bytes from this register; Read
            /// does not load them.
            /// </summary>
            private const int TimeZoneDir_Add = 0x5b;
            private UInt16 _TimeZoneDir;
            private byte[] _TimeZone;
            private UInt16[] _SysTimes;    //数据时间寄存器
            private UInt16 _WriteEn;       //数据时间寄存器写使能
            public UInt16 TimeZoneDir
            {
                get { return _TimeZoneDir; }
                set { _TimeZoneDir = value; }
            }
            public byte[] TimeZone
            {
                get { return _TimeZone; }
                set { _TimeZone = value; }
            }
            public UInt16[] SysTimes
            {
                get { return _SysTimes; }
                set { _SysTimes = value; }
            }
            public UInt16 WriteEn
            {
                get { return _WriteEn; }
                set { _WriteEn = value; }
            }

            public RegSysTimes_COF()
            {
                // Read and Write index these arrays directly, so SysTimes needs at least 7 entries
                // and TimeZone keeps the byte count that Write sends.
                _SysTimes = new UInt16[7];
                _TimeZone = new byte[2];
            }

            public void RegSysTimes_COFSet(byte _Addr, Modbus mb)
            {
                // Only WriteEn is reset; time values and time zone fields keep whatever they held.
                _WriteEn = 0;
            }

            //读设备的寄存器值到本机的变量中
            public MODBUSRESULT Read()
            {
                string regdata;

                string addr = Addr.ToString("X2");

                // A non-OK result is returned as is and the cached values stay unchanged.
                MODBUSRESULT mr = objMB.ReadMultiRegister(addr, 3, RTU_YEAR_address, 8, out regdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Registers 0 to 6 fill SysTimes; register 7 is the write-enable word.
                        for (int i = 0; i < 7; i++)
                        {
                            _SysTimes[i] = Convert.ToUInt16(Modbus.GetRegValue(regdata, i, 1), 16); //数组中当作整数存放
                        }
                        _WriteEn = Convert.ToUInt16(Modbus.GetRegValue(regdata, 7, 1), 16); //数组中当作整数存放
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return mr;
                }
            }

            //将本机的参数信息写入到设备端的寄存器
            public MODBUSRESULT Write()
            {
                // Three writes run in order and stop at the first failure, returning its result:
                // the eight time registers, then the time zone registers, then "0001" to register
                // 0x4f, so a later failure leaves earlier writes already applied.
                string temp = "";

                for (int i = 0; i < 7; i++)
                {
                    UInt16 ui;
                    ui = Convert.ToUInt16(_SysTimes[i]);
                    temp += ui.ToString("X4");
                }

                int temp1;
                temp1 = Convert.ToUInt16(_WriteEn);
                temp += temp1.ToString("X4");

                MODBUSRESULT fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, RTU_YEAR_address,
    temp);
                if (fResult != MODBUSRESULT.OK) return fResult;
                temp = "";
                // Convert.ToInt16 throws OverflowException for TimeZoneDir above 32767, after the
                // time block has already been written.
                temp1 = Convert.ToInt16(_TimeZoneDir);
                temp += temp1.ToString("X4");
                // Each byte adds two hex digits, so the two bytes the constructor allocates make
                // one register after the direction register.
                for (int i = 0; i < _TimeZone.Length; i++)
                {
                    temp += _TimeZone[i].ToString("X2");
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, TimeZoneDir_Add,
    temp);
                if (fResult != MODBUSRESULT.OK) return fResult;
                // Runs only after both earlier writes return OK.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x4f,
    "0001");

            }
        }
        //---------读取时间寄存器   结束-------------------

        //---设备关联控制  开始--------------------
        public class RegASSOCIATE
        {
            /// <summary>
            /// Forty consecutive registers starting here hold the Event_Action values.
            /// </summary>
            private const int Event_address = 0x510;       //Event_Action 外部触发动作 RTU_48

            private UInt16[] _Event_Action;
            public UInt16[] Event_Action
            {
                get { return _Event_Action; }
                set { _Event_Action = value; }
            }

            public RegASSOCIATE()
            {
                // Read and Write both index 0 to 39, so a replacement array needs at least 40
                // entries.
                _Event_Action = new UInt16[40];
            }

            public void RegASSOCIATESet(byte _Addr, Modbus mb)
            {
            }

            //读设备的寄存器值到本机的变量中
            public MODBUSRESULT Read()
            {
                string regdata;

                string addr = Addr.ToString("X2");

                // Reads all 40 registers at once; on failure the cached array is untouched, while
                // a parse error midway leaves earlier entries updated.
                MODBUSRESULT mr = objMB.ReadMultiRegister(addr, 3, Event_address, 40, out regdata);
                if (mr == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 40; i++)
                        {
                            _Event_Action[i] = Convert.ToUInt16(Modbus.GetRegValue(regdata, i, 1), 16); //数组中当作整数存放

                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return mr;
                }
            }
            /// <summary>
            /// Sends all 40 values as 160 hex digits in one write, entry i going to register 0x510
            /// + i.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string temp = "";
                for (int i = 0; i < 40; i++)
                {
                    UInt16 ui;
                    ui = Convert.ToUInt16(_Event_Action[i]);
                    temp += ui.ToString("X4");
                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, Event_address,
    temp);
            }
        }
        //---设备关联控制  结束--------------------
        public partial class RegDINTRIGGER
        {
            private const int DIN1_Status_address = 0xD0;    //DI开关量 轮询状态 RTU_70
            private uint[] _DIN_Curr_Counter;
            private UInt16[] _TransTime;
            private UInt16[] _Trans_Times;
            private UInt16[] _AlarmSMS;
            private UInt16[] _DINDialing;


            private const int DIN1_NAME_address = 0x590;    //字符串地址


            private UInt16[] _DIN_current;  //数字输入电平
            private const int DIN5_NAME_address = 0x5E0;    //字符串地址

            /// <summary>
            /// Each address is 4 registers after the previous one, because WriteDinInfo sends four
            /// values per index: TEL1 at 0xF0, TEL2 at 0xF4, up to TEL8 at 0x10C.
            /// </summary>
            private const int TEL1_DIN_Interval_send_time_address = 0xF0;  //RTU_79时间
            private const int TEL2_DIN_Interval_send_time_address = 0xF4;  //RTU_79时间
            private const int TEL3_DIN_Interval_send_time_address = 0xF8;  //RTU_79时间
            private const int TEL4_DIN_Interval_send_time_address = 0xFC;  //RTU_79时间
            private const int TEL5_DIN_Interval_send_time_address = 0x100;  //RTU_79时间
            private const int TEL6_DIN_Interval_send_time_address = 0x104;  //RTU_79时间
            private const int TEL7_DIN_Interval_send_time_address = 0x108;  //RTU_79时间
            private const int TEL8_DIN_Interval_send_time_address = 0x10C;  //RTU_79时间
            private UInt16[] _DIN_Status;
            private UInt16[] _DIN_Confirm_Alarm_Time;  //数字输入确认告警时间
            private UInt16[] _DIN_Two_intervals_Alarm_Time;  //数字输入二次间隔告警时间
            private UInt16[] _DIN_Counter1;                  //低位
            private UInt16[] _DIN_Counter2;
            private UInt16[] _DIN_Counter3;
            private UInt16[] _DIN_Counter4;

            /// <summary>
            /// Value 0x010 equals the 0x10 passed as function code by the other writes here, and
            /// WriteDinInfo passes it in that position.
            /// </summary>
            private const int DIN_current_value = 0x010;        //DIN电平信 寄存器地址 : 0x010
            private const int MaxAlmInfo = 128;
            public uint[] DIN_Curr_Counter
            {
                get { return _DIN_Curr_Counter; }
                set { _DIN_Curr_Counter = value; }
            }

            public UInt16[] TransTime
            {
                get { return _TransTime; }
                set { _TransTime = value; }
            }
            public UInt16[] Trans_Times
            {
                get { return _Trans_Times; }
                set { _Trans_Times = value; }
            }
            public UInt16[] AlarmSMS
            {
                get { return _AlarmSMS; }
                set { _AlarmSMS = value; }
            }                
            public UInt16[] DINDialing
            {                
                get { return _DINDialing; }
                set { _DINDialing = value; }
            }

            public UInt16[] DIN_current
            {
                get { return _DIN_current; }
                set { _DIN_current = value; }
            }

            public UInt16[] DIN_Status
            {
                get { return _DIN_Status; }
                set { _DIN_Status = value; }
            }
            public UInt16[] DIN_Confirm_Alarm_Time
            {
                get { return _DIN_Confirm_Alarm_Time; }
                set { _DIN_Confirm_Alarm_Time = value; }
            }
            public UInt16[] DIN_Two_intervals_Alarm_Time
            {
                get { return _DIN_Two_intervals_Alarm_Time; }
                set { _DIN_Two_intervals_Alarm_Time = value; }
            }

            public UInt16[] DIN_Counter1
            {
                get { return _DIN_Counter1; }
                set { _DIN_Counter1 = value; }
            }
            public UInt16[] DIN_Counter2
            {
                get { return _DIN_Counter2; }
                set { _DIN_Counter2 = value; }
            }
            public UInt16[] DIN_Counter3
            {
                get { return _DIN_Counter3; }
                set { _DIN_Counter3 = value; }
            }
            public UInt16[] DIN_Counter4
            {
                get { return _DIN_Counter4; }
                set { _DIN_Counter4 = value; }
            }


            private UInt16 _DIN2_Debounce;                  //输入2去抖动10~250MS
            private UInt16 _DIN3_Debounce;                  //输入3去抖动10~250MS
            private UInt16 _DIN4_Debounce;                  //输入4去抖动10~250MS

            private const int DIN2_Debounce_address = 0x2B6;
            private const int DIN3_Debounce_address = 0x2B7;
            private const int DIN4_Debounce_address = 0x2B8;

            public UInt16 DIN2_Debounce
            {
                get { return _DIN2_Debounce; }
                set { _DIN2_Debounce = value; }
            }
            public UInt16 DIN3_Debounce
            {
                get { return _DIN3_Debounce; }
                set { _DIN3_Debounce = value; }
            }
            public UInt16 DIN4_Debounce
            {
                get { return _DIN4_Debounce; }
                set { _DIN4_Debounce = value; }
            }

            private string[] _DIN_NAME;
            private const int DinAlmContent_address = 0x7800;           //数据字符串

            public string[] DIN_NAME
            {
                get { return _DIN_NAME; }
                set { _DIN_NAME = value; }
            }

            private string[] _DIN_NAME_UIMT16;
            public string[] DIN_NAME_UIMT16
            {
                get { return _DIN_NAME_UIMT16; }
                set { _DIN_NAME_UIMT16 = value; }
            }

            private const int DIN2_Counter_Starting_valueH_address = 0x700;

            //变量内容初始化
            public RegDINTRIGGER()
            {
                // Arrays differ in size: most have 8 entries, DIN_Counter2 to 4 have 6, and the
                // four arrays WriteDinInfo sends have 10.
                _DIN_Curr_Counter = new uint[8];
                _DIN_Status = new UInt16[8];
                _DIN_Confirm_Alarm_Time = new UInt16[8];
                _DIN_Two_intervals_Alarm_Time = new UInt16[8];

                _DIN_Counter1 = new UInt16[8];
                _DIN_Counter2 = new UInt16[6];
                _DIN_Counter3 = new UInt16[6];
                _DIN_Counter4 = new UInt16[6];
                _DIN_NAME = new string[8];
                _TransTime = new UInt16[10];
                _Trans_Times = new UInt16[10];
                _AlarmSMS = new UInt16[10];
                _DINDialing = new UInt16[10];
                _DIN_current = new UInt16[8];
                _DIN_NAME_UIMT16 = new string[8];
                _DinRecovery = new string[8];
                _DinAlarm = new string[8];
                _DinChange = new string[8];

            }

            //设置协议地址，及变量内容初始化
            public void RegDINTRIGGERSet(byte _Addr, Modbus mb)
            {
                // Each name entry starts as "0" instead of null.
                for (int i = 0; i < 8; i++)
                {
                    DIN_NAME_UIMT16[i] = "0";
                }
            }
            //将本机的参数信息写入到设备端的寄存器
            public MODBUSRESULT WriteDinInfo()
            {
                // Interleaves the four arrays per index, so entry i lands at registers 0xF0 + 4*i
                // to 0xF3 + 4*i; e.g. i = 1 starts at 0xF4, the TEL2 address. Ten indexes give 40
                // registers (160 hex digits), ending at register 0x117.
                string temp = "";
                for (int i = 0; i < 10; i++)
                {
                    // X4 keeps each value at exactly one register, so the 4-per-index spacing
                    // holds; all four arrays need at least 10 entries.
                    temp += _TransTime[i].ToString("X4");
                    temp += _Trans_Times[i].ToString("X4");
                    temp += _AlarmSMS[i].ToString("X4");
                    temp += _DINDialing[i].ToString("X4");
                }
                // DIN_current_value is passed in the function-code position, and its value 0x010
                // is the same 0x10 used by the other writes here.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, TEL1_DIN_Interval_send_time_address,
    temp);
            }
            private const int DinRecovery_address = 0x7800;
            private string[] _DinRecovery;
            public string[] DinRecovery
            {
                get { return _DinRecovery; }
                set { _DinRecovery = value; }
            }

            private const int DinAlarm_address = 0x7880;
            private string[] _DinAlarm;
            public string[] DinAlarm
            {
                get { return _DinAlarm; }
                set { _DinAlarm = value; }
            }

            /// <summary>
            /// These count strings stay null until a caller assigns them.
            /// </summary>
            private string _DinInterval1;   //RTU_110 DIN1间隔次数
            private string _DinTotal1;      //RTU_111 DIN1总次数
            private string _DinInterval2;   //RTU_112 DIN2间隔次数
            private string _DinTotal2;      //RTU_113 DIN2总次数
            private string _DinInterval3;   //RTU_114 DIN3间隔次数
            private string _DinTotal3;      //RTU_115 DIN3总次数
            private string _DinInterval4;   //RTU_116 DIN4间隔次数
            private string _DinTotal4;      //RTU_117 DIN4总次数

            public string DinInterval1
            {
                get { return _DinInterval1; }
                set { _DinInterval1 = value; }
            }
            public string DinTotal1
            {
                get { return _DinTotal1; }
                set { _DinTotal1 = value; }
            }
            public string DinInterval2
            {
                get { return _DinInterval2; }
                set { _DinInterval2 = value; }
            }
            public string DinTotal2
            {
                get { return _DinTotal2; }
                set { _DinTotal2 = value; }
            }
            public string DinInterval3
            {
                get { return _DinInterval3; }
                set { _DinInterval3 = value; }
            }
            public string DinTotal3
            {
                get { return _DinTotal3; }
                set { _DinTotal3 = value; }
            }
            public string DinInterval4
            {
                get { return _DinInterval4; }
                set { _DinInterval4 = value; }
            }
            public string DinTotal4
            {
                get { return _DinTotal4; }
                set { _DinTotal4 = value; }
            }

            /// <summary>
            /// Allocated with 8 entries by the constructor, like DinRecovery and DinAlarm.
            /// </summary>
            private string[] _DinChange;

            public string[] DinChange
            {
                get { return _DinChange; }
                set { _DinChange = value; }
            }
        }
    }
}
