#define TRACE

namespace MelroVo
{
    using System;
    using System.Diagnostics;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Threading;

    public partial class RemoteMCU
    {
        public partial class RegRecordsStr
        {
            public MODBUSRESULT Read()
            {
                string modbus_loopRegValue = "";
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), 3, History_SEND_OK_address, 100, out modbus_loopRegValue);
                if (result == MODBUSRESULT.OK)
                {
                    ushort num6;
                    try
                    {
                        string str = "";
                        this._AlarmType = Convert.ToUInt16((ushort) (Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 0, 1), 0x10) >> 8));
                        DateTime now = DateTime.Now;
                        int num2 = 0;
                        num2 = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 1, 1), 0x10);
                        if ((num2 > 0x834) || (num2 < 0x76c))
                        {
                            num2 = 0x76c;
                        }
                        now = now.AddYears(num2 - now.Year);
                        num2 = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 2, 1), 0x10);
                        if ((num2 > 12) || (num2 == 0))
                        {
                            num2 = 1;
                        }
                        now = now.AddMonths(num2 - now.Month);
                        num2 = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 3, 1), 0x10);
                        if ((num2 > 0x1f) || (num2 == 0))
                        {
                            num2 = 1;
                        }
                        now = now.AddDays((double) (num2 - now.Day));
                        num2 = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 4, 1), 0x10);
                        now = now.AddHours((double) (num2 - now.Hour));
                        num2 = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 5, 1), 0x10);
                        now = now.AddMinutes((double) (num2 - now.Minute));
                        num2 = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 6, 1), 0x10);
                        now = now.AddSeconds((double) (num2 - now.Second));
                        this._AlarmTime = now;
                        str = this._AlarmTime.ToString() + ",";
                        if (this._AlarmType == 1)
                        {
                            str = str + " 报警记录; ";
                        }
                        else if (this._AlarmType == 2)
                        {
                            str = str + " 操作记录; ";
                        }
                        else
                        {
                            str = str + " 历史记录; ";
                        }
                        for (int i = 0; i < 0x5b; i++)
                        {
                            this._Avalue[i] = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 7 + i, 1), 0x10);
                        }
                        if ((this._AlarmType == 1) || (this._AlarmType == 2))
                        {
                            switch (this._Avalue[0])
                            {
                                case 0:
                                    str = str + " DI";
                                    break;

                                case 1:
                                    str = str + " AI";
                                    break;

                                case 2:
                                    str = str + " DO";
                                    break;

                                case 3:
                                    str = str + " 温度";
                                    break;

                                case 4:
                                    str = str + " 湿度";
                                    break;

                                case 5:
                                    str = str + "";
                                    break;

                                case 6:
                                    str = str + " GPRS";
                                    break;

                                case 7:
                                    str = str + " 布撤防";
                                    break;

                                case 8:
                                    str = str + " 从机";
                                    break;

                                default:
                                    str = str + " 从机";
                                    break;
                            }
                            if (this._Avalue[0] == 8)
                            {
                                string[] strArray2 = new string[] { str, ":", Convert.ToString(Convert.ToDecimal(this._Avalue[3])), ", " };
                                str = string.Concat(strArray2);
                                str = str + "寄存器:" + Convert.ToString((this._Avalue[4] << 8) + this._Avalue[5]) + ", ";
                                int num4 = (this._Avalue[1] << 8) + this._Avalue[2];
                                str = str + "映射地址:" + Convert.ToString(num4) + ", ";
                                if (num4 >= 0x4e20)
                                {
                                    if (this._Avalue[6] == 1)
                                    {
                                        str = str + "高限报警";
                                    }
                                    else if (this._Avalue[6] == 2)
                                    {
                                        str = str + "低限报警";
                                    }
                                    else
                                    {
                                        str = str + "恢复";
                                    }
                                }
                                else if (this._Avalue[6] == 1)
                                {
                                    str = str + "布尔报警";
                                }
                                else
                                {
                                    str = str + "布尔恢复";
                                }
                                str = str + ",当前值:";
                                for (int j = 0; j < 20; j++)
                                {
                                    if (this._Avalue[7 + j] == 0)
                                    {
                                        break;
                                    }
                                    str = str + Convert.ToChar(this._Avalue[7 + j]).ToString();
                                }
                            }
                            else
                            {
                                if ((this._Avalue[0] == 1) || (this._Avalue[0] == 2))
                                {
                                    string[] strArray3 = new string[] { str, Convert.ToString(Convert.ToDecimal(this._Avalue[1])), ": " };
                                    str = string.Concat(strArray3);
                                }
                                else if (this._Avalue[0] == 0)
                                {
                                    string[] strArray4 = new string[] { str, Convert.ToString(Convert.ToDecimal(this._Avalue[1])), ": " };
                                    str = string.Concat(strArray4);
                                }
                                else if (this._Avalue[0] == 5)
                                {
                                    str = str + "";
                                }
                                else
                                {
                                    str = str + ": ";
                                }
                                if (((this._Avalue[0] == 1) || (this._Avalue[0] == 3)) || (this._Avalue[0] == 4))
                                {
                                    if ((this._Avalue[2] & 0x8000) == 0x8000)
                                    {
                                        uint num3 = Convert.ToUInt32((Convert.ToUInt32(this._Avalue[2]) << 0x10) + Convert.ToUInt32(this._Avalue[3]));
                                        decimal num4 = ~(num3 - 1);
                                        decimal num5 = num4 / 100M;
                                        str = str + "报警值=-" + num5.ToString();
                                    }
                                    else
                                    {
                                        decimal num5 = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[2] << 0x10) + this._Avalue[3])) / 100M;
                                        str = str + "报警值=" + num5.ToString();
                                    }
                                }
                                else if (this._Avalue[0] == 5)
                                {
                                    decimal num5 = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[2] << 0x10) + this._Avalue[3])) / 100M;
                                    if (num5 <= 3M)
                                    {
                                        str = str + " 外部电源掉电";
                                    }
                                    if (num5 >= 6M)
                                    {
                                        str = str + " 外部电源恢复正常";
                                    }
                                }
                                else
                                {
                                    decimal num5 = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[2] << 0x10) + this._Avalue[3]));
                                    str = str + "报警值=" + num5.ToString();
                                }
                            }
                        }
                        else
                        {
                            for (num6 = 0; num6 < 4; num6 = (ushort) (num6 + 1))
                            {
                                str = str + " DO" + num6.ToString() + ":" + Convert.ToString(Convert.ToDecimal(this._Avalue[num6]));
                            }
                            if ((this._Avalue[5] <= 1) && (this._Avalue[4] == 0))
                            {
                                str = str + " DI0:" + Convert.ToString(Convert.ToDecimal(this._Avalue[5]));
                            }
                            else
                            {
                                decimal num5 = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[4] << 0x10) + this._Avalue[5]));
                                for (int k = 0; k < this._Avalue.Length; k++)
                                {
                                    Trace.WriteLine(this._Avalue[k]);
                                }
                                str = str + " 计数值0=" + num5.ToString();
                            }
                            for (int k = 0; k < 3; k++)
                            {
                                if (this._Avalue[6 + k] == 0xffff)
                                {
                                    decimal num5 = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[0x1b + (2 * k)] << 0x10) + this._Avalue[0x1c + (2 * k)]));
                                    string[] strArray7 = new string[] { str, " 计数值", Convert.ToString((int) (k + 1)), "=", num5.ToString() };
                                    str = string.Concat(strArray7);
                                }
                                else
                                {
                                    string[] strArray6 = new string[] { str, " DI", Convert.ToString((int) (k + 1)), ":", Convert.ToString(Convert.ToDecimal(this._Avalue[6 + k])) };
                                    str = string.Concat(strArray6);
                                }
                            }
                            for (int k = 4; k < 8; k++)
                            {
                                str = str + " DI" + k.ToString() + ":" + Convert.ToString(Convert.ToDecimal(this._Avalue[k + 5]));
                            }
                            for (int k = 0; k < 6; k++)
                            {
                                if ((this._Avalue[(k * 2) + 13] & 0x8000) == 0x8000)
                                {
                                    uint num3 = Convert.ToUInt32((Convert.ToUInt32(this._Avalue[(k * 2) + 13]) << 0x10) + Convert.ToUInt32(this._Avalue[(k * 2) + 14]));
                                    decimal num4 = ~(num3 - 1);
                                    decimal num5 = num4 / 100M;
                                    str = str + " AI" + k.ToString() + ":-" + num5.ToString();
                                }
                                else
                                {
                                    decimal num5 = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[(k * 2) + 13] << 0x10) + this._Avalue[(k * 2) + 14])) / 100M;
                                    str = str + " AI" + k.ToString() + ":" + num5.ToString();
                                }
                            }
                            if ((this._Avalue[0x19] & 0x8000) == 0x8000)
                            {
                                uint num3 = Convert.ToUInt32((Convert.ToUInt32(0xffff) << 0x10) + Convert.ToUInt32(this._Avalue[0x19]));
                                decimal num4 = ~(num3 - 1);
                                decimal num5 = num4 / 100M;
                                str = str + " 温度:-" + num5.ToString();
                            }
                            else
                            {
                                decimal num5 = Convert.ToDecimal(Convert.ToUInt32(this._Avalue[0x19])) / 100M;
                                str = str + " 温度:" + num5.ToString();
                            }
                            if ((this._Avalue[0x1a] & 0x8000) == 0x8000)
                            {
                                uint num3 = Convert.ToUInt32((Convert.ToUInt32(0xffff) << 0x10) + Convert.ToUInt32(this._Avalue[0x1a]));
                                decimal num4 = ~(num3 - 1);
                                decimal num5 = num4 / 100M;
                                str = str + " 湿度:-" + num5.ToString() + " ";
                            }
                            else
                            {
                                decimal num5 = Convert.ToDecimal(Convert.ToUInt32(this._Avalue[0x1a])) / 100M;
                                str = str + " 湿度:" + num5.ToString() + " ";
                            }
                        }
                        this._RecordStr = str;
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                return result;
            }
        }

        public class RegOperatingRecords
        {
            private const int History_Clear = 0x2b4;
            private ushort _clear;
            private ushort _RecordNum;
            private OperatingRecord[] _Record;

            public ushort clear
            {
                get
                {
                    return this._clear;
                }
                set
                {
                    this._clear = value;
                }
            }

            public ushort RecordNum
            {
                get
                {
                    return this._RecordNum;
                }
                set
                {
                    this._RecordNum = value;
                }
            }

            public OperatingRecord[] Record =>
                this._Record;

            public RegOperatingRecords()
            {
                this._Record = new OperatingRecord[this._RecordNum];
            }

            public void RegOperatingRecordsSet(byte _Addr, Modbus mb)
            {
                this._clear = 0;
                this._RecordNum = 0;
            }

            public MODBUSRESULT Read()
            {
                MODBUSRESULT result;
                string modbus_loopRegValue = "";
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), 4, 0x400, 0x5b, out modbus_loopRegValue);
                if (result == MODBUSRESULT.OK)
                {
                    string[] strArray;
                    try
                    {
                        string str6;
                        this._RecordNum = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 0, 1), 0x10);
                        this._Record = new OperatingRecord[this._RecordNum];
                        for (int i = 0; i < this._RecordNum; i++)
                        {
                            this._Record[i] = new OperatingRecord();
                            this._Record[i].ID = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, (i * 9) + 1, 1), 0x10);
                            this._Record[i].OperatingToSet = decimal.Parse(Modbus.GetRegValue(modbus_loopRegValue, (i * 9) + 2, 2)) / 100M;
                            str6 = Modbus.GetRegValue(modbus_loopRegValue, (i * 9) + 4, 3);
                            strArray = new string[] { "20", str6.Substring(0, 2), "-", str6.Substring(2, 2), "-", str6.Substring(4, 2), " ", str6.Substring(6, 2), ":", str6.Substring(8, 2), ":", str6.Substring(10, 2) };
                            this._Record[i].OperatingTime = DateTime.Parse(string.Concat(strArray));
                            this._Record[i].OperatingTotal = decimal.Parse(Modbus.GetRegValue(modbus_loopRegValue, (i * 9) + 7, 3));
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                return result;
            }

            public MODBUSRESULT WriteInquiry()
            {
                string str = "";
                str = this._clear.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x2b4, str);
            }
        }

        public class Slave
        {
            private const int A_MODBUS_HLD_CTRL = 0x22e;
            private const int A_MODBUS_COIL_CTRL = 0x22f;
            private const ushort AddWrite_Save = 0x4f;
            public byte modubs_ctrl_hld_cmd;
            public byte modubs_ctrl_coil_cmd;
            public readonly int MaxSlaveListLen = 0x10;
            public readonly int MaxSlaveByteLen = 0x10;
            public readonly int MaxRegListLen = 320;
            public readonly int MaxRegByteLen = 0x100;
            public readonly int A_DevInfo = (50 * RemoteMCU.FlashDataPage);
            public readonly int A_RegInfo = (100 * RemoteMCU.FlashDataPage);

            public int DEVFUNC_ADDR(int ptr)
            {
                return (this.A_DevInfo + (ptr * this.MaxSlaveByteLen));
            }

            public byte HexToByte(string str)
            {
                return Convert.ToByte("0x" + str, 0x10);
            }

            public uint HexToUInt32(string str)
            {
                return Convert.ToUInt32("0x" + str, 0x10);
            }

            public ushort HexToUInt16(string str)
            {
                return Convert.ToUInt16("0x" + str, 0x10);
            }

            public int REG_ADDR(int ptr)
            {
                return (this.A_RegInfo + (ptr * RemoteMCU.FlashDataPage));
            }

            public MODBUSRESULT ReadCoilCtrlCommand()
            {
                string str = "";
                MODBUSRESULT readModbusRegValue = MODBUSRESULT.UnknownError;
                byte[] array = new byte[2];
                readModbusRegValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, 0x22f, 1, out str);
                if (readModbusRegValue == MODBUSRESULT.OK)
                {
                    array[0] = Convert.ToByte(Modbus.GetByteValue(str, 0, 1), 0x10);
                    array[1] = Convert.ToByte(Modbus.GetByteValue(str, 1, 1), 0x10);
                    this.modubs_ctrl_coil_cmd = array[1];
                }
                return readModbusRegValue;
            }

            public MODBUSRESULT ReadHldCtrlCommand()
            {
                string str = "";
                MODBUSRESULT readModbusRegValue = MODBUSRESULT.UnknownError;
                byte[] array = new byte[2];
                readModbusRegValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, 0x22e, 1, out str);
                if (readModbusRegValue == MODBUSRESULT.OK)
                {
                    array[0] = Convert.ToByte(Modbus.GetByteValue(str, 0, 1), 0x10);
                    array[1] = Convert.ToByte(Modbus.GetByteValue(str, 1, 1), 0x10);
                    this.modubs_ctrl_hld_cmd = array[1];
                }
                return readModbusRegValue;
            }

            public MODBUSRESULT ReadRegInfo(int index)
            {
                string str = "";
                byte[] array = new byte[this.MaxRegByteLen];
                MODBUSRESULT result = MODBUSRESULT.UnknownError;
                Cache cache = Cache.Instance("S275-RTU");
                library library = library.Instance();
                str = RemoteMCU.LoadCustom(0x8300, (uint) this.REG_ADDR(index), 0x100);
                result = this.SendWriteString(str, 0x1200);
                if (result != MODBUSRESULT.OK)
                {
                    return result;
                }
                Thread.Sleep(50);
                this.SendReadString(0x1204, 200, out str);
                if (str.Length != 400)
                {
                    return MODBUSRESULT.DataValueInvalid;
                }
                for (int i = 0; i < 200; i++)
                {
                    array[i] = this.HexToByte(str.Substring(i * 2, 2));
                }
                RegInfo regInfo = (RegInfo) library.ByteToStruct(array, typeof(RegInfo));
                cache.AddArrReg(regInfo, index);
                return MODBUSRESULT.OK;
            }

            public MODBUSRESULT ReadSlaveList()
            {
                string str = "";
                byte[] array = new byte[0x100];
                Cache cache = Cache.Instance("S275-RTU");
                library library = library.Instance();
                MODBUSRESULT result = MODBUSRESULT.UnknownError;
                str = RemoteMCU.LoadCustom(0x8300, (uint) this.A_DevInfo, 0x100);
                result = this.SendWriteString(str, 0x1200);
                if (result != MODBUSRESULT.OK)
                {
                    return result;
                }
                Thread.Sleep(50);
                this.SendReadString(0x1204, 0x100, out str);
                if (str.Length != 0x200)
                {
                    return MODBUSRESULT.DataValueInvalid;
                }
                for (int i = 0; i < 0x100; i++)
                {
                    array[i] = this.HexToByte(str.Substring(i * 2, 2));
                }
                for (int j = 0; j < this.MaxSlaveListLen; j++)
                {
                    SlaveInfo info;
                    byte[] sourceArray = new byte[this.MaxSlaveByteLen];
                    Array.Copy(array, j * this.MaxSlaveByteLen, sourceArray, 0, this.MaxSlaveByteLen);
                    info = (SlaveInfo) library.ByteToStruct(sourceArray, typeof(SlaveInfo));
                    info.RegSeq = (ushort) library.ReadRegSeq((ushort) info.RegSeq);
                    cache.AddArrSlave(info, j);
                }
                return MODBUSRESULT.OK;
            }

            public string LoadRegInfo(int index)
            {
                string str = "";
                Cache cache = Cache.Instance("S275-RTU");
                library library = library.Instance();
                byte[] buffer = new byte[0x100];
                if (index >= this.MaxRegListLen)
                {
                    return null;
                }
                RegInfo structure = cache.ArrReg[index];
                byte[] bytes = library.StructToBytes(structure);
                for (int i = 0; i < Marshal.SizeOf<RegInfo>(structure); i++)
                {
                    buffer[i] = bytes[i];
                }
                for (int j = 0; j < Marshal.SizeOf<RegInfo>(structure); j++)
                {
                    str = str + buffer[j].ToString("X2");
                }
                return str;
            }

            public string LoadSlaveList()
            {
                string str = "";
                Cache cache = Cache.Instance("S275-RTU");
                library library = library.Instance();
                byte[] buffer = new byte[0x100];
                for (int i = 0; i < this.MaxSlaveListLen; i++)
                {
                    SlaveInfo arrSlave = cache.ArrSlave[i];
                    arrSlave.RegSeq = (ushort) library.WriteRegSeq((ushort) arrSlave.RegSeq);
                    byte[] bytes = library.StructToBytes(arrSlave);
                    for (int j = 0; j < Marshal.SizeOf<SlaveInfo>(arrSlave); j++)
                    {
                        buffer[(i * this.MaxSlaveByteLen) + j] = bytes[j];
                    }
                }
                for (int k = 0; k < 0x100; k++)
                {
                    str = str + buffer[k].ToString("X2");
                }
                return str;
            }

            public MODBUSRESULT Read()
            {
                return MODBUSRESULT.OK;
            }

            public MODBUSRESULT SendReadString(int start, int length, out string str)
            {
                MODBUSRESULT result = MODBUSRESULT.Timeout;
                string modbus_loopRegValue = "";
                string str3 = "";
                if (length > 250)
                {
                    int num2 = length / 4;
                    for (int j = 0; j < 3; j++)
                    {
                        result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, (ushort) start, (ushort) num2, out modbus_loopRegValue);
                        if (result == MODBUSRESULT.OK)
                        {
                            modbus_loopRegValue = modbus_loopRegValue.Substring(6);
                            modbus_loopRegValue = modbus_loopRegValue.Substring(0, modbus_loopRegValue.Length - 4);
                            break;
                        }
                    }
                    for (int k = 0; k < 3; k++)
                    {
                        result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, (ushort) (start + num2), (ushort) (((length + 1) / 2) - num2), out str3);
                        if (result == MODBUSRESULT.OK)
                        {
                            str3 = str3.Substring(6);
                            str3 = str3.Substring(0, str3.Length - 4);
                            break;
                        }
                    }
                    str = modbus_loopRegValue + str3;
                    return result;
                }
                for (int i = 0; i < 3; i++)
                {
                    result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, (ushort) start, (ushort) ((length + 1) / 2), out modbus_loopRegValue);
                    if (result == MODBUSRESULT.OK)
                    {
                        modbus_loopRegValue = modbus_loopRegValue.Substring(6);
                        modbus_loopRegValue = modbus_loopRegValue.Substring(0, modbus_loopRegValue.Length - 4);
                        break;
                    }
                }
                str = modbus_loopRegValue;
                return result;
            }

            public void SlaveSet(byte _Addr, Modbus mb)
            {
            }

            public MODBUSRESULT SendWriteString(string str, int start)
            {
                int num2 = (str.Length / 4) * 2;
                MODBUSRESULT result = MODBUSRESULT.Timeout;
                if (num2 > 250)
                {
                    string str2 = str.Substring(num2);
                    for (int j = 0; j < 3; j++)
                    {
                        result = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, (ushort) (start + (num2 / 4)), str2);
                        if (result == MODBUSRESULT.OK)
                        {
                            break;
                        }
                    }
                    if (result != MODBUSRESULT.OK)
                    {
                        return result;
                    }
                    str2 = str.Substring(0, str.Length - num2);
                    for (int k = 0; k < 3; k++)
                    {
                        result = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, (ushort) start, str2);
                        if (result == MODBUSRESULT.OK)
                        {
                            return result;
                        }
                    }
                    return result;
                }
                for (int i = 0; i < 3; i++)
                {
                    result = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, (ushort) start, str);
                    if (result == MODBUSRESULT.OK)
                    {
                        return result;
                    }
                }
                return result;
            }

            public string StrSub(string src, int start, int len)
            {
                return src.Substring(2 * start, 2 * len);
            }

            public MODBUSRESULT SetCoilCtrlCommand05()
            {
                string str = "";
                ushort num = 0;
                str = num.ToString("X4");
                RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x22f, str);
                num = 1;
                str = num.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x4f, str);
            }

            public MODBUSRESULT SetCoilCtrlCommand15()
            {
                string str = "";
                ushort num = 1;
                str = num.ToString("X4");
                RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x22f, str);
                num = 1;
                str = num.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x4f, str);
            }

            public MODBUSRESULT SetHldCtrlCommand06()
            {
                string str = "";
                ushort num = 0;
                str = num.ToString("X4");
                RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x22e, str);
                num = 1;
                str = num.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x4f, str);
            }

            public MODBUSRESULT SetHldCtrlCommand16()
            {
                string str = "";
                ushort num = 1;
                str = num.ToString("X4");
                RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x22e, str);
                num = 1;
                str = num.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x4f, str);
            }

            public MODBUSRESULT Write()
            {
                string str = "";
                string str2 = "";
                MODBUSRESULT result = MODBUSRESULT.Timeout;
                Cache cache = Cache.Instance("S275-RTU");
                int num2 = 0;
                str = this.LoadSlaveList();
                str2 = RemoteMCU.LoadCustom(0x8200, (uint) this.A_DevInfo, str.Length / 2);
                str = str.Insert(0, str2);
                result = this.SendWriteString(str, 0x1200);
                if (result != MODBUSRESULT.OK)
                {
                    return result;
                }
                for (int i = 0; i < this.MaxSlaveListLen; i++)
                {
                    SlaveInfo arrSlave = cache.ArrSlave[i];
                    num2 = 0;
                    if (((arrSlave.TarId != 0) && (arrSlave.TarId < 250)) && ((arrSlave.FunCode > 0) && (arrSlave.FunCode <= 0x10)))
                    {
                        int num4 = cache.Get_RegInfoaddr(i, arrSlave.RegSeq);
                        if (num4 < this.MaxRegListLen)
                        {
                            for (int j = num4; (j < (num4 + arrSlave.len)) && (j < this.MaxRegListLen); j++)
                            {
                                str = this.LoadRegInfo(j);
                                str2 = RemoteMCU.LoadCustom(0x8200, (uint) this.REG_ADDR(j), str.Length / 2);
                                str = str.Insert(0, str2);
                                result = this.SendWriteString(str, 0x1200);
                                if (result != MODBUSRESULT.OK)
                                {
                                    num2++;
                                    if (num2 <= 3)
                                    {
                                        j--;
                                        continue;
                                    }
                                    return MODBUSRESULT.DataFormatError;
                                }
                            }
                        }
                    }
                }
                return MODBUSRESULT.OK;
            }
        }

        public class AlarmRecord
        {
            private ushort _ID;
            private DateTime _AlarmTime;
            private ushort _AlarmType;
            private ushort _Avalue;

            public ushort ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    this._ID = value;
                }
            }

            public DateTime AlarmTime
            {
                get
                {
                    return this._AlarmTime;
                }
                set
                {
                    this._AlarmTime = value;
                }
            }

            public ushort AlarmType
            {
                get
                {
                    return this._AlarmType;
                }
                set
                {
                    this._AlarmType = value;
                }
            }

            public ushort Avalue
            {
                get
                {
                    return this._Avalue;
                }
                set
                {
                    this._Avalue = value;
                }
            }
        }

        public class OperatingRecord
        {
            private ushort _ID;
            private decimal _OperatingToSet;
            private DateTime _OperatingTime;
            private decimal _OperatingTotal;

            public ushort ID
            {
                get
                {
                    return this._ID;
                }
                set
                {
                    this._ID = value;
                }
            }

            public decimal OperatingToSet
            {
                get
                {
                    return this._OperatingToSet;
                }
                set
                {
                    this._OperatingToSet = value;
                }
            }

            public DateTime OperatingTime
            {
                get
                {
                    return this._OperatingTime;
                }
                set
                {
                    this._OperatingTime = value;
                }
            }

            public decimal OperatingTotal
            {
                get
                {
                    return this._OperatingTotal;
                }
                set
                {
                    this._OperatingTotal = value;
                }
            }
        }

        public enum VALVESTATE
        {
            ON,
            OFF
        }
    }
}
