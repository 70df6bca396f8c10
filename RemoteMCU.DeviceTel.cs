/*
 * Mirrors blocks of a remote unit's Modbus registers in three nested classes: per-entry
 * call-control time windows, device configuration, and a ten-slot phone book. It copies those
 * blocks between the device and the class fields. Each Read issues ReadMultiRegister calls and
 * parses the registers of the hex reply into fields with Convert.ToUInt16 in base 16. A failed
 * request returns its own result, and a parse exception becomes DataFormatError. Each Write does
 * the reverse, concatenating four hex digits per register (or two per byte for text) into one
 * string for WriteMultiRegister. The Export_Read and Import_Write pairs keep text blocks as raw
 * hex strings so they can be written back unchanged, and multi-request writes stop at the first
 * failed request.
 */
using System;
using System.Text;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        /// <summary>
        /// 摘机控制类
        /// </summary>
        public class RegCALLCTRL
        {
            #region 下位机通讯地址变量
            /// <summary>
            /// First register of the call-control block; Read and Write both cover 80 registers
            /// from here, 8 per entry for 10 entries, so entry k starts at 0x80 + 8k (entry 3
            /// starts at 0x98).
            /// </summary>
            private const int TEL1_SMS_CALL_start_year_address = 0x80;
            #endregion
            #region  各寄存器对应的变量
            /// <summary>
            /// Ten phone-number slots allocated by the constructor; the Read and Write of this
            /// class neither fill nor send them.
            /// </summary>
            private string[] _TEL_Number;
            /// <summary>
            /// Each of the eight ushort arrays holds one register per entry, index 0 to 9, in the
            /// order the entry's registers sit on the device: start year, start MorD, start HorB,
            /// end year, end MorD, end HorB, time_Permanent, TEL1_SMS_CALL.
            /// </summary>
            private ushort[] _TEL_SMS_CALL_start_year;
            private ushort[] _TEL_SMS_CALL_start_MorD;
            private ushort[] _TEL_SMS_CALL_start_HorB;
            private ushort[] _TEL_SMS_CALL_end_year;
            private ushort[] _TEL_SMS_CALL_end_MorD;
            private ushort[] _TEL_SMS_CALL_end_HorB;
            private ushort[] _TEL_SMS_CALL_time_Permanent;
            private ushort[] _TEL1_SMS_CALL;
            #endregion
            #region 各寄存器对应的属性

            /// <summary>
            /// The properties hand out the arrays themselves, so changing an element of a returned
            /// array changes what the next Write sends; Read and Write index 0–9, so an assigned
            /// array needs at least ten elements.
            /// </summary>
            public string[] TEL_Number
            {
                get { return _TEL_Number; }
                set { _TEL_Number = value; }
            }
            public ushort[] TEL_SMS_CALL_start_year
            {
                get { return _TEL_SMS_CALL_start_year; }
                set { _TEL_SMS_CALL_start_year = value; }
            }
            public ushort[] TEL_SMS_CALL_start_MorD
            {
                get { return _TEL_SMS_CALL_start_MorD; }
                set { _TEL_SMS_CALL_start_MorD = value; }
            }
            public ushort[] TEL_SMS_CALL_start_HorB
            {
                get { return _TEL_SMS_CALL_start_HorB; }
                set { _TEL_SMS_CALL_start_HorB = value; }
            }
            public ushort[] TEL_SMS_CALL_end_year
            {
                get { return _TEL_SMS_CALL_end_year; }
                set { _TEL_SMS_CALL_end_year = value; }
            }
            public ushort[] TEL_SMS_CALL_end_MorD
            {
                get { return _TEL_SMS_CALL_end_MorD; }
                set { _TEL_SMS_CALL_end_MorD = value; }
            }
            public ushort[] TEL_SMS_CALL_end_HorB
            {
                get { return _TEL_SMS_CALL_end_HorB; }
                set { _TEL_SMS_CALL_end_HorB = value; }
            }
            public ushort[] TEL_SMS_CALL_time_Permanent
            {
                get { return _TEL_SMS_CALL_time_Permanent; }
                set { _TEL_SMS_CALL_time_Permanent = value; }
            }
            public ushort[] TEL1_SMS_CALL
            {
                get { return _TEL1_SMS_CALL; }
                set { _TEL1_SMS_CALL = value; }
            }
            #endregion
            #region 构造函数
            /// <summary>
            /// 构造函数
            /// </summary>
            public RegCALLCTRL()
            {
                // Every array is sized 10 up front because Read and Write index 0 to 9 without
                // checking length.
                _TEL_Number = new string[10];
                _TEL_SMS_CALL_start_year = new ushort[10];
                _TEL_SMS_CALL_start_MorD = new ushort[10];
                _TEL_SMS_CALL_start_HorB = new ushort[10];
                _TEL_SMS_CALL_end_year = new ushort[10];
                _TEL_SMS_CALL_end_MorD = new ushort[10];
                _TEL_SMS_CALL_end_HorB = new ushort[10];
                _TEL_SMS_CALL_time_Permanent = new ushort[10];
                _TEL1_SMS_CALL = new ushort[10];
            }
            #endregion
            #region Methods

            #endregion
            #region Methods to communicate
            /// <summary>
            /// 为执行Modbus的类做好接收的数组初始化
            /// </summary>
            /// <param name="_Addr">下位机通讯地址</param>
            /// <param name="mb">Modbus类</param>
            public void RegCALLCTRLSet(byte _Addr, Modbus mb)
            {

            }
            /// <summary>
            /// 读取下位机执行的命令
            /// </summary>
            /// <returns>执行的结果</returns>
            public MODBUSRESULT Read()
            {
                //读取下位机的寄存器数据
                string srcData = "";
                MODBUSRESULT res = MODBUSRESULT.OK;
                // Function code 0x03 reads 80 holding registers starting at 0x80 in one request;
                // the hex reply in srcData is then indexed by register offset through GetRegValue.
                res = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL1_SMS_CALL_start_year_address, 80, out srcData);
                if (res == MODBUSRESULT.OK)
                {
                    //转化为对象的变量
                    try
                    {
                        // Entry i occupies reply offsets i*8 to i*8+7; for i = 2 that is offsets
                        // 16–23, device registers 0x90–0x97.
                        for (int i = 0; i < 10; i++)
                        {
                            // Each value is parsed as base-16 text; a failure jumps to the catch,
                            // and entries already assigned in this loop keep their new values
                            // while later ones keep the old.
                            _TEL_SMS_CALL_start_year[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i * 8, 1), 16);
                            _TEL_SMS_CALL_start_MorD[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i * 8 + 1, 1), 16);
                            _TEL_SMS_CALL_start_HorB[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i * 8 + 2, 1), 16);
                            _TEL_SMS_CALL_end_year[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i * 8 + 3, 1), 16);
                            _TEL_SMS_CALL_end_MorD[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i * 8 + 4, 1), 16);
                            _TEL_SMS_CALL_end_HorB[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i * 8 + 5, 1), 16);
                            _TEL_SMS_CALL_time_Permanent[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i * 8 + 6, 1), 16);
                            _TEL1_SMS_CALL[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i * 8 + 7, 1), 16);
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch (Exception)
                    {
                        // Any exception from the conversions is reported as DataFormatError
                        // instead of leaving the method.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    // A failed request returns its own result and leaves every array unchanged.
                    return res;
                }
            }

            /// <summary>
            /// 设置下位机的寄存器；
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Write()
            {
                //写原始数据寄存器
                ushort temp;
                //将对象中的数据导出给数据字符串
                string dstDate = "";
                // Builds one string of 80 four-digit hex groups, 320 characters, in the same
                // entry-major order Read parses, so a Read followed by Write sends the registers
                // back as they were read.
                for (int i = 0; i < 10; i++)
                {
                    temp = System.Convert.ToUInt16(this._TEL_SMS_CALL_start_year[i]);
                    // X4 pads to four uppercase hex digits, so 2024 becomes "07E8", one register
                    // per group.
                    dstDate += temp.ToString("X4");
                    temp = System.Convert.ToUInt16(this._TEL_SMS_CALL_start_MorD[i]);
                    dstDate += temp.ToString("X4");
                    temp = System.Convert.ToUInt16(this._TEL_SMS_CALL_start_HorB[i]);
                    dstDate += temp.ToString("X4");
                    temp = System.Convert.ToUInt16(this._TEL_SMS_CALL_end_year[i]);
                    dstDate += temp.ToString("X4");
                    temp = System.Convert.ToUInt16(this._TEL_SMS_CALL_end_MorD[i]);
                    dstDate += temp.ToString("X4");
                    temp = System.Convert.ToUInt16(this._TEL_SMS_CALL_end_HorB[i]);
                    dstDate += temp.ToString("X4");
                    temp = System.Convert.ToUInt16(this._TEL_SMS_CALL_time_Permanent[i]);
                    dstDate += temp.ToString("X4");
                    temp = System.Convert.ToUInt16(this._TEL1_SMS_CALL[i]);
                    dstDate += temp.ToString("X4");
                }
                // Function code 16 writes all 80 registers from 0x80 in a single request, and its
                // result is returned as is.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 16, TEL1_SMS_CALL_start_year_address, dstDate);
            }
            #endregion

        }

        /// <summary>
        /// 设备设置类
        /// </summary>
        public partial class RegDEVICE_COF
        {
            /// <summary>
            /// Device register addresses; the basic settings block read and written here spans 12
            /// registers, 0x02 to 0x0D.
            /// </summary>
            private const int Basic_Settings_address = 0x02;            //基本设置寄存器
            /// <summary>
            /// The description block starts at 0x10; the constant's value 16 is also used
            /// throughout this class as the radix for hex parsing, as the write function code, and
            /// as the serial-number byte limit.
            /// </summary>
            private const int Equipment_DES_address = 0x10;            //设备描述
            /// <summary>
            /// This and the registers below it act as command triggers: writing a value starts the
            /// action, as Write_Save, WriteEmpty_History, WriteInitialization, DeviceReset and
            /// WriteArm do.
            /// </summary>
            private const int AddWrite_Save = 0x4F;            //写入保存地址
            private const int AddEmpty_History = 0x2031;       //清空历史记录地址
            private const int AddInitialization = 0x79;            //恢复出厂设置
            private const int AddArm_and_disarm = 0x2033;           //布防和撤防地址
            private const int Host_Number = 0x3F2;            //主机号码
            private const int Version_Address = 0X74C;           //版本信息
            /// <summary>
            /// DeviceReset writes the command here, and GetDeviceReset polls the next register for
            /// the feedback value.
            /// </summary>
            private const int Reset_address = 0x6D1;             //设备复位
            private const int Reset_OK_address = 0x6D2;          //设备复位反馈
            #region 各寄存器对应的变量
            /// <summary>
            /// Filled only by ReadCsq, from register 554.
            /// </summary>
            private ushort _gsm_csq;                //GSM信号强度
            /// <summary>
            /// Set by Read from the version registers: 1 when they hold plain numbers, 0 when they
            /// hold character codes.
            /// </summary>
            private int _new_ver;                   //1为新版本
            /// <summary>
            /// Up to 16 characters from the input registers at 5000, set by Read.
            /// </summary>
            private string _SerialNumber;           //设备出厂序列号
            private string _HostTEL_Number;         //主机号码
            private string _HostTEL_Number_UINT16;         //主机号码

            /// <summary>
            /// The twelve ushort settings below map one-to-one, in this order, to registers 0x02 to
            /// 0x0D and to reply offsets 0 to 11.
            /// </summary>
            private ushort _Basic_Settings;         //基本设置
            private ushort _Reporting_Sremoval_ettings;         //上报设置--防拆功能
            private ushort _Reporting_DIN_ettings;         //上报设置--DIN配置
            private ushort _Reporting_AIN_ettings;         //上报设置--AIN配置
            private ushort _Reporting_DOUT_ettings;         //上报设置--DOUT配置
            private ushort _ALM_SMS_removal_Settings;         //短信报警设置--防拆报警
            private ushort _ALM_SMS_DIN_Settings;         //短信报警设置--DIN报警
            private ushort _ALM_SMS_AIN_Settings;         //短信报警设置--AIN报警
            private ushort _ALM_SMS_DOUT_Settings;         //短信报警设置--打开报警
            private ushort _Equipment_ID;         //设备ID
            private string _version_model;         //产品型号
            private ushort _Cloth_removal;         //有衣防拆
            private ushort _Cloth_DISARM_TIME;         //有衣解除防拆检测时间（秒）
            /// <summary>
            /// Readable form of the 60-register description, one char per register.
            /// </summary>
            private string _Equipment_DES;          //设备描述
            /// <summary>
            /// Hex form of the same 60 registers, 240 characters, produced by Export_Read and sent
            /// unchanged by Import_Write.
            /// </summary>
            private string _Equipment_DES_UINT16;   //设备描述
            #endregion
            #region 各寄存器对应的属性
            public ushort gsm_csq
            {
                get { return _gsm_csq; }
                set { _gsm_csq = value; }
            }
            public int new_ver
            {
                get { return _new_ver; }
                set { _new_ver = value; }
            }
            public string SerialNumber
            {
                get { return _SerialNumber; }
                set { _SerialNumber = value; }
            }
            public string  HostTEL_Number
            {
                get { return _HostTEL_Number; }
                set { _HostTEL_Number = value; }
            }
            public string HostTEL_Number_UINT16
            {
                get { return _HostTEL_Number_UINT16; }
                set { _HostTEL_Number_UINT16 = value; }
            }
            public ushort Basic_Settings
            {
                get { return _Basic_Settings; }
                set { _Basic_Settings = value; }
            }
            public ushort Reporting_Sremoval_ettings
            {
                get { return _Reporting_Sremoval_ettings; }
                set { _Reporting_Sremoval_ettings = value; }
            }
            public ushort Reporting_DIN_ettings
            {
                get { return _Reporting_DIN_ettings; }
                set { _Reporting_DIN_ettings = value; }
            }
            public ushort Reporting_AIN_ettings
            {
                get { return _Reporting_AIN_ettings; }
                set { _Reporting_AIN_ettings = value; }
            }
            public ushort Reporting_DOUT_ettings
            {
                get { return _Reporting_DOUT_ettings; }
                set { _Reporting_DOUT_ettings = value; }
            }
            public ushort ALM_SMS_removal_Settings
            {
                get { return _ALM_SMS_removal_Settings; }
                set { _ALM_SMS_removal_Settings = value; }
            }
            public ushort ALM_SMS_DIN_Settings
            {
                get { return _ALM_SMS_DIN_Settings; }
                set { _ALM_SMS_DIN_Settings = value; }
            }
            public ushort ALM_SMS_AIN_Settings
            {
                get { return _ALM_SMS_AIN_Settings; }
                set { _ALM_SMS_AIN_Settings = value; }
            }
            public ushort ALM_SMS_DOUT_Settings
            {
                get { return _ALM_SMS_DOUT_Settings; }
                set { _ALM_SMS_DOUT_Settings = value; }
            }
            public ushort Equipment_ID
            {
                get { return _Equipment_ID; }
                set { _Equipment_ID = value; }
            }
            public string version_model
            {
                get { return _version_model; }
                set { _version_model = value; }
            }
            public ushort Cloth_removal
            {
                get { return _Cloth_removal; }
                set { _Cloth_removal = value; }
            }
            public ushort Cloth_DISARM_TIME
            {
                get { return _Cloth_DISARM_TIME; }
                set { _Cloth_DISARM_TIME = value; }
            }
            public string Equipment_DES
            {
                get { return _Equipment_DES; }
                set { _Equipment_DES = value; }
            }
            public string Equipment_DES_UINT16
            {
                get { return _Equipment_DES_UINT16; }
                set { _Equipment_DES_UINT16 = value; }
            }
            
            #endregion
            #region 构造函数
            /// <summary>
            /// 构造函数
            /// </summary>
            public RegDEVICE_COF()
            {

            }
            /// <summary>
            /// 为执行Modbus的类做好接收的数组初始化
            /// </summary>
            /// <param name="_Addr">下位机通讯地址</param>
            /// <param name="mb">Modbus类</param>
            public void RegDEVICE_COFSet(byte _Addr, Modbus mb)
            {

                // Resets the settings and text fields to zero or empty; the serial number, signal
                // strength, version flag and description hex string keep their values.
                this._HostTEL_Number_UINT16 = "0";
                this._Basic_Settings = 0;
                this._Reporting_Sremoval_ettings = 0;
                this._Reporting_DIN_ettings = 0;
                this._Reporting_AIN_ettings = 0;
                this._Reporting_DOUT_ettings = 0;
                this._ALM_SMS_removal_Settings = 0;
                this._ALM_SMS_DIN_Settings = 0;
                this._ALM_SMS_AIN_Settings = 0;
                this._ALM_SMS_DOUT_Settings = 0;
                this._Equipment_ID = 0;
                this._Cloth_removal = 0;
                this._Cloth_DISARM_TIME = 0;
                this._Equipment_DES = "";
                this._HostTEL_Number = "";
                this._version_model = "";
            }
            #endregion
            #region Methods

            #endregion

            #region Methods to communicate
            /// <summary>
            /// 读取GSM信号强度；
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT ReadCsq()
            {
                ////读取下位机的寄存器数据
                string srcData = "";
                MODBUSRESULT res = MODBUSRESULT.OK;
                // Reads one holding register at 554 with function code 0x03.
                res = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 554, 1, out srcData);
                if (res == MODBUSRESULT.OK)
                {
                    // Parsed in base 16, the constant's value; on a failed request the previous
                    // strength remains and the error result is returned.
                    this._gsm_csq = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 0, 1), Equipment_DES_address);
                }
                return res;
            }
            /// <summary>
            /// 读取下位机执行的命令
            /// </summary>
            /// <returns>执行的结果</returns>
            public MODBUSRESULT Read()
            {
                ////读取下位机的寄存器数据
                string srcData = "";
                MODBUSRESULT res = MODBUSRESULT.OK;
                // One request of 74 registers from 0x02 covers the 12 settings (offsets 0–11,
                // registers 0x02–0x0D) and the description (offsets 14–73, registers 0x10–0x4B);
                // offsets 12 and 13 are read but not used.
                res = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, Basic_Settings_address, 74, out srcData);
                if (res == MODBUSRESULT.OK)
                {
                    //转化为对象的变量
                    try
                    {
                        
                        // Equipment_DES_address as the second argument makes this a base-16 parse,
                        // since its value is 16.
                        _Basic_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 0, 1), Equipment_DES_address);
                        _Reporting_Sremoval_ettings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 1, 1), Equipment_DES_address);
                        _Reporting_DIN_ettings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 2, 1), Equipment_DES_address);
                        _Reporting_AIN_ettings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 3, 1), Equipment_DES_address);
                        _Reporting_DOUT_ettings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 4, 1), Equipment_DES_address);
                        _ALM_SMS_removal_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 5, 1), Equipment_DES_address);
                        _ALM_SMS_DIN_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 6, 1), Equipment_DES_address);
                        _ALM_SMS_AIN_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 7, 1), Equipment_DES_address);
                        _ALM_SMS_DOUT_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 8, 1), Equipment_DES_address);
                        _Equipment_ID = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 9, 1), Equipment_DES_address);
                        _Cloth_removal = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 10, 1), Equipment_DES_address);
                        _Cloth_DISARM_TIME = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 11, 1), Equipment_DES_address);
                        string tem2 = "";
                        // Each of the 60 description registers becomes one char from its 16-bit
                        // value, so 0x0041 gives 'A'; zero registers stay in the string as '\0'
                        // characters.
                        for (int i = 0; i < 60; i++)
                        {
                            tem2 = tem2 + ((char)System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i + 14, 1), Equipment_DES_address)).ToString();
                        }
                        this._Equipment_DES = tem2;
                    }
                    catch (Exception)
                    {
                        // A parse failure returns before the serial number and version are read.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return res;
                }
                // Function code 0x04 reads 8 input registers at 5000, which the loop below takes
                // as 16 bytes.
                res = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x04, 5000, 8, out srcData);
                if (res == MODBUSRESULT.OK)
                {
                    string str = "";
                    // Collects bytes as characters until a 0 or 255 byte or the 16th byte; bytes
                    // 'A', 'B', 0 give "AB", and a first byte of 0 gives an empty serial.
                    for (int j = 0; j < Equipment_DES_address; j++)
                    {
                        ushort btmp = System.Convert.ToUInt16(Modbus.GetByteValue(srcData, j, 1), Equipment_DES_address);
                        if ((btmp == 0) || (btmp == 255))
                        {
                            this._SerialNumber = str;
                            break;
                        }
                        str = str + ((char)btmp).ToString();
                        // At j == 15 the 16th byte has just been added, so the serial is stored
                        // without a terminator; with the loop bound at 16, every path through the
                        // loop assigns _SerialNumber.
                        if (j == 15)
                        {
                            this._SerialNumber = str;
                            break;
                        }
                    }
                }
                else
                {
                    // A failed serial read clears the serial but does not end Read; the version
                    // read still runs.
                    _SerialNumber = ""; ;
                }
                //获取版本信息
                srcData = "";
                // Five holding registers at 0x74C hold the version, in one of two layouts told
                // apart by the first register.
                res = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, Version_Address, 5, out srcData);
                if (res == MODBUSRESULT.OK)
                {
                    //转化为对象的变量
                    try
                    {
                        string str;
                        // A first value of 0x30 ('0') or more means the five registers already
                        // hold character codes, taken as they are; 0x56, 0x31, 0x2E, 0x30, 0x31
                        // give "V1.01".
                        if (System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 0, 1), Equipment_DES_address) >= 0x30)
                        {
                            str = "";
                            for (int j = 0; j < 5; j++)
                            {
                                str = str + ((char)System.Convert.ToUInt16(Modbus.GetRegValue(srcData, j, 1), Equipment_DES_address)).ToString();
                            }
                            _new_ver = 0;
                        }
                        else
                        {
                            // Otherwise the registers hold small numbers turned into digit
                            // characters by adding 0x30; 1, 2, 3, 1, 4 give "V1.2.3_EN_4".
                            str = "V";
                            str = str + ((char)(System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 0, 1), Equipment_DES_address) + 0x30)).ToString() + ".";
                            str = str + ((char)(System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 1, 1), Equipment_DES_address) + 0x30)).ToString() + ".";
                            str = str + ((char)(System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 2, 1), Equipment_DES_address) + 0x30)).ToString() + "_";

                            // Only the value 1 selects "EN_"; every other value, including 0,
                            // selects "CN_", so 1, 2, 3, 0, 4 give "V1.2.3_CN_4".
                            uint hardVersion = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 3, 1), Equipment_DES_address);
                            if (hardVersion == 1)
                            {
                                str = str + "EN_";
                            }
                            else
                            {
                                str = str + "CN_";
                            }
                            str = str + ((char)(System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 4, 1), Equipment_DES_address) + 0x30)).ToString();
                            _new_ver = 1;
                        }
                        
                        // Read returns OK only from here, after the settings, serial and version
                        // steps have all run.
                        _version_model = str;
                        return MODBUSRESULT.OK;
                    }
                    catch (Exception)
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return res;
                }
            }

            /// <summary>
            /// 导出用的下载寄存器的方法（16进制字符串）
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Export_Read()
            {
                //读取下位机的寄存器数据
                string srcData = "";
                MODBUSRESULT res = MODBUSRESULT.OK;
                // Same 74-register request and settings parsing as Read, but the description is
                // kept as hex text, and the serial number and version are not read.
                res = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, Basic_Settings_address, 74, out srcData);
                if (res == MODBUSRESULT.OK)
                {
                    //转化为对象的变量
                    try
                    {
                        _Basic_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 0, 1), Equipment_DES_address);
                        _Reporting_Sremoval_ettings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 1, 1), Equipment_DES_address);
                        _Reporting_DIN_ettings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 2, 1), Equipment_DES_address);
                        _Reporting_AIN_ettings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 3, 1), Equipment_DES_address);
                        _Reporting_DOUT_ettings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 4, 1), Equipment_DES_address);
                        _ALM_SMS_removal_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 5, 1), Equipment_DES_address);
                        _ALM_SMS_DIN_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 6, 1), Equipment_DES_address);
                        _ALM_SMS_AIN_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 7, 1), Equipment_DES_address);
                        _ALM_SMS_DOUT_Settings = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 8, 1), Equipment_DES_address);
                        _Equipment_ID = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 9, 1), Equipment_DES_address);
                        _Cloth_removal = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 10, 1), Equipment_DES_address);
                        _Cloth_DISARM_TIME = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 11, 1), Equipment_DES_address);
                        string tem2 = "";
                        for (int i = 0; i < 60; i++)
                        {
                            // Each description register is re-formatted as four hex digits, so 60
                            // registers give a 240-character string Import_Write can send back
                            // unchanged.
                            tem2 = tem2 + System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i + 14, 1), Equipment_DES_address).ToString("X4");
                        }
                        // _Equipment_DES itself keeps its previous value.
                        this._Equipment_DES_UINT16 = tem2;
                        return MODBUSRESULT.OK;
                    }
                    catch (Exception)
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return res;
                }
            }

            /// <summary>
            /// 设置下位机的寄存器；
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Write()
            {
                // Writes two requests in order, the settings and then the 60-register description,
                // stopping after the first if it fails.
                MODBUSRESULT fResult;
                //写原始数据寄存器
                uint temp;

                string dstDate = "";
                // Twelve four-digit groups, 48 characters, in the same order Read parses offsets 0
                // to 11.
                temp = System.Convert.ToUInt16(this._Basic_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Reporting_Sremoval_ettings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Reporting_DIN_ettings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Reporting_AIN_ettings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Reporting_DOUT_ettings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._ALM_SMS_removal_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._ALM_SMS_DIN_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._ALM_SMS_AIN_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._ALM_SMS_DOUT_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Equipment_ID);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Cloth_removal);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Cloth_DISARM_TIME);
                dstDate += temp.ToString("X4");
                // The value 16 serves here as the write function code; the 12 registers go to
                // 0x02–0x0D.
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Equipment_DES_address, Basic_Settings_address, dstDate);
                // The description is sent only after the settings write succeeds.
                if (fResult != MODBUSRESULT.OK) return fResult;

                //写120个byte的数据
                dstDate = "";
                byte[] bytes;
                int strLen = 0;
                if (!string.IsNullOrEmpty(_Equipment_DES))
                {
                    // Big-endian UTF-16 gives two bytes per character, high byte first, matching
                    // Read's one-char-per-register decoding; "AB" becomes 00 41 00 42.
                    bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_Equipment_DES);
                    strLen = bytes.Length;
                    // 120 bytes fill the 60 description registers, so longer text is cut to its
                    // first 60 UTF-16 units.
                    if (strLen > 120)
                    {
                        strLen = 120;
                    }
                    for (int i = 0; i < strLen; i++)
                    {
                        dstDate += bytes[i].ToString("X2");
                    }
                }
                // Pads with zero bytes to exactly 240 hex characters; a null or empty description
                // sends all 60 registers as zero.
                for (int i = strLen; i < 120; i++)
                {
                    dstDate += "00";
                }
                // The same constant supplies both the function code 16 and the start register 0x10
                // of the description block.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Equipment_DES_address, Equipment_DES_address, dstDate);
            }

            /// <summary>
            /// 导入的设置寄存器；
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Import_Write()
            {
                // Sends the same two blocks as Write, but the description comes from the raw hex
                // string, not from _Equipment_DES.
                MODBUSRESULT fResult;
                //写原始数据寄存器
                uint temp;
                string dstDate = "";
                temp = System.Convert.ToUInt16(this._Basic_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Reporting_Sremoval_ettings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Reporting_DIN_ettings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Reporting_AIN_ettings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Reporting_DOUT_ettings);
                dstDate += temp.ToString("X4");
                    temp = System.Convert.ToUInt16(this._ALM_SMS_removal_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._ALM_SMS_DIN_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._ALM_SMS_AIN_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._ALM_SMS_DOUT_Settings);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Equipment_ID);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Cloth_removal);
                dstDate += temp.ToString("X4");
                temp = System.Convert.ToUInt16(this._Cloth_DISARM_TIME);
                dstDate += temp.ToString("X4");
                // The settings are sent exactly as Write sends them.
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), Equipment_DES_address, Basic_Settings_address, dstDate);
                if (fResult != MODBUSRESULT.OK) return fResult;
                // _Equipment_DES_UINT16 is sent as it stands, with no length check or padding;
                // Export_Read produces 240 hex characters, 60 registers.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Equipment_DES_address, Equipment_DES_address, _Equipment_DES_UINT16);
            }

            /// <summary>
            /// 启动写保存
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Write_Save()
            {
                string dstDate = "";
                // One register with value 1 written at 0x4F triggers the save.
                dstDate += "0001";
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Equipment_DES_address, AddWrite_Save, dstDate);
            }


            /// <summary>
            /// 启动清空历史记录
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT WriteEmpty_History()
            {
                string dstDate = "";
                // The same one-register trigger, written to 0x2031.
                dstDate += "0001";
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Equipment_DES_address, AddEmpty_History, dstDate);
            }

            /// <summary>
            /// 恢复出厂设置
            /// </summary>
            /// <param name="dat">0x01: 信号相关; 0x02: 密码相关; 0x03：所有配置</param>
            /// <returns></returns>
            public MODBUSRESULT WriteInitialization( int dat)
            {
                string dstDate = "";
                // The value written is dat + 1 as four hex digits, so dat = 2 sends "0003".
                dstDate += (dat+1).ToString("X4");
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Equipment_DES_address, AddInitialization, dstDate);
            }

            /// <summary>
            /// 设备复位
            /// </summary>
            /// <param name="dat">0x01: 设备复位; 0x02: 门禁复位; 0x03：入侵复位</param>
            /// <returns></returns>
            public MODBUSRESULT DeviceReset(int dat)
            {
                string dstDate = "";
                // As in WriteInitialization, dat + 1 is written; dat = 0 sends "0001" to 0x6D1.
                dstDate += (dat + 1).ToString("X4");
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Equipment_DES_address, Reset_address, dstDate);
            }

            /// <summary>
            /// 是否复位中
            /// </summary>
            /// <returns></returns>
            public int GetDeviceReset()
            {
                string srcData = "";
                int rst = 0;
                // Reads one holding register at 0x6D2.
                var res = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, Reset_OK_address, 1, out srcData);
                if (res == MODBUSRESULT.OK)
                {
                    // Returns that register's value; a failed request returns 0, which callers
                    // cannot tell apart from a device that reported 0.
                    rst = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, 0, 1), Equipment_DES_address);
                }
                return rst;
            }


            /// <summary>
            /// 启动布防
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT WriteArm()
            {
                string dstDate = "";
                // 0x01 formatted as X4 gives "0001", written as one register at 0x2033.
                dstDate += 0x01.ToString("X4");
                return objMB.WriteMultiRegister(Addr.ToString("X2"), Equipment_DES_address, AddArm_and_disarm, dstDate);
            }

            #endregion
        }


        /// <summary>
        /// 电话本设置类
        /// </summary>
        public partial class RegTEL_COF
        {
            #region 各寄存器对应的属性
            #endregion
            #region Methods

            #endregion
            #region Methods to communicate
            /// <summary>
            /// 读取下位机执行的命令
            /// </summary>
            /// <returns>执行的结果</returns>
            public MODBUSRESULT Read()
            {
                //读取下位机的寄存器数据
                string srcData = "";
                // The phone book is read in three requests: each of the first two covers five
                // numbers of 21 registers (105 in all), and the third covers the 10 settings
                // registers.
                MODBUSRESULT tb = MODBUSRESULT.OK;
                //第一次批量读取
                tb = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL_Number1_address, 105, out srcData);
                if (tb == MODBUSRESULT.OK)
                {
                    try
                    {
                        //转化为对象的变量
                        for (int j = 0; j < 5; j++)
                        {
                            string tem = "";
                            for (int i = 0; i < 21; i++)
                            {
                                // Number j occupies reply offsets j*21 to j*21+20, one char per
                                // register, so j = 1 uses offsets 21–41; zero registers stay in
                                // the string as '\0' characters.
                                tem = tem + ((char)System.Convert.ToUInt16(Modbus.GetRegValue(srcData, j * 21 + i, 1), 16)).ToString();
                            }
                            this._TEL_Number[j] = tem;
                        }
                    }
                    catch (Exception)
                    {
                        // Numbers stored before the failing one keep their new values.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return tb;
                }
                //第2次批量读取
                srcData = "";
                // The second request covers numbers 6 to 10, stored in slots 5 to 9.
                tb = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL_Number6_address, 105, out srcData);
                if (tb == MODBUSRESULT.OK)
                {
                    try
                    {
                        //转化为对象的变量
                        for (int j = 0; j < 5; j++)
                        {
                            string tem = "";
                            for (int i = 0; i < 21; i++)
                            {
                                tem = tem + ((char)System.Convert.ToUInt16(Modbus.GetRegValue(srcData, j * 21 + i, 1), 16)).ToString();
                            }
                            this._TEL_Number[5 + j] = tem;
                        }
                        for (int i = 0; i < 10; i++)
                        {
                            // Reads settings from this reply at offset TEL_Number_Setting + i; the
                            // third request below overwrites all ten values.
                            this._TEL_Number_Settings[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, TEL_Number_Setting + i, 1), 16);
                        }
                    }
                    catch (Exception)
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }

                else
                {
                    return tb;
                }
                //第3次独立读取
                srcData = "";
                // The settings block read on its own, 10 registers at TEL_Number_Setting; its
                // values are the ones the method leaves in _TEL_Number_Settings.
                tb = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL_Number_Setting, 10, out srcData);
                if (tb == MODBUSRESULT.OK)
                {

                    //转化为对象的变量
                    try
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            this._TEL_Number_Settings[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i, 1), 16);
                        }
                        // OK is returned only after all three requests and their parsing succeed.
                        return MODBUSRESULT.OK;
                    }
                    catch (Exception)
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return tb;
                }
            }
            /// <summary>
            /// 读取下位机执行的命令
            /// </summary>
            /// <returns>执行的结果</returns>
            public MODBUSRESULT Export_Read()
            {
                //读取下位机的寄存器数据
                string srcData = "";
                // Same three requests as Read, but each number is kept as 84 hex characters (21
                // registers of 4 digits) in _TEL_Number_UIMT16, for Import_Write to send back
                // unchanged.
                MODBUSRESULT tb = MODBUSRESULT.OK;
                //第一次批量读取
                tb = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL_Number1_address, 105, out srcData);
                if (tb == MODBUSRESULT.OK)
                {
                    //转化为对象的变量
                    try
                    {
                        for (int j = 0; j < 5; j++)
                        {
                            string tem = "";
                            for (int i = 0; i < 21; i++)
                            {
                                // Each register is re-formatted as four hex digits, so a register
                                // holding 0x31 adds "0031".
                                tem = tem + System.Convert.ToUInt16(Modbus.GetRegValue(srcData, j * 21 + i, 1), 16).ToString("X4");
                            }
                            this._TEL_Number_UIMT16[j] = tem;
                        }
                    }
                    catch (Exception)
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return tb;
                }
                //第2次批量读取
                srcData = "";
                tb = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL_Number6_address, 105, out srcData);
                if (tb == MODBUSRESULT.OK)
                {
                    try
                    {
                        //转化为对象的变量
                        for (int j = 0; j < 5; j++)
                        {
                            string tem = "";
                            for (int i = 0; i < 21; i++)
                            {
                                tem = tem + System.Convert.ToUInt16(Modbus.GetRegValue(srcData, j * 21 + i, 1), 16).ToString("X4");
                            }
                            this._TEL_Number_UIMT16[5 + j] = tem;
                        }
                        for (int i = 0; i < 10; i++)
                        {
                            // As in Read, these values are replaced by the third request.
                            this._TEL_Number_Settings[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, TEL_Number_Setting + i, 1), 16);
                        }
                    }
                    catch (Exception)
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }

                else
                {
                    return tb;
                }
                //第3次独立读取
                srcData = "";
                // This independent read fixes the final settings values.
                tb = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL_Number_Setting, 10, out srcData);
                if (tb == MODBUSRESULT.OK)
                {

                    //转化为对象的变量
                    try
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            this._TEL_Number_Settings[i] = System.Convert.ToUInt16(Modbus.GetRegValue(srcData, i, 1), 16);
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch (Exception)
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return tb;
                }
            }

            /// <summary>
            /// 设置下位机的寄存器；
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Write()
            {
                // Writes numbers 1–5, then 6–10, then the settings, as three requests; a failure
                // returns at once, so later blocks are not sent.
                MODBUSRESULT fResult;
                //写原始数据寄存器
                string dstDate = "";
                //第1次独立写操作
                uint temp;
                for (int i = 0; i < 5; i++)
                {
                    //将对象中的数据导出给数据字符串
                    byte[] bytes;
                    int strLen = 0;
                    if (!string.IsNullOrEmpty(_TEL_Number[i]))
                    {
                        // Each number becomes big-endian UTF-16 bytes, so "123" gives 00 31 00 32
                        // 00 33.
                        bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_TEL_Number[i]);
                        strLen = bytes.Length;
                        // 42 bytes make one 21-register slot, so a number longer than 21 UTF-16
                        // units is cut.
                        if (strLen > 42)
                        {
                            strLen = 42;
                        }
                        for (int j = 0; j < strLen; j++)
                        {
                            dstDate += bytes[j].ToString("X2");
                        }
                    }
                    // Zero bytes pad every slot to 42, so five slots make 210 bytes, 420 hex
                    // characters, the same 105 registers Read takes; a null or empty number sends
                    // a zeroed slot.
                    for (int j = strLen; j < 42; j++)
                    {
                        dstDate += "00";
                    }
                }
                // Function code 0x10 writes the first five slots from TEL_Number1_address.
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, TEL_Number1_address, dstDate);
                if (fResult != MODBUSRESULT.OK) return fResult;
                //第2次独立写操作
                dstDate = "";
                for (int i = 5; i < 10; i++)
                {
                    //将对象中的数据导出给数据字符串
                    byte[] bytes;
                    int strLen = 0;
                    //将对象中的数据导出给数据字符串
                    if (!string.IsNullOrEmpty(_TEL_Number[i]))
                    {
                        bytes = System.Text.Encoding.BigEndianUnicode.GetBytes(_TEL_Number[i]);
                        strLen = bytes.Length;
                        if (strLen > 42)
                        {
                            strLen = 42;
                        }
                        for (int j = 0; j < strLen; j++)
                        {
                            dstDate += bytes[j].ToString("X2");
                        }
                    }
                    for (int j = strLen; j < 42; j++)
                    {
                        dstDate += "00";
                    }
                }
                // The second five slots go to TEL_Number6_address.
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, TEL_Number6_address, dstDate);
                if (fResult != MODBUSRESULT.OK) return fResult;
                //第3次独立写操作
                string dstDate1 = "";
                // Ten settings as four hex digits each, 40 characters for 10 registers.
                for (int i = 0; i < 10; i++)
                {
                    temp = System.Convert.ToUInt16(this._TEL_Number_Settings[i]);
                    dstDate1 += temp.ToString("X4");
                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, TEL_Number_Setting, dstDate1);
            }

            /// <summary>
            /// 导入的设置寄存器；
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Import_Write()
            {
                MODBUSRESULT fResult;
                //写原始数据寄存器
                string dstDate = "";
                //第1次独立写操作
                uint temp;

                // Concatenates the stored hex strings with no length check; Export_Read makes each
                // 84 characters, so five give the 420 characters of one 105-register block, and a
                // null entry adds nothing.
                for (int i = 0; i < 5; i++)
                {
                    //将对象中的数据导出给数据字符串
                    dstDate += _TEL_Number_UIMT16[i];
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, TEL_Number1_address, dstDate);
                if (fResult != MODBUSRESULT.OK) return fResult;
                //第2次独立写操作
                dstDate = "";
                // Same for slots 5 to 9, sent to TEL_Number6_address.
                for (int i = 5; i < 10; i++)
                {
                    //将对象中的数据导出给数据字符串
                    dstDate += _TEL_Number_UIMT16[i];
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, TEL_Number6_address, dstDate);
                if (fResult != MODBUSRESULT.OK) return fResult;
                //第3次独立写操作
                string dstDate1 = "";
                // The settings are built from _TEL_Number_Settings exactly as in Write.
                for (int i = 0; i < 10; i++)
                {
                    temp = System.Convert.ToUInt16(this._TEL_Number_Settings[i]);
                    dstDate1 += temp.ToString("X4");
                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, TEL_Number_Setting, dstDate1);
            }
            #endregion


        }
    }
}
