/*
 * Reads stored records and slave configuration from a remote controller over Modbus, using the
 * shared RemoteMCU.objMB link and the RemoteMCU.Addr station address, and decodes the register hex
 * into strings, typed records or cache entries. RegRecordsStr.Read turns one 100-register record
 * into a readable line, and RegOperatingRecords.Read unpacks a block of fixed-size operating
 * records. Slave moves the 16-slot slave list and up to 320 register entries between the named
 * Cache instance and device memory. It does this through a window at register 0x1200: a LoadCustom
 * header is written there, and for reads the data is then read back from 0x1204 after a 50 ms
 * pause. The control-command setters write a value and then write 1 to register 0x4F, in that
 * order.
 */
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
            /// <summary>
            /// Reads one record with function 3 and turns it into _RecordStr. Register 0 holds the
            /// kind, registers 1 to 6 the timestamp, and registers 7 onward the payload in _Avalue.
            /// Returns OK only when every step parses. Any exception becomes DataFormatError, but
            /// fields already assigned before the failure keep their new values.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string modbus_loopRegValue = "";
                // Asks for 100 registers, so offsets 0 to 99 are available to the GetRegValue
                // calls below; the payload copy reaches offset 97.
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), 3, History_SEND_OK_address, 100, out modbus_loopRegValue);
                if (result == MODBUSRESULT.OK)
                {
                    ushort channel;
                    try
                    {
                        string line = "";
                        // The kind sits in the high byte of register 0. For example, a register
                        // value of 0x0100 shifted right by 8 gives 1, which means an alarm record.
                        this._AlarmType = Convert.ToUInt16((ushort) (Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 0, 1), 0x10) >> 8));
                        // Starts from the current time and shifts each component by the difference
                        // to the decoded field. As a result, the sub-second part and the Kind come
                        // from DateTime.Now.
                        DateTime now = DateTime.Now;
                        int field = 0;
                        field = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 1, 1), 0x10);
                        // Years outside 0x76C..0x834 are replaced by 0x76C rather than rejected,
                        // so a blank register still yields a valid DateTime.
                        if ((field > 0x834) || (field < 0x76c))
                        {
                            field = 0x76c;
                        }
                        // Year is set before month and month before day because AddYears and
                        // AddMonths clamp the day to the target month's length. Setting the day
                        // last restores the decoded day. A day larger than the month's length
                        // rolls into the next month through AddDays.
                        now = now.AddYears(field - now.Year);
                        field = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 2, 1), 0x10);
                        // A month of 0 or above 12 becomes 1. For example, a register reading 13
                        // gives January.
                        if ((field > 12) || (field == 0))
                        {
                            field = 1;
                        }
                        now = now.AddMonths(field - now.Month);
                        field = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 3, 1), 0x10);
                        // A day of 0 or above 31 becomes 1. This check does not depend on the
                        // month.
                        if ((field > 0x1f) || (field == 0))
                        {
                            field = 1;
                        }
                        now = now.AddDays((double) (field - now.Day));
                        field = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 4, 1), 0x10);
                        // Hour, minute and second are not range-checked. A decoded hour of 25, for
                        // example, is added as a difference and carries into the next day at 01.
                        now = now.AddHours((double) (field - now.Hour));
                        field = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 5, 1), 0x10);
                        now = now.AddMinutes((double) (field - now.Minute));
                        field = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 6, 1), 0x10);
                        now = now.AddSeconds((double) (field - now.Second));
                        this._AlarmTime = now;
                        line = this._AlarmTime.ToString() + ",";
                        // Kind 1 is labelled as an alarm record and kind 2 as an operation record.
                        // Any other value, 0 included, gets the history-record label and is later
                        // decoded as the full I/O snapshot.
                        if (this._AlarmType == 1)
                        {
                            line = line + " 报警记录; ";
                        }
                        else if (this._AlarmType == 2)
                        {
                            line = line + " 操作记录; ";
                        }
                        else
                        {
                            line = line + " 历史记录; ";
                        }
                        // Copies 0x5B (91) payload registers, offsets 7 to 97, so _Avalue needs
                        // room for at least 91 values.
                        for (int i = 0; i < 0x5b; i++)
                        {
                            this._Avalue[i] = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 7 + i, 1), 0x10);
                        }
                        // Alarm and operation records share one payload layout: _Avalue[0] is the
                        // source kind, and the meaning of the following words depends on it.
                        if ((this._AlarmType == 1) || (this._AlarmType == 2))
                        {
                            // Appends a label for the source kind. Kind 5 adds nothing here. Every
                            // value of 8 and above gets the slave label, but only exactly 8 takes
                            // the slave branch below; values above 8 fall through to the generic
                            // branch.
                            switch (this._Avalue[0])
                            {
                                case 0:
                                    line = line + " DI";
                                    break;

                                case 1:
                                    line = line + " AI";
                                    break;

                                case 2:
                                    line = line + " DO";
                                    break;

                                case 3:
                                    line = line + " 温度";
                                    break;

                                case 4:
                                    line = line + " 湿度";
                                    break;

                                case 5:
                                    line = line + "";
                                    break;

                                case 6:
                                    line = line + " GPRS";
                                    break;

                                case 7:
                                    line = line + " 布撤防";
                                    break;

                                case 8:
                                    line = line + " 从机";
                                    break;

                                default:
                                    line = line + " 从机";
                                    break;
                            }
                            // For a slave event, the layout is: word 3 is printed first, words 4
                            // and 5 form the register number, words 1 and 2 form the mapped
                            // address, word 6 is the event code, and words 7 onward hold text.
                            if (this._Avalue[0] == 8)
                            {
                                string[] parts = new string[] { line, ":", Convert.ToString(Convert.ToDecimal(this._Avalue[3])), ", " };
                                line = string.Concat(parts);
                                // High and low words are joined as byte pairs, not 16-bit halves.
                                // For example, words 4 = 0x01 and 5 = 0x02 give register 0x0102
                                // (258).
                                line = line + "寄存器:" + Convert.ToString((this._Avalue[4] << 8) + this._Avalue[5]) + ", ";
                                int address = (this._Avalue[1] << 8) + this._Avalue[2];
                                line = line + "映射地址:" + Convert.ToString(address) + ", ";
                                // A mapped address of 0x4E20 or above is treated as an analog
                                // point with high-limit (1), low-limit (2) or recovery events.
                                // Below that, it is a boolean point where 1 means alarm and
                                // anything else means recovery.
                                if (address >= 0x4e20)
                                {
                                    if (this._Avalue[6] == 1)
                                    {
                                        line = line + "高限报警";
                                    }
                                    else if (this._Avalue[6] == 2)
                                    {
                                        line = line + "低限报警";
                                    }
                                    else
                                    {
                                        line = line + "恢复";
                                    }
                                }
                                else if (this._Avalue[6] == 1)
                                {
                                    line = line + "布尔报警";
                                }
                                else
                                {
                                    line = line + "布尔恢复";
                                }
                                line = line + ",当前值:";
                                // The current value is stored as up to 20 registers, one character
                                // per register. Reading stops at the first zero register, so a
                                // value 20 characters long has no terminator.
                                for (int j = 0; j < 20; j++)
                                {
                                    if (this._Avalue[7 + j] == 0)
                                    {
                                        break;
                                    }
                                    line = line + Convert.ToChar(this._Avalue[7 + j]).ToString();
                                }
                            }
                            else
                            {
                                // Kinds 0, 1 and 2 print the channel number from word 1 before the
                                // colon. Kind 5 adds no separator, and every other kind gets a
                                // bare colon.
                                if ((this._Avalue[0] == 1) || (this._Avalue[0] == 2))
                                {
                                    string[] parts = new string[] { line, Convert.ToString(Convert.ToDecimal(this._Avalue[1])), ": " };
                                    line = string.Concat(parts);
                                }
                                else if (this._Avalue[0] == 0)
                                {
                                    string[] parts = new string[] { line, Convert.ToString(Convert.ToDecimal(this._Avalue[1])), ": " };
                                    line = string.Concat(parts);
                                }
                                else if (this._Avalue[0] == 5)
                                {
                                    line = line + "";
                                }
                                else
                                {
                                    line = line + ": ";
                                }
                                // For kinds 1, 3 and 4, words 2 and 3 form a signed 32-bit value
                                // in hundredths. When the sign bit of the high word is set, ~(raw
                                // - 1) gives the two's-complement magnitude. For example, 0xFFFF,
                                // 0xFF9C gives raw 0xFFFFFF9C; minus 1 gives 0xFFFFFF9B, whose
                                // complement is 0x64 = 100, printed as -1.
                                if (((this._Avalue[0] == 1) || (this._Avalue[0] == 3)) || (this._Avalue[0] == 4))
                                {
                                    if ((this._Avalue[2] & 0x8000) == 0x8000)
                                    {
                                        uint raw = Convert.ToUInt32((Convert.ToUInt32(this._Avalue[2]) << 0x10) + Convert.ToUInt32(this._Avalue[3]));
                                        decimal magnitude = ~(raw - 1);
                                        decimal value = magnitude / 100M;
                                        line = line + "报警值=-" + value.ToString();
                                    }
                                    else
                                    {
                                        // The high word is below 0x8000 on this path, so shifting
                                        // it left 16 bits stays within a positive int.
                                        decimal value = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[2] << 0x10) + this._Avalue[3])) / 100M;
                                        line = line + "报警值=" + value.ToString();
                                    }
                                }
                                else if (this._Avalue[0] == 5)
                                {
                                    // Kind 5 compares the scaled value with two thresholds. At 3
                                    // or less it reports external power lost, and at 6 or more it
                                    // reports power restored. Values strictly between 3 and 6 add
                                    // no text.
                                    decimal value = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[2] << 0x10) + this._Avalue[3])) / 100M;
                                    if (value <= 3M)
                                    {
                                        line = line + " 外部电源掉电";
                                    }
                                    if (value >= 6M)
                                    {
                                        line = line + " 外部电源恢复正常";
                                    }
                                }
                                else
                                {
                                    // The remaining kinds (0, 2, 6, 7 and any above 8) print words
                                    // 2 and 3 as an unsigned 32-bit value without dividing by 100.
                                    decimal value = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[2] << 0x10) + this._Avalue[3]));
                                    line = line + "报警值=" + value.ToString();
                                }
                            }
                        }
                        else
                        {
                            // A history record is a fixed snapshot. Words 0–3 are DO0–DO3, 4–5 are
                            // DI0 or counter 0, 6–8 are DI1–DI3 or a counter flag, 9–12 are
                            // DI4–DI7, 13–24 are six signed 32-bit AI values, 25 is temperature,
                            // 26 is humidity, and 27–32 hold counters 1–3.
                            for (channel = 0; channel < 4; channel = (ushort) (channel + 1))
                            {
                                line = line + " DO" + channel.ToString() + ":" + Convert.ToString(Convert.ToDecimal(this._Avalue[channel]));
                            }
                            // DI0 is shown as a plain input only when word 4 is 0 and word 5 is 0
                            // or 1. Any other pair is read as 32-bit counter 0, and the whole
                            // payload is traced for diagnosis.
                            if ((this._Avalue[5] <= 1) && (this._Avalue[4] == 0))
                            {
                                line = line + " DI0:" + Convert.ToString(Convert.ToDecimal(this._Avalue[5]));
                            }
                            else
                            {
                                decimal value = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[4] << 0x10) + this._Avalue[5]));
                                for (int k = 0; k < this._Avalue.Length; k++)
                                {
                                    Trace.WriteLine(this._Avalue[k]);
                                }
                                line = line + " 计数值0=" + value.ToString();
                            }
                            for (int k = 0; k < 3; k++)
                            {
                                // A value of 0xFFFF in DI slot k marks that input as a counter.
                                // Its 32-bit count is then read from words 27+2k and 28+2k; for k
                                // = 0, that is words 27 and 28.
                                if (this._Avalue[6 + k] == 0xffff)
                                {
                                    decimal value = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[0x1b + (2 * k)] << 0x10) + this._Avalue[0x1c + (2 * k)]));
                                    string[] parts = new string[] { line, " 计数值", Convert.ToString((int) (k + 1)), "=", value.ToString() };
                                    line = string.Concat(parts);
                                }
                                else
                                {
                                    string[] parts = new string[] { line, " DI", Convert.ToString((int) (k + 1)), ":", Convert.ToString(Convert.ToDecimal(this._Avalue[6 + k])) };
                                    line = string.Concat(parts);
                                }
                            }
                            for (int k = 4; k < 8; k++)
                            {
                                line = line + " DI" + k.ToString() + ":" + Convert.ToString(Convert.ToDecimal(this._Avalue[k + 5]));
                            }
                            for (int k = 0; k < 6; k++)
                            {
                                // Each AI channel k uses words 13+2k (high) and 14+2k (low),
                                // decoded the same way as the signed alarm value: two's
                                // complement, then divided by 100.
                                if ((this._Avalue[(k * 2) + 13] & 0x8000) == 0x8000)
                                {
                                    uint raw = Convert.ToUInt32((Convert.ToUInt32(this._Avalue[(k * 2) + 13]) << 0x10) + Convert.ToUInt32(this._Avalue[(k * 2) + 14]));
                                    decimal magnitude = ~(raw - 1);
                                    decimal value = magnitude / 100M;
                                    line = line + " AI" + k.ToString() + ":-" + value.ToString();
                                }
                                else
                                {
                                    decimal value = Convert.ToDecimal(Convert.ToUInt32((this._Avalue[(k * 2) + 13] << 0x10) + this._Avalue[(k * 2) + 14])) / 100M;
                                    line = line + " AI" + k.ToString() + ":" + value.ToString();
                                }
                            }
                            // Temperature is a single signed 16-bit word. Putting 0xFFFF in the
                            // high half sign-extends it to 32 bits before taking the magnitude.
                            // For example, 0xFF38 becomes 0xFFFFFF38; minus 1 is 0xFFFFFF37, whose
                            // complement is 0xC8 = 200, printed as -2.
                            if ((this._Avalue[0x19] & 0x8000) == 0x8000)
                            {
                                uint raw = Convert.ToUInt32((Convert.ToUInt32(0xffff) << 0x10) + Convert.ToUInt32(this._Avalue[0x19]));
                                decimal magnitude = ~(raw - 1);
                                decimal value = magnitude / 100M;
                                line = line + " 温度:-" + value.ToString();
                            }
                            else
                            {
                                decimal value = Convert.ToDecimal(Convert.ToUInt32(this._Avalue[0x19])) / 100M;
                                line = line + " 温度:" + value.ToString();
                            }
                            // Humidity uses the same signed 16-bit decoding as temperature, and a
                            // trailing space ends the line.
                            if ((this._Avalue[0x1a] & 0x8000) == 0x8000)
                            {
                                uint raw = Convert.ToUInt32((Convert.ToUInt32(0xffff) << 0x10) + Convert.ToUInt32(this._Avalue[0x1a]));
                                decimal magnitude = ~(raw - 1);
                                decimal value = magnitude / 100M;
                                line = line + " 湿度:-" + value.ToString() + " ";
                            }
                            else
                            {
                                decimal value = Convert.ToDecimal(Convert.ToUInt32(this._Avalue[0x1a])) / 100M;
                                line = line + " 湿度:" + value.ToString() + " ";
                            }
                        }
                        // _RecordStr is replaced only after the whole line has been built, so a
                        // parse failure leaves the previous string in place.
                        this._RecordStr = line;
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

        /// <summary>
        /// Holds the operating-record block read from the device. _clear is the value that
        /// WriteInquiry writes to register 0x2B4.
        /// </summary>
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
                // _RecordNum is still 0 during construction, so Record starts as an empty array
                // until Read sizes it.
                this._Record = new OperatingRecord[this._RecordNum];
            }

            /// <summary>
            /// Resets the two counters. Both arguments are ignored, and the current Record array is
            /// left as it is.
            /// </summary>
            public void RegOperatingRecordsSet(byte _Addr, Modbus mb)
            {
                this._clear = 0;
                this._RecordNum = 0;
            }

            /// <summary>
            /// Reads 0x5B input registers (function 4) from 0x400. Register 0 is the record count,
            /// and each record takes nine registers starting at 1 + 9i. That fits the count plus up
            /// to 10 records. Any parse exception gives DataFormatError.
            /// </summary>
            public MODBUSRESULT Read()
            {
                MODBUSRESULT result;
                string modbus_loopRegValue = "";
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), 4, 0x400, 0x5b, out modbus_loopRegValue);
                if (result == MODBUSRESULT.OK)
                {
                    string[] parts;
                    try
                    {
                        string time;
                        this._RecordNum = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, 0, 1), 0x10);
                        // The array is replaced on every successful read. If a later record fails
                        // to parse, the earlier records stay filled and the rest stay null.
                        this._Record = new OperatingRecord[this._RecordNum];
                        for (int i = 0; i < this._RecordNum; i++)
                        {
                            this._Record[i] = new OperatingRecord();
                            this._Record[i].ID = Convert.ToUInt16(Modbus.GetRegValue(modbus_loopRegValue, (i * 9) + 1, 1), 0x10);
                            // The two registers' hex text is parsed as a decimal number, so only
                            // the digits 0–9 are accepted. The result is then divided by 100; for
                            // example, text "00001250" becomes 12.5.
                            this._Record[i].OperatingToSet = decimal.Parse(Modbus.GetRegValue(modbus_loopRegValue, (i * 9) + 2, 2)) / 100M;
                            time = Modbus.GetRegValue(modbus_loopRegValue, (i * 9) + 4, 3);
                            // The three time registers give 12 hex characters, read as two-digit
                            // year, month, day, hour, minute and second. "20" is prefixed to the
                            // year before DateTime.Parse.
                            parts = new string[] { "20", time.Substring(0, 2), "-", time.Substring(2, 2), "-", time.Substring(4, 2), " ", time.Substring(6, 2), ":", time.Substring(8, 2), ":", time.Substring(10, 2) };
                            this._Record[i].OperatingTime = DateTime.Parse(string.Concat(parts));
                            // The three total registers are parsed as decimal text without
                            // scaling, just like the setpoint digits but without dividing by 100.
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
                string hex = "";
                // _clear is sent as one register: four uppercase hex digits, with function 0x10,
                // to the same address as the History_Clear constant.
                hex = this._clear.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x2b4, hex);
            }
        }

        /// <summary>
        /// Transfers the slave list and register entries between Cache and device memory, and sets
        /// the control-mode registers. Device memory addresses come from RemoteMCU.FlashDataPage
        /// multiples. Every transfer goes through SendWriteString and SendReadString with up to 3
        /// attempts each.
        /// </summary>
        public class Slave
        {
            private const int A_MODBUS_HLD_CTRL = 0x22e;
            private const int A_MODBUS_COIL_CTRL = 0x22f;
            private const ushort AddWrite_Save = 0x4f;
            public byte modubs_ctrl_hld_cmd;
            public byte modubs_ctrl_coil_cmd;
            /// <summary>
            /// 16 slots of 16 bytes each make up the 0x100-byte slave-list block that ReadSlaveList
            /// and LoadSlaveList exchange.
            /// </summary>
            public readonly int MaxSlaveListLen = 0x10;
            public readonly int MaxSlaveByteLen = 0x10;
            public readonly int MaxRegListLen = 320;
            public readonly int MaxRegByteLen = 0x100;
            public readonly int A_DevInfo = (50 * RemoteMCU.FlashDataPage);
            public readonly int A_RegInfo = (100 * RemoteMCU.FlashDataPage);

            /// <summary>
            /// Returns the address of slave slot ptr inside the slave-list block; for example, slot
            /// 2 is A_DevInfo + 32.
            /// </summary>
            public int DEVFUNC_ADDR(int ptr)
            {
                return (this.A_DevInfo + (ptr * this.MaxSlaveByteLen));
            }

            /// <summary>
            /// Convert.ToByte with base 16 accepts the "0x" prefix. Characters that are not hex
            /// throw FormatException, and values above 0xFF throw OverflowException.
            /// </summary>
            public byte HexToByte(string hex)
            {
                return Convert.ToByte("0x" + hex, 0x10);
            }

            public uint HexToUInt32(string hex)
            {
                return Convert.ToUInt32("0x" + hex, 0x10);
            }

            public ushort HexToUInt16(string hex)
            {
                return Convert.ToUInt16("0x" + hex, 0x10);
            }

            /// <summary>
            /// Each register entry occupies one FlashDataPage, so entry ptr starts ptr pages after
            /// A_RegInfo.
            /// </summary>
            public int REG_ADDR(int ptr)
            {
                return (this.A_RegInfo + (ptr * RemoteMCU.FlashDataPage));
            }

            public MODBUSRESULT ReadCoilCtrlCommand()
            {
                string hex = "";
                MODBUSRESULT readModbusRegValue = MODBUSRESULT.UnknownError;
                byte[] bytes = new byte[2];
                // Reads the single coil-control register and keeps the byte that GetByteValue
                // returns at index 1.
                readModbusRegValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, 0x22f, 1, out hex);
                if (readModbusRegValue == MODBUSRESULT.OK)
                {
                    bytes[0] = Convert.ToByte(Modbus.GetByteValue(hex, 0, 1), 0x10);
                    bytes[1] = Convert.ToByte(Modbus.GetByteValue(hex, 1, 1), 0x10);
                    this.modubs_ctrl_coil_cmd = bytes[1];
                }
                return readModbusRegValue;
            }

            public MODBUSRESULT ReadHldCtrlCommand()
            {
                string hex = "";
                MODBUSRESULT readModbusRegValue = MODBUSRESULT.UnknownError;
                byte[] bytes = new byte[2];
                readModbusRegValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, 0x22e, 1, out hex);
                if (readModbusRegValue == MODBUSRESULT.OK)
                {
                    bytes[0] = Convert.ToByte(Modbus.GetByteValue(hex, 0, 1), 0x10);
                    bytes[1] = Convert.ToByte(Modbus.GetByteValue(hex, 1, 1), 0x10);
                    this.modubs_ctrl_hld_cmd = bytes[1];
                }
                return readModbusRegValue;
            }

            /// <summary>
            /// Fetches register entry index from the device into the cache. The steps must run in
            /// this order: write a read header for 0x100 bytes at the entry address into 0x1200,
            /// wait 50 ms, then read 200 bytes back from 0x1204.
            /// </summary>
            public MODBUSRESULT ReadRegInfo(int index)
            {
                string hex = "";
                byte[] bytes = new byte[this.MaxRegByteLen];
                MODBUSRESULT result = MODBUSRESULT.UnknownError;
                Cache cache = Cache.Instance("S275-RTU");
                library library = library.Instance();
                hex = RemoteMCU.LoadCustom(0x8300, (uint) this.REG_ADDR(index), 0x100);
                result = this.SendWriteString(hex, 0x1200);
                if (result != MODBUSRESULT.OK)
                {
                    return result;
                }
                Thread.Sleep(50);
                // The read status is not checked directly; the 400-character length test below
                // rejects an empty or unstripped response instead.
                this.SendReadString(0x1204, 200, out hex);
                if (hex.Length != 400)
                {
                    return MODBUSRESULT.DataValueInvalid;
                }
                // Only the first 200 bytes are filled. The rest of the 256-byte buffer stays zero
                // before it is converted to RegInfo.
                for (int i = 0; i < 200; i++)
                {
                    bytes[i] = this.HexToByte(hex.Substring(i * 2, 2));
                }
                RegInfo regInfo = (RegInfo) library.ByteToStruct(bytes, typeof(RegInfo));
                cache.AddArrReg(regInfo, index);
                return MODBUSRESULT.OK;
            }

            public MODBUSRESULT ReadSlaveList()
            {
                string hex = "";
                byte[] bytes = new byte[0x100];
                Cache cache = Cache.Instance("S275-RTU");
                library library = library.Instance();
                MODBUSRESULT result = MODBUSRESULT.UnknownError;
                // Same header-then-read sequence as ReadRegInfo, but covering the whole 0x100-byte
                // slave list at A_DevInfo.
                hex = RemoteMCU.LoadCustom(0x8300, (uint) this.A_DevInfo, 0x100);
                result = this.SendWriteString(hex, 0x1200);
                if (result != MODBUSRESULT.OK)
                {
                    return result;
                }
                Thread.Sleep(50);
                // A length of 0x100 bytes exceeds 250, so SendReadString splits the request into
                // two reads of 64 registers each.
                this.SendReadString(0x1204, 0x100, out hex);
                if (hex.Length != 0x200)
                {
                    return MODBUSRESULT.DataValueInvalid;
                }
                for (int i = 0; i < 0x100; i++)
                {
                    bytes[i] = this.HexToByte(hex.Substring(i * 2, 2));
                }
                // The block is cut into 16-byte slices, one per slot. RegSeq goes through
                // ReadRegSeq before each slice is stored in the cache.
                for (int j = 0; j < this.MaxSlaveListLen; j++)
                {
                    SlaveInfo info;
                    byte[] slaveBytes = new byte[this.MaxSlaveByteLen];
                    Array.Copy(bytes, j * this.MaxSlaveByteLen, slaveBytes, 0, this.MaxSlaveByteLen);
                    info = (SlaveInfo) library.ByteToStruct(slaveBytes, typeof(SlaveInfo));
                    info.RegSeq = (ushort) library.ReadRegSeq((ushort) info.RegSeq);
                    cache.AddArrSlave(info, j);
                }
                return MODBUSRESULT.OK;
            }

            /// <summary>
            /// Serializes cache entry index to hex, two characters per struct byte. Returns null
            /// when index is 320 or more. The struct must fit in 256 bytes, or the copy into the
            /// buffer fails.
            /// </summary>
            public string LoadRegInfo(int index)
            {
                string hex = "";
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
                    hex = hex + buffer[j].ToString("X2");
                }
                return hex;
            }

            /// <summary>
            /// Serializes all 16 cached slots into a 512-character hex string. Each slot goes at
            /// offset i*16, so a SlaveInfo larger than 16 bytes would overwrite the start of the
            /// next slot.
            /// </summary>
            public string LoadSlaveList()
            {
                string hex = "";
                Cache cache = Cache.Instance("S275-RTU");
                library library = library.Instance();
                byte[] buffer = new byte[0x100];
                for (int i = 0; i < this.MaxSlaveListLen; i++)
                {
                    SlaveInfo arrSlave = cache.ArrSlave[i];
                    // RegSeq goes through WriteRegSeq here, the write-side step that ReadSlaveList
                    // matches with ReadRegSeq.
                    arrSlave.RegSeq = (ushort) library.WriteRegSeq((ushort) arrSlave.RegSeq);
                    byte[] bytes = library.StructToBytes(arrSlave);
                    for (int j = 0; j < Marshal.SizeOf<SlaveInfo>(arrSlave); j++)
                    {
                        buffer[(i * this.MaxSlaveByteLen) + j] = bytes[j];
                    }
                }
                for (int k = 0; k < 0x100; k++)
                {
                    hex = hex + buffer[k].ToString("X2");
                }
                return hex;
            }

            /// <summary>
            /// Returns OK without contacting the device.
            /// </summary>
            public MODBUSRESULT Read()
            {
                return MODBUSRESULT.OK;
            }

            /// <summary>
            /// Reads length bytes starting at register start, as hex. Each response has its first 6
            /// and last 4 hex characters removed, so only the data bytes remain. Each read is tried
            /// up to 3 times.
            /// </summary>
            public MODBUSRESULT SendReadString(int start, int length, out string hex)
            {
                MODBUSRESULT result = MODBUSRESULT.Timeout;
                string modbus_loopRegValue = "";
                string rest = "";
                if (length > 250)
                {
                    // Requests over 250 bytes are split into two reads. The first covers length/4
                    // registers, and the second covers the rest of the rounded-up register count.
                    // For 256 bytes, that is 64 registers at start and then 128 − 64 = 64
                    // registers at start + 64.
                    int half = length / 4;
                    for (int j = 0; j < 3; j++)
                    {
                        result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, (ushort) start, (ushort) half, out modbus_loopRegValue);
                        if (result == MODBUSRESULT.OK)
                        {
                            modbus_loopRegValue = modbus_loopRegValue.Substring(6);
                            modbus_loopRegValue = modbus_loopRegValue.Substring(0, modbus_loopRegValue.Length - 4);
                            break;
                        }
                    }
                    for (int k = 0; k < 3; k++)
                    {
                        // The returned status is that of this second read only; the caller's
                        // length check is what detects a failed first half.
                        result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, (ushort) (start + half), (ushort) (((length + 1) / 2) - half), out rest);
                        if (result == MODBUSRESULT.OK)
                        {
                            rest = rest.Substring(6);
                            rest = rest.Substring(0, rest.Length - 4);
                            break;
                        }
                    }
                    hex = modbus_loopRegValue + rest;
                    return result;
                }
                for (int i = 0; i < 3; i++)
                {
                    // A single read covers (length + 1) / 2 registers; for example, 200 bytes need
                    // 100 registers.
                    result = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3, (ushort) start, (ushort) ((length + 1) / 2), out modbus_loopRegValue);
                    if (result == MODBUSRESULT.OK)
                    {
                        modbus_loopRegValue = modbus_loopRegValue.Substring(6);
                        modbus_loopRegValue = modbus_loopRegValue.Substring(0, modbus_loopRegValue.Length - 4);
                        break;
                    }
                }
                hex = modbus_loopRegValue;
                return result;
            }

            public void SlaveSet(byte _Addr, Modbus mb)
            {
            }

            /// <summary>
            /// Writes a hex string to registers from start, trying each write up to 3 times.
            /// Strings whose half-length is over 250 characters are sent in two writes. The second
            /// half goes first, at start + half/4 (four hex characters per register). The front
            /// half, which holds any LoadCustom header, goes last.
            /// </summary>
            public MODBUSRESULT SendWriteString(string hex, int start)
            {
                // half is half the character count rounded down to an even number. For 1032
                // characters, half = 516, so the tail is written at start + 129 and the first 516
                // characters are written at start.
                int half = (hex.Length / 4) * 2;
                MODBUSRESULT result = MODBUSRESULT.Timeout;
                if (half > 250)
                {
                    string part = hex.Substring(half);
                    for (int j = 0; j < 3; j++)
                    {
                        result = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, (ushort) (start + (half / 4)), part);
                        if (result == MODBUSRESULT.OK)
                        {
                            break;
                        }
                    }
                    // If the tail still fails after three tries, the front half is not sent at
                    // all.
                    if (result != MODBUSRESULT.OK)
                    {
                        return result;
                    }
                    part = hex.Substring(0, hex.Length - half);
                    for (int k = 0; k < 3; k++)
                    {
                        result = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, (ushort) start, part);
                        if (result == MODBUSRESULT.OK)
                        {
                            return result;
                        }
                    }
                    return result;
                }
                for (int i = 0; i < 3; i++)
                {
                    result = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, (ushort) start, hex);
                    if (result == MODBUSRESULT.OK)
                    {
                        return result;
                    }
                }
                return result;
            }

            /// <summary>
            /// Offsets and lengths are in bytes, two hex characters each. For example,
            /// StrSub("A1B2C3", 1, 2) returns "B2C3".
            /// </summary>
            public string StrSub(string src, int start, int len)
            {
                return src.Substring(2 * start, 2 * len);
            }

            /// <summary>
            /// Writes 0 to the coil-control register and then 1 to register 0x4F. The second write
            /// is skipped if the first one fails.
            /// </summary>
            public MODBUSRESULT SetCoilCtrlCommand05()
            {
                MODBUSRESULT fResult;
                string hex = "";
                ushort value = 0;
                hex = value.ToString("X4");
                fResult = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x22f, hex);
                if (fResult != MODBUSRESULT.OK) return fResult;
                value = 1;
                hex = value.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x4f, hex);
            }

            /// <summary>
            /// Same sequence as SetCoilCtrlCommand05, but writes 1 to the coil-control register.
            /// </summary>
            public MODBUSRESULT SetCoilCtrlCommand15()
            {
                MODBUSRESULT fResult;
                string hex = "";
                ushort value = 1;
                hex = value.ToString("X4");
                fResult = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x22f, hex);
                if (fResult != MODBUSRESULT.OK) return fResult;
                value = 1;
                hex = value.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x4f, hex);
            }

            /// <summary>
            /// Writes 0 to the holding-control register, then 1 to 0x4F, and stops at the first
            /// failure.
            /// </summary>
            public MODBUSRESULT SetHldCtrlCommand06()
            {
                MODBUSRESULT fResult;
                string hex = "";
                ushort value = 0;
                hex = value.ToString("X4");
                fResult = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x22e, hex);
                if (fResult != MODBUSRESULT.OK) return fResult;
                value = 1;
                hex = value.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x4f, hex);
            }

            /// <summary>
            /// Writes 1 to the holding-control register, then 1 to 0x4F, and stops at the first
            /// failure.
            /// </summary>
            public MODBUSRESULT SetHldCtrlCommand16()
            {
                MODBUSRESULT fResult;
                string hex = "";
                ushort value = 1;
                hex = value.ToString("X4");
                fResult = RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x22e, hex);
                if (fResult != MODBUSRESULT.OK) return fResult;
                value = 1;
                hex = value.ToString("X4");
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x4f, hex);
            }

            /// <summary>
            /// Pushes the cached configuration to the device. First it sends the whole slave list
            /// with a 0x8200 header for A_DevInfo. Then, for each valid slot, it sends that slot's
            /// register entries one by one, each with its own header at REG_ADDR(j). Write headers
            /// use 0x8200, while the read paths use 0x8300.
            /// </summary>
            public MODBUSRESULT Write()
            {
                string hex = "";
                string header = "";
                MODBUSRESULT result = MODBUSRESULT.Timeout;
                Cache cache = Cache.Instance("S275-RTU");
                int retries = 0;
                hex = this.LoadSlaveList();
                // The header carries the payload byte count, 512 hex characters / 2 = 256, and is
                // prepended so it leads the data sent to 0x1200.
                header = RemoteMCU.LoadCustom(0x8200, (uint) this.A_DevInfo, hex.Length / 2);
                hex = hex.Insert(0, header);
                result = this.SendWriteString(hex, 0x1200);
                if (result != MODBUSRESULT.OK)
                {
                    return result;
                }
                for (int i = 0; i < this.MaxSlaveListLen; i++)
                {
                    SlaveInfo arrSlave = cache.ArrSlave[i];
                    retries = 0;
                    // Only slots with TarId in 1..249 and FunCode in 1..0x10 have entries written.
                    // Any other slot is skipped.
                    if (((arrSlave.TarId != 0) && (arrSlave.TarId < 250)) && ((arrSlave.FunCode > 0) && (arrSlave.FunCode <= 0x10)))
                    {
                        // Get_RegInfoaddr gives the index of the slot's first entry. The loop then
                        // writes len entries from there, stopping at 320. For example, first = 319
                        // with len = 5 writes only entry 319. That cap also keeps LoadRegInfo from
                        // returning null.
                        int first = cache.Get_RegInfoaddr(i, arrSlave.RegSeq);
                        if (first < this.MaxRegListLen)
                        {
                            for (int j = first; (j < (first + arrSlave.len)) && (j < this.MaxRegListLen); j++)
                            {
                                hex = this.LoadRegInfo(j);
                                header = RemoteMCU.LoadCustom(0x8200, (uint) this.REG_ADDR(j), hex.Length / 2);
                                hex = hex.Insert(0, header);
                                result = this.SendWriteString(hex, 0x1200);
                                if (result != MODBUSRESULT.OK)
                                {
                                    // retries is reset per slot, not per entry, so failures add up
                                    // across one slot's entries. After more than 3 failed
                                    // SendWriteString calls in that slot, Write stops with
                                    // DataFormatError. Decrementing j repeats the same entry.
                                    retries++;
                                    if (retries <= 3)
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

        /// <summary>
        /// A plain holder for one alarm entry with a single value word; no method here fills it.
        /// </summary>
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

        /// <summary>
        /// Holds one decoded operating record as filled by RegOperatingRecords.Read: setpoint and
        /// total are decimals, and the time is built from a two-digit year.
        /// </summary>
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

        /// <summary>
        /// Uses the implicit underlying values, so ON is 0 and OFF is 1.
        /// </summary>
        public enum VALVESTATE
        {
            ON,
            OFF
        }
    }
}
