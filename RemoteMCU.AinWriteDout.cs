/*
 * Moves analog-input settings and digital-output settings and texts between in-memory arrays and a
 * remote device over Modbus, using function 0x03 to read holding registers and 0x10 to write
 * multiple registers. Register data travels as hex text, and values are written as four hex digits
 * per register. Each read method fetches register blocks in a fixed order and fills arrays at
 * fixed offsets, stopping at the first non-OK result or unparsable value. Each write method builds
 * payloads in the same order the reads parse them and stops at the first failed write. Export_Read
 * stores raw register hex that Import_Write later sends back unchanged, so Import_Write needs
 * Export_Read to have run first.
 */
using System;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        #region Regs_Operate_Class

        //Realtime inputAIN
        public partial class RegAINTRIGGER
        {
            /// <summary>
            /// Reads two register blocks into the input and TEL arrays. Returns the first non-OK
            /// read result, DataFormatError when a register fails hex parsing, or OK after both
            /// blocks parse. A failure in the second block leaves the first block's values already
            /// stored in the fields.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {
                string ReadData = "";//Read data
                // One 88-register read from the first status address. The layout is 8 status
                // words, 8 confirm times, 8 interval times, then 8 groups of 8 limit words. The
                // highest index used is 24 + 7*8 + 7 = 87, which is why the count is 88.
                MODBUSRESULT Result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, AIN1_Status_address, 88, out ReadData);
                if (Result == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Each pass takes three single words at i, i+8 and i+16, then the eight
                        // limit words starting at 24 + i*8. For example, i = 2 reads registers 2,
                        // 10 and 18, then MaximumH at 40 through Low_limitL at 47.
                        for (int i = 0; i < 8; i++)
                        {
                            // The register text is parsed as base 16. Malformed text, or a value
                            // above 0xFFFF, throws and is caught below as DataFormatError.
                            this._AIN_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i + 0, 1), 16);
                            this._AIN_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i + 8, 1), 16);
                            this._AIN_Two_intervals_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i + 16, 1), 16);
                            this._MaximumH[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 8 + 24 + 0, 1), 16);
                            this._MaximumL[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 8 + 24 + 1, 1), 16);
                            this._MinValueH[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 8 + 24 + 2, 1), 16);
                            this._MinValueL[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 8 + 24 + 3, 1), 16);
                            this._High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 8 + 24 + 4, 1), 16);
                            this._High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 8 + 24 + 5, 1), 16);
                            this._Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 8 + 24 + 6, 1), 16);
                            this._Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 8 + 24 + 7, 1), 16);

                        }

                    }
                    catch
                    {
                        // Fields assigned before the exception keep their new values, and the rest
                        // keep their old ones, so the object can be left partly updated.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return Result;
                }

                ReadData = "";//Read data
                // The second block is 40 registers holding 10 groups of 4 words, read only after
                // the first block parsed cleanly.
                Result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL1_AIN_Interval_send_time_address, 40, out ReadData);
                if (Result == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Group i occupies registers i*4 to i*4+3. For example, i = 9 reads
                        // registers 36 to 39, the last four of the 40.
                        for (int i = 0; i < 10; i++)
                        {
                            this._TransTime[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 4 + 0, 1), 16);
                            this._Trans_Times[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 4 + 1, 1), 16);
                            this._AlarmSMS[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 4 + 2, 1), 16);
                            this._AINDialing[i] = Convert.ToUInt16(Modbus.GetRegValue(ReadData, i * 4 + 3, 1), 16);

                        }
                        // OK is reached only when both blocks were read and every register parsed.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return Result;
                }

            }

            /// <summary>
            /// For each of the 8 inputs, writes three text slots (recovery, low, high) as separate
            /// writes. Then it writes the 88-register block built from the fields. Any non-OK write
            /// returns at once, and slots already sent stay written on the device. The 40-register
            /// TEL block is not written here; Import_Write sends it.
            /// </summary>
            public MODBUSRESULT Write()
            {
                MODBUSRESULT fResult;
                string CustomData = "";
                // CustomData is rebuilt from scratch for every slot, so no bytes carry over
                // between writes.
                for (int i = 0; i < 8; i++)
                {
                    CustomData = "";
                    int AinRec_Size = 0;
                    // A null or empty text skips encoding, and the slot is sent as 128 zero bytes.
                    if (!string.IsNullOrEmpty(_AinRecovery[i]))
                    {
                        byte[] Btemp;
                        // Encoding.Unicode is UTF-16 little-endian, so each ordinary character
                        // takes two bytes with the low byte first. The 128-byte cap therefore
                        // holds 64 such characters, and longer text is cut at byte 128.
                        Btemp = System.Text.Encoding.Unicode.GetBytes(this._AinRecovery[i]);
                        AinRec_Size = Btemp.Length;
                        if (AinRec_Size > 128) AinRec_Size = 128;
                        for (int j = 0; j < AinRec_Size; j++)
                        {
                            // Each byte becomes two hex digits, so a full slot is always 256 hex
                            // characters.
                            CustomData += Btemp[j].ToString("X2");
                        }
                    }
                    // Pads with zero bytes up to 128. For example, "AB" encodes to the bytes 41 00
                    // 42 00, giving "41004200" followed by 124 "00" pairs.
                    for (int j = AinRec_Size; j < 128; j++)//String
                    {
                        CustomData += "00";
                    }
                    // The slot value is 0x8C00 + (i*3 + k)*0x80, where k is 0 for recovery, 1 for
                    // low and 2 for high. For example, input i = 2 with k = 1 gives 0x8C00 +
                    // 7*0x80 = 0x8F80. The 24 slots span 0x8C00 to 0x9780.
                    string StartReg = LoadCustom(0x8200, (ushort)(0x8C00 + (i * 3 + 0) * 0x80), 128);

                    // LoadCustom's result is placed ahead of the text bytes, so every slot write
                    // goes to the same register 0x1200 and differs only in this prefix and its
                    // text.
                    CustomData = CustomData.Insert(0, StartReg);
                    fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, CustomData);
                    // Returning here leaves the earlier slots of this and previous inputs already
                    // written, while later ones are not sent.
                    if (fResult != MODBUSRESULT.OK) return fResult;
                    CustomData = "";
                    int AinLw_Size = 0;
                    if (!string.IsNullOrEmpty(_AinLow[i]))
                    {
                        byte[] Btemp;
                        Btemp = System.Text.Encoding.Unicode.GetBytes(this._AinLow[i]);
                        AinLw_Size = Btemp.Length;
                        if (AinLw_Size > 128) AinLw_Size = 128;
                        for (int j = 0; j < AinLw_Size; j++)
                        {
                            CustomData += Btemp[j].ToString("X2");
                        }
                    }
                    for (int j = AinLw_Size; j < 128; j++)//String
                    {
                        CustomData += "00";
                    }
                    // The low-text slot is the second of the input's three slots, at offset (i*3 +
                    // 1)*0x80.
                    StartReg = LoadCustom(0x8200, (ushort)(0x8C00 + (i * 3 + 1) * 0x80), 128);

                    CustomData = CustomData.Insert(0, StartReg);
                    fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, CustomData);
                    if (fResult != MODBUSRESULT.OK) return fResult;
                    CustomData = "";
                    int AinHi_Size = 0;
                    if (!string.IsNullOrEmpty(_AinHigh[i]))
                    {
                        byte[] Btemp;
                        Btemp = System.Text.Encoding.Unicode.GetBytes(this._AinHigh[i]);
                        AinHi_Size = Btemp.Length;
                        if (AinHi_Size > 128) AinHi_Size = 128;
                        for (int j = 0; j < AinHi_Size; j++)
                        {
                            CustomData += Btemp[j].ToString("X2");
                        }
                    }
                    for (int j = AinHi_Size; j < 128; j++)//String
                    {
                        CustomData += "00";
                    }
                    // The high-text slot is the third of the input's three slots, at offset (i*3 +
                    // 2)*0x80.
                    StartReg = LoadCustom(0x8200, (ushort)(0x8C00 + (i * 3 + 2) * 0x80), 128);

                    CustomData = CustomData.Insert(0, StartReg);
                    fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, CustomData);
                    if (fResult != MODBUSRESULT.OK) return fResult;
                }
                // Builds the 88-register block in exactly the order Export_Read parses it: 8
                // status, 8 confirm, 8 interval, then 8 interleaved limit groups.
                CustomData = "";
                UInt32 usdata;
                for (int i = 0; i < 8; i++)
                {
                    // Each value is narrowed to 16 bits and written as four uppercase hex digits,
                    // for example 300 becomes "012C". The finished string is 88 * 4 = 352
                    // characters.
                    usdata = Convert.ToUInt16(_AIN_Status[i]);
                    CustomData += usdata.ToString("X4");//AIN_Status
                }
                for (int i = 0; i < 8; i++)
                {
                    usdata = Convert.ToUInt16(_AIN_Confirm_Alarm_Time[i]);
                    CustomData += usdata.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    usdata = Convert.ToUInt16(_AIN_Two_intervals_Alarm_Time[i]);
                    CustomData += usdata.ToString("X4");
                }
                // The eight limit words per input are interleaved in the same order Export_Read
                // reads at base 24 + i*8, so input i lands at registers 24 + i*8 to 31 + i*8.
                for (int i = 0; i < 8; i++)
                {
                    usdata = Convert.ToUInt16(_MaximumH[i]);
                    CustomData += usdata.ToString("X4");

                    usdata = Convert.ToUInt16(_MaximumL[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_MinValueH[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_MinValueL[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_High_limitH[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_High_limitL[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_Low_limitH[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_Low_limitL[i]);
                    CustomData += usdata.ToString("X4");

                }
                // The block write's result is returned as is, so OK means every slot and the block
                // were accepted.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, AIN1_Status_address, CustomData);

            }
            /// <summary>
            /// Sends the same 88-register block as Write, then the 40-register TEL block, and no
            /// text slots. If the first write fails, its result is returned and the TEL block is
            /// not sent.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                MODBUSRESULT fResult;
                string CustomData = "";
                UInt32 usdata;
                // The payload order matches Export_Read's first block, so values just read can be
                // written back unchanged.
                for (int i = 0; i < 8; i++)
                {
                    usdata = Convert.ToUInt16(_AIN_Status[i]);
                    CustomData += usdata.ToString("X4");//AIN_Status
                }
                for (int i = 0; i < 8; i++)
                {
                    usdata = Convert.ToUInt16(_AIN_Confirm_Alarm_Time[i]);
                    CustomData += usdata.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    usdata = Convert.ToUInt16(_AIN_Two_intervals_Alarm_Time[i]);
                    CustomData += usdata.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    usdata = Convert.ToUInt16(_MaximumH[i]);
                    CustomData += usdata.ToString("X4");

                    usdata = Convert.ToUInt16(_MaximumL[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_MinValueH[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_MinValueL[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_High_limitH[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_High_limitL[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_Low_limitH[i]);
                    CustomData += usdata.ToString("X4");
                    usdata = Convert.ToUInt16(_Low_limitL[i]);
                    CustomData += usdata.ToString("X4");

                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, AIN1_Status_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;

                CustomData = "";
                // Ten groups of four words in the i*4 order Export_Read parses: 40 registers, 160
                // hex characters.
                for (int i = 0; i < 10; i++)
                {

                    // Each value is formatted directly with "X4", with no Convert step in between.
                    CustomData += this._TransTime[i].ToString("X4");
                    CustomData += this._Trans_Times[i].ToString("X4");
                    CustomData += this._AlarmSMS[i].ToString("X4");
                    CustomData += this._AINDialing[i].ToString("X4");

                }
                // Writes to the same TEL start address that Export_Read reads its second block
                // from.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, TEL1_AIN_Interval_send_time_address, CustomData);

            }
        }

        /// <summary>
        /// Holds four 10-entry word arrays and a table of register addresses. No device reads or
        /// writes appear in this class's shown code.
        /// </summary>
        public class RegAIN_ALARM
        {
            private const int TEL1_AIN_Interval_send_time_address = 0x0170;
            /// <summary>
            /// The per-TEL addresses step by 4 registers: entry n sits at 0x0172 + 4*(n-1). For
            /// example, TEL10 is 0x0172 + 36 = 0x0196.
            /// </summary>
            private const int TEL1_AIN_Union_ALARM_SMS_address = 0x0172;
            private const int TEL2_AIN_Union_ALARM_SMS_address = 0x0176;
            private const int TEL3_AIN_Union_ALARM_SMS_address = 0x017A;
            private const int TEL4_AIN_Union_ALARM_SMS_address = 0x017E;
            private const int TEL5_AIN_Union_ALARM_SMS_address = 0x0182;
            private const int TEL6_AIN_Union_ALARM_SMS_address = 0x0186;
            private const int TEL7_AIN_Union_ALARM_SMS_address = 0x018A;
            private const int TEL8_AIN_Union_ALARM_SMS_address = 0x018E;
            private const int TEL9_AIN_Union_ALARM_SMS_address = 0x0192;
            private const int TEL10_AIN_Union_ALARM_SMS_address = 0x0196;

            /// <summary>
            /// These four arrays each have 10 entries, set up in the constructor.
            /// </summary>
            private ushort[] _TransTime;
            private ushort[] _Trans_Times;
            private ushort[] _AlarmSMS;
            private ushort[] _AINDialing;

            /// <summary>
            /// The setters replace the whole array reference without checking its length, so
            /// callers can install arrays of any size.
            /// </summary>
            public ushort[] TransTime { get => _TransTime; set => _TransTime = value; }
            public ushort[] Trans_Times { get => _Trans_Times; set => _Trans_Times = value; }
            public ushort[] AlarmSMS { get => _AlarmSMS; set => _AlarmSMS = value; }
            public ushort[] AINDialing { get => _AINDialing; set => _AINDialing = value; }

            /// <summary>
            /// Each array gets 10 entries, all zero until assigned.
            /// </summary>
            public RegAIN_ALARM()
            {
                this._TransTime = new ushort[10];
                this._Trans_Times = new ushort[10];
                this._AlarmSMS = new ushort[10];
                this._AINDialing = new ushort[10];
            }
            public void RegAIN_ALARMSet(byte _Addr, Modbus mb)
            {

            }
        }

        /// <summary>
        /// Holds numeric settings and three kinds of text for the digital outputs, plus hex-string
        /// copies of those texts. Read fills the text arrays and Write encodes them back.
        /// Export_Read fills the _UINT16 hex arrays, which Import_Write sends back unchanged. Every
        /// method steps through the same register areas in the same order.
        /// </summary>
        public class RegDOUT_COF
        {
            /// <summary>
            /// The status area starts at 0x0060 and spans 24 registers: 4 status words, 4 confirm
            /// times, then 4 groups of 4 timing words.
            /// </summary>
            private const int DOUT1_Status_address = 0x0060;
            private const int DOUT1_Confirm_Alarm_Time_address = 0x1010;
            private ushort[] _DOUT_Confirm_Alarm_Time;
            private ushort[] _DOUT_Status;
            private ushort[] _DOUT_Settings;
            private ushort[] _DOUT_Close_time;
            private ushort[] _DOUT_Interval_time;
            private ushort[] _DOUT_Close_Frequency;


            /// <summary>
            /// The name area is 80 registers: 4 names of 20 registers each, one character per
            /// register.
            /// </summary>
            private const int DOUT1_Name_address = 0x0540;

            private string[] _DOUT_NAME;

            /// <summary>
            /// Each pair of text areas is 0x40 = 64 registers apart. Each area holds two
            /// 32-register texts, so the DOUT3 areas carry entries 2 and 3.
            /// </summary>
            private const int DOUT1_CLOSE_DIS_address = 0x0410;
            private const int DOUT3_CLOSE_DIS_address = 0x0450;
            private const int DOUT1_OPEN_DIS_address = 0x0490;
            private const int DOUT3_OPEN_DIS_address = 0x04D0;


            private string[] _DOUT_CLOSE_DIS_NAME;
            private string[] _DOUT_OPEN_DIS_NAME;
            /// <summary>
            /// The _UINT16 arrays hold raw register contents as hex strings, four digits per
            /// register. Export_Read fills them and Import_Write consumes them.
            /// </summary>
            private string[] _DOUT_NAME_UINT16;
            private string[] _DOUT_CLOSE_DIS_NAME_UINT16;
            private string[] _DOUT_OPEN_DIS_NAME_UINT16;




            /// <summary>
            /// The setters swap the whole array. The methods index entries 0 to 3, so a replacement
            /// array needs at least 4 entries.
            /// </summary>
            public ushort[] DOUT_Confirm_Alarm_Time { get => _DOUT_Confirm_Alarm_Time; set => _DOUT_Confirm_Alarm_Time = value; }
            public ushort[] DOUT_Status { get => _DOUT_Status; set => _DOUT_Status = value; }
            public ushort[] DOUT_Settings { get => _DOUT_Settings; set => _DOUT_Settings = value; }
            public ushort[] DOUT_Close_time { get => _DOUT_Close_time; set => _DOUT_Close_time = value; }
            public ushort[] DOUT_Interval_time { get => _DOUT_Interval_time; set => _DOUT_Interval_time = value; }
            public ushort[] DOUT_Close_Frequency { get => _DOUT_Close_Frequency; set => _DOUT_Close_Frequency = value; }
            public string[] DOUT_NAME { get => _DOUT_NAME; set => _DOUT_NAME = value; }
            public string[] DOUT_CLOSE_DIS_NAME { get => _DOUT_CLOSE_DIS_NAME; set => _DOUT_CLOSE_DIS_NAME = value; }
            public string[] DOUT_OPEN_DIS_NAME { get => _DOUT_OPEN_DIS_NAME; set => _DOUT_OPEN_DIS_NAME = value; }
            public string[] DOUT_NAME_UINT16 { get => _DOUT_NAME_UINT16; set => _DOUT_NAME_UINT16 = value; }
            public string[] DOUT_CLOSE_DIS_NAME_UINT16 { get => _DOUT_CLOSE_DIS_NAME_UINT16; set => _DOUT_CLOSE_DIS_NAME_UINT16 = value; }
            public string[] DOUT_OPEN_DIS_NAME_UINT16 { get => _DOUT_OPEN_DIS_NAME_UINT16; set => _DOUT_OPEN_DIS_NAME_UINT16 = value; }






            //DO_name
            public RegDOUT_COF()
            {
                // Arrays are sized 4 to 16 entries. The read and write methods in this class use
                // indices 0 to 3 of each.
                this._DOUT_Confirm_Alarm_Time = new ushort[4];
                this._DOUT_Status = new ushort[16];
                this._DOUT_Settings = new ushort[6];
                this._DOUT_Close_time = new ushort[6];
                this._DOUT_Interval_time = new ushort[6];
                this._DOUT_Close_Frequency = new ushort[6];
                this._DOUT_NAME = new string[6];
                this._DOUT_CLOSE_DIS_NAME = new string[4];
                this._DOUT_OPEN_DIS_NAME = new string[4];
                this._DOUT_NAME_UINT16 = new string[4];
                this._DOUT_CLOSE_DIS_NAME_UINT16 = new string[4];
                this._DOUT_OPEN_DIS_NAME_UINT16 = new string[4];
            }
            public void RegDOUT_COFSet(byte _Addr, Modbus mb)
            {

            }
            //Read
            public MODBUSRESULT Read()//DO_Timer_Read
            {

                // Read runs four stages in order: the status block, the names, the close texts and
                // the open texts. It returns the first non-OK read result or DataFormatError,
                // leaving fields from earlier stages updated.
                string Data = "";//Read data
                string Data3 = "";//Read data of DOUT3/DOUT4
                // 24 registers cover the 4 status words, 4 confirm times and 16 timing words.
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT1_Status_address, 24, out Data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Status for output i is register i, and its confirm time is register i +
                        // 4. For example, i = 2 uses registers 2 and 6.
                        for (int i = 0; i < 4; i++)
                        {
                            this._DOUT_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i + 0, 1), 16);
                            this._DOUT_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i + 4, 1), 16);
                        }

                        for (int i = 0; i < 4; i++)
                        {
                            // Output i's four timing words start at register 8 + i*4. For example,
                            // i = 1 uses registers 12 to 15.
                            this._DOUT_Settings[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 8, 1), 16);
                            this._DOUT_Close_time[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 9, 1), 16);
                            this._DOUT_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 10, 1), 16);
                            this._DOUT_Close_Frequency[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 11, 1), 16);
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return result;
                }

                Data = "";//Read data
                // 80 registers make 4 names of 20 registers each.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT1_Name_address, 80, out Data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string strDONAME = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Each register value is cast to one UTF-16 character. Zero
                                // registers become '\0' characters and are not trimmed, so every
                                // name is exactly 20 characters long.
                                strDONAME += ((char)Convert.ToUInt16(Modbus.GetRegValue(Data, i * 20 + j, 1), 16)).ToString();
                            }
                            this._DOUT_NAME[i] = strDONAME;
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return result;
                }

                Data = "";//Read data
                // Each text area is read as two 64-register blocks. The second read runs only if
                // the first succeeded, and whichever fails first is returned through the else
                // branch.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT1_CLOSE_DIS_address, 64, out Data);
                if (result == MODBUSRESULT.OK)
                    result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT3_CLOSE_DIS_address, 64, out Data3);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string strDONAME = "";
                            for (int j = 0; j < 32; j++)
                            {
                                // Entries 0 and 1 come from the first block and entries 2 and 3
                                // from the second, each at offset i%2*32. For example, i = 3 with
                                // j = 5 reads register 37 of Data3.
                                strDONAME += ((char)Convert.ToUInt16(Modbus.GetRegValue(i < 2 ? Data : Data3, i % 2 * 32 + j, 1), 16)).ToString();
                            }
                            this._DOUT_CLOSE_DIS_NAME[i] = strDONAME;
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return result;
                }

                Data = "";//Read data
                // The open texts use the same two-block split as the close texts, 64 registers
                // from each area.
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT1_OPEN_DIS_address, 64, out Data);
                if (result == MODBUSRESULT.OK)
                    result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT3_OPEN_DIS_address, 64, out Data3);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string strDONAME = "";
                            for (int j = 0; j < 32; j++)
                            {
                                strDONAME += ((char)Convert.ToUInt16(Modbus.GetRegValue(i < 2 ? Data : Data3, i % 2 * 32 + j, 1), 16)).ToString();
                            }
                            this._DOUT_OPEN_DIS_NAME[i] = strDONAME;
                        }
                        // OK is returned only after all four stages parsed.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return result;
                }

            }
            /// <summary>
            /// Performs the same reads as Read and fills the same numeric arrays. The texts,
            /// however, are stored as hex strings of the raw registers rather than as characters.
            /// Each name becomes 80 hex characters and each close or open text 128, ready for
            /// Import_Write.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {
                string Data = "";//Read data
                string Data3 = "";//Read data of DOUT3/DOUT4
                MODBUSRESULT result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT1_Status_address, 24, out Data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            this._DOUT_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i + 0, 1), 16);
                            this._DOUT_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i + 4, 1), 16);
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            this._DOUT_Settings[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 8, 1), 16);
                            this._DOUT_Close_time[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 9, 1), 16);
                            this._DOUT_Interval_time[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 10, 1), 16);
                            this._DOUT_Close_Frequency[i] = Convert.ToUInt16(Modbus.GetRegValue(Data, i * 4 + 11, 1), 16);
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return result;
                }
                Data = "";//Read data
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT1_Name_address, 80, out Data);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string strDONAME = "";
                            for (int j = 0; j < 20; j++)
                            {
                                // Parsing and reformatting with "X4" normalises each register to
                                // four uppercase hex digits, so every stored string has a fixed
                                // length.
                                strDONAME += Convert.ToUInt16(Modbus.GetRegValue(Data, i * 20 + j, 1), 16).ToString("X4");
                            }
                            this._DOUT_NAME_UINT16[i] = strDONAME;
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return result;
                }
                Data = "";//Read data
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT1_CLOSE_DIS_address, 64, out Data);
                if (result == MODBUSRESULT.OK)
                    result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT3_CLOSE_DIS_address, 64, out Data3);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string strDONAME = "";
                            for (int j = 0; j < 32; j++)
                            {
                                // Uses the same block and offset rule as Read, i < 2 taking Data
                                // and i % 2 * 32 + j as the register index, but keeps the hex
                                // form.
                                strDONAME += Convert.ToUInt16(Modbus.GetRegValue(i < 2 ? Data : Data3, i % 2 * 32 + j, 1), 16).ToString("X4");
                            }
                            this._DOUT_CLOSE_DIS_NAME_UINT16[i] = strDONAME;
                        }

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return result;
                }

                Data = "";//Read data
                result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT1_OPEN_DIS_address, 64, out Data);
                if (result == MODBUSRESULT.OK)
                    result = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DOUT3_OPEN_DIS_address, 64, out Data3);
                if (result == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            string strDONAME = "";
                            for (int j = 0; j < 32; j++)
                            {
                                strDONAME += Convert.ToUInt16(Modbus.GetRegValue(i < 2 ? Data : Data3, i % 2 * 32 + j, 1), 16).ToString("X4");
                            }
                            this._DOUT_OPEN_DIS_NAME_UINT16[i] = strDONAME;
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
                    return result;
                }

            }
            /// <summary>
            /// Performs six writes in order: the status block, the names, close texts 0–1 and 2–3,
            /// then open texts 0–1 and 2–3. It returns at the first non-OK result, leaving earlier
            /// writes in place on the device.
            /// </summary>
            public MODBUSRESULT Write()
            {
                MODBUSRESULT fResult;



                string CustomData = "";
                UInt32 tmp;
                // The payload order matches Read's parsing: 4 status, 4 confirm times, then 4
                // interleaved timing groups, 24 registers (96 hex characters) in all.
                for (int i = 0; i < 4; i++)
                {
                    tmp = Convert.ToUInt16(_DOUT_Status[i]);
                    CustomData += tmp.ToString("X4");
                }
                for (int i = 0; i < 4; i++)
                {
                    tmp = Convert.ToUInt16(_DOUT_Confirm_Alarm_Time[i]);
                    CustomData += tmp.ToString("X4");
                }
                for (int i = 0; i < 4; i++)
                {
                    tmp = Convert.ToUInt16(_DOUT_Settings[i]);
                    CustomData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_DOUT_Close_time[i]);
                    CustomData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_DOUT_Interval_time[i]);
                    CustomData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_DOUT_Close_Frequency[i]);
                    CustomData += tmp.ToString("X4");
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT1_Status_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;
                CustomData = "";
                for (int i = 0; i < 4; i++)
                {
                    byte[] Btemp;
                    int DOname_Size = 0;
                    if (!string.IsNullOrEmpty(_DOUT_NAME[i]))
                    {
                        // BigEndianUnicode puts each character's high byte first. 40 bytes is 20
                        // two-byte characters, the 20 registers Read takes per name; longer names
                        // are cut at byte 40.
                        Btemp = System.Text.Encoding.BigEndianUnicode.GetBytes(this._DOUT_NAME[i]);
                        DOname_Size = Btemp.Length;
                        if (DOname_Size > 40) DOname_Size = 40;
                        for (int j = 0; j < DOname_Size; j++)
                        {
                            CustomData += Btemp[j].ToString("X2");
                        }
                    }
                    // Pads each name to 40 bytes. A null or empty name becomes 40 zero bytes,
                    // which Read returns as 20 '\0' characters.
                    for (int j = DOname_Size; j < 40; j++)//String
                    {
                        CustomData += "00";
                    }
                }
                // Four names of 40 bytes each is 160 bytes, or 80 registers, the same size Read
                // fetches from this address.
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT1_Name_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;

                CustomData = "";
                // Only entries 0 and 1 go here, each padded to 64 bytes, for 128 bytes or 64
                // registers in the DOUT1 area.
                for (int i = 0; i < 2; i++)
                {
                    byte[] Btemp;
                    int DODIS_c_Size = 0;
                    if (!string.IsNullOrEmpty(_DOUT_CLOSE_DIS_NAME[i]))
                    {
                        Btemp = System.Text.Encoding.BigEndianUnicode.GetBytes(this._DOUT_CLOSE_DIS_NAME[i]);
                        DODIS_c_Size = Btemp.Length;
                        if (DODIS_c_Size > 64) DODIS_c_Size = 64;
                        for (int j = 0; j < DODIS_c_Size; j++)
                        {
                            CustomData += Btemp[j].ToString("X2");
                        }
                    }
                    for (int j = DODIS_c_Size; j < 64; j++)//String
                    {
                        CustomData += "00";
                    }
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT1_CLOSE_DIS_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;

                CustomData = "";
                for (int i = 0; i < 2; i++)
                {
                    byte[] Btemp;
                    int DODIS_c_Size = 0;
                    // The i + 2 index sends entries 2 and 3 to the DOUT3 area, mirroring Read's
                    // second block.
                    if (!string.IsNullOrEmpty(_DOUT_CLOSE_DIS_NAME[i + 2]))
                    {
                        Btemp = System.Text.Encoding.BigEndianUnicode.GetBytes(this._DOUT_CLOSE_DIS_NAME[i + 2]);
                        DODIS_c_Size = Btemp.Length;
                        if (DODIS_c_Size > 64) DODIS_c_Size = 64;
                        for (int j = 0; j < DODIS_c_Size; j++)
                        {
                            CustomData += Btemp[j].ToString("X2");
                        }
                    }
                    for (int j = DODIS_c_Size; j < 64; j++)//String
                    {
                        CustomData += "00";
                    }
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT3_CLOSE_DIS_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;

                CustomData = "";
                // The open texts follow the same two-write split as the close texts: entries 0–1
                // to the DOUT1 area, then 2–3 to DOUT3.
                for (int i = 0; i < 2; i++)
                {
                    byte[] Btemp;

                    int DODIS_O_Size = 0;
                    if (!string.IsNullOrEmpty(_DOUT_OPEN_DIS_NAME[i]))
                    {
                        Btemp = System.Text.Encoding.BigEndianUnicode.GetBytes(this._DOUT_OPEN_DIS_NAME[i]);
                        DODIS_O_Size = Btemp.Length;
                        if (DODIS_O_Size > 64) DODIS_O_Size = 64;
                        for (int j = 0; j < DODIS_O_Size; j++)
                        {
                            CustomData += Btemp[j].ToString("X2");
                        }

                    }
                    for (int j = DODIS_O_Size; j < 64; j++)//String
                    {
                        CustomData += "00";
                    }
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT1_OPEN_DIS_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;
                CustomData = "";
                for (int i = 0; i < 2; i++)
                {
                    byte[] Btemp;

                    int DODIS_O_Size = 0;
                    if (!string.IsNullOrEmpty(_DOUT_OPEN_DIS_NAME[i + 2]))
                    {
                        Btemp = System.Text.Encoding.BigEndianUnicode.GetBytes(this._DOUT_OPEN_DIS_NAME[i + 2]);
                        DODIS_O_Size = Btemp.Length;
                        if (DODIS_O_Size > 64) DODIS_O_Size = 64;
                        for (int j = 0; j < DODIS_O_Size; j++)
                        {
                            CustomData += Btemp[j].ToString("X2");
                        }

                    }
                    for (int j = DODIS_O_Size; j < 64; j++)//String
                    {
                        CustomData += "00";
                    }
                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT3_OPEN_DIS_address, CustomData);
            }
            /// <summary>
            /// Writes the status block from the numeric arrays, then sends the stored hex strings
            /// for names, close texts and open texts unchanged, in the same six-write order as
            /// Write. The text writes carry whatever Export_Read stored. A null entry adds nothing
            /// when concatenated, so that payload comes out shorter.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                MODBUSRESULT fResult;


                string CustomData = "";
                UInt32 tmp;
                for (int i = 0; i < 4; i++)
                {
                    tmp = Convert.ToUInt16(_DOUT_Status[i]);
                    CustomData += tmp.ToString("X4");
                }
                for (int i = 0; i < 4; i++)
                {
                    tmp = Convert.ToUInt16(_DOUT_Confirm_Alarm_Time[i]);
                    CustomData += tmp.ToString("X4");
                }
                for (int i = 0; i < 4; i++)
                {
                    tmp = Convert.ToUInt16(_DOUT_Settings[i]);
                    CustomData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_DOUT_Close_time[i]);
                    CustomData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_DOUT_Interval_time[i]);
                    CustomData += tmp.ToString("X4");
                    tmp = Convert.ToUInt16(_DOUT_Close_Frequency[i]);
                    CustomData += tmp.ToString("X4");
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT1_Status_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;
                CustomData = "";
                for (int i = 0; i < 4; i++)
                {

                    // Each stored name is 80 hex characters, so four of them make the 80-register
                    // name payload without re-encoding.
                    CustomData += this._DOUT_NAME_UINT16[i];

                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT1_Name_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;

                CustomData = "";
                for (int i = 0; i < 2; i++)
                {

                    // Entries 0 and 1 go to the DOUT1 close area and entries 2 and 3 to DOUT3, as
                    // in Write.
                    CustomData += this._DOUT_CLOSE_DIS_NAME_UINT16[i];

                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT1_CLOSE_DIS_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;

                CustomData = "";
                for (int i = 0; i < 2; i++)
                {

                    CustomData += this._DOUT_CLOSE_DIS_NAME_UINT16[i + 2];

                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT3_CLOSE_DIS_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;

                CustomData = "";
                for (int i = 0; i < 2; i++)
                {
                    // Open-text entries follow the same split: entries 0 and 1 here, then 2 and 3
                    // for the DOUT3 area below.
                    CustomData += this._DOUT_OPEN_DIS_NAME_UINT16[i];
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT1_OPEN_DIS_address, CustomData);
                if (fResult != MODBUSRESULT.OK) return fResult;
                CustomData = "";
                for (int i = 0; i < 2; i++)
                {
                    CustomData += this._DOUT_OPEN_DIS_NAME_UINT16[i + 2];
                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, DOUT3_OPEN_DIS_address, CustomData);

            }
        }

        public partial class RegTEL_COF
        {
            /// <summary>
            /// These address constants belong to this part of the class; no reads or writes using
            /// them appear in these lines.
            /// </summary>
            private const int TEL_Number1_address = 0x0320;    //TEL_Number1
            private const int TEL_Number6_address = 0x0389;    //TEL_Number6
            private const int TEL_Number_Setting = 0x0050;    //TEL_Setting


            /// <summary>
            /// Three parallel 10-entry arrays, created in the constructor.
            /// </summary>
            private string[] _TEL_Number;
            private string[] _TEL_Number_UIMT16;
            private ushort[] _TEL_Number_Settings;

            public string[] TEL_Number { get => _TEL_Number; set => _TEL_Number = value; }
            public string[] TEL_Number_UIMT16 { get => _TEL_Number_UIMT16; set => _TEL_Number_UIMT16 = value; }
            public ushort[] TEL_Number_Settings { get => _TEL_Number_Settings; set => _TEL_Number_Settings = value; }

            /// <summary>
            /// Each array gets 10 entries: strings start as null and words as zero.
            /// </summary>
            public RegTEL_COF()
            {
                this._TEL_Number = new string[10];
                this._TEL_Number_Settings = new ushort[10];
                this._TEL_Number_UIMT16 = new string[10];
            }
            public void RegTEL_COFSet(byte _Addr, Modbus mb)
            {

            }
        }

        #endregion

    }
}
