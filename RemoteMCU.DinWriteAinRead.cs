using System;
using System.Text;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        public partial class RegDINTRIGGER
        {
            /// <summary>
            /// Base offset of the DIN interval and total text area, 66 times FlashDataPage. The
            /// eight slots below sit 128 apart, which matches the 128-byte payload each one
            /// receives. They alternate interval, total: interval n (0-based) is at +256n and its
            /// total at +256n + 128, so DinTotalAddr3 covers +896 up to +1024.
            /// </summary>
            static int A_DinCountAlmContent = 66 * FlashDataPage;             
            static int DinIntervalAddr0 = A_DinCountAlmContent;
            static int DinIntervalAddr1 = A_DinCountAlmContent + 256;
            static int DinIntervalAddr2 = A_DinCountAlmContent + 512;
            static int DinIntervalAddr3 = A_DinCountAlmContent + 768;
            static int DinTotalAddr0 = A_DinCountAlmContent + 128;
            static int DinTotalAddr1 = A_DinCountAlmContent + 384;
            static int DinTotalAddr2 = A_DinCountAlmContent + 640;
            static int DinTotalAddr3 = A_DinCountAlmContent + 896;

            /// <summary>
            /// Pushes every DIN setting held here to the device as a fixed sequence of
            /// WriteMultiRegister calls and returns the first non-OK result at once. Steps already
            /// sent stay written, so a failure part-way leaves the device with a mix of new and old
            /// settings. Convert.ToUInt16 throws when a value cannot be held in 16 bits, and Write
            /// does not catch that exception, so it leaves the method between writes.
            /// </summary>
            public MODBUSRESULT Write()
            {
                MODBUSRESULT fResult;
                // strBuffer collects register data as hex text, four hex digits per 16-bit
                // register, in the order the registers follow the start address.
                string strBuffer = "";
                strBuffer = "";
                //=================DIN狀態設定==================
                uint value;
                // First block: four arrays of eight values, one register each, in the order
                // status, confirm alarm time, two-interval alarm time, first counter. That makes
                // 32 registers (128 hex characters) from DIN1_Status_address, with index i of each
                // array at offsets i, 8+i, 16+i and 24+i.
                for (int i = 0; i < 8; i++)
                {
                    // "X4" pads to four uppercase hex digits, so 10 becomes "000A". A value over
                    // 65535 never reaches this line, because ToUInt16 throws first.
                    value = System.Convert.ToUInt16(_DIN_Status[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Confirm_Alarm_Time[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Two_intervals_Alarm_Time[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Counter1[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }

                // Addr is printed as two hex digits; a value above 0xFF would print more digits
                // and change the width of that field.
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, DIN1_Status_address, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;
                string SendValue = "";
                int sz = 0;
                //=================計數器設定信息==================

                strBuffer = "";
                // Second block: the second, third and fourth counter arrays, six registers each
                // and back to back, so 18 registers start at DIN2_Counter_Starting_valueH_address.
                // Only indices 0 to 5 of these arrays are sent.
                for (int i = 0; i < 6; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Counter2[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                for (int i = 0; i < 6; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Counter3[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                for (int i = 0; i < 6; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Counter4[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, DIN2_Counter_Starting_valueH_address, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;

                strBuffer = "";
                sz = 0;
                //=================DIN積算時間==================
                if (string.IsNullOrEmpty(_DinInterval1) == false)
                {
                    byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinInterval1);
                    // sz counts bytes, not characters: a 70-character string is 140 bytes and is
                    // cut to 128.
                    sz = pBuffer.Length;              
                    if (sz > 128) sz = 128;
                    for (int i = 0; i < sz; i++)
                    {
                        strBuffer = strBuffer + pBuffer[i].ToString("X2");
                    }
                }
                // Padding starts at sz, so the payload is always exactly 128 bytes whatever the
                // input length. Resetting sz to 0 before each string is what makes an empty string
                // pad from the start.
                for (int i = sz; i < 128; i++)
                {
                    strBuffer = strBuffer + "00";
                }
                // The text returned by LoadCustom goes in front of the payload, and the whole
                // buffer is written to register 0x1200. Between these writes only the offset given
                // to LoadCustom changes, so that offset is the only thing telling them apart.
                // _DinInterval1 goes to DinIntervalAddr0, so string n uses slot n-1.
                SendValue = RemoteMCU.LoadCustom(0x8200, (uint)DinIntervalAddr0, 128);              
                strBuffer = strBuffer.Insert(0, SendValue);
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;

                strBuffer = "";
                sz = 0;
                // Same encoding for the first total string, sent to DinTotalAddr0. The strings go
                // in the order interval 1, total 1, interval 2, total 2, and so on up to total 4.
                if (string.IsNullOrEmpty(_DinTotal1) == false)
                {
                    byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinTotal1);
                    sz = pBuffer.Length;                    
                    if (sz > 128) sz = 128;
                    for (int i = 0; i < sz; i++)
                    {
                        strBuffer = strBuffer + pBuffer[i].ToString("X2");
                    }
                }
                for (int i = sz; i < 128; i++)
                {
                    strBuffer = strBuffer + "00";
                }
                SendValue = RemoteMCU.LoadCustom(0x8200, (uint)DinTotalAddr0, 128);                
                strBuffer = strBuffer.Insert(0, SendValue);
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;


                strBuffer = "";
                sz = 0;
                if (string.IsNullOrEmpty(_DinInterval2) == false)
                {
                    byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinInterval2);
                    sz = pBuffer.Length;                    
                    if (sz > 128) sz = 128;
                    for (int i = 0; i < sz; i++)
                    {
                        strBuffer = strBuffer + pBuffer[i].ToString("X2");
                    }
                }
                for (int i = sz; i < 128; i++)
                {
                    strBuffer = strBuffer + "00";
                }
                SendValue = RemoteMCU.LoadCustom(0x8200, (uint)DinIntervalAddr1, 128);             
                strBuffer = strBuffer.Insert(0, SendValue);
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;

                strBuffer = "";
                sz = 0;
                if (string.IsNullOrEmpty(_DinTotal2) == false)
                {
                    byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinTotal2);
                    sz = pBuffer.Length;                    
                    if (sz > 128) sz = 128;
                    for (int i = 0; i < sz; i++)
                    {
                        strBuffer = strBuffer + pBuffer[i].ToString("X2");
                    }
                }
                for (int i = sz; i < 128; i++)
                {
                    strBuffer = strBuffer + "00";
                }
                SendValue = RemoteMCU.LoadCustom(0x8200, (uint)DinTotalAddr1, 128);               
                strBuffer = strBuffer.Insert(0, SendValue);
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;

                strBuffer = "";
                sz = 0;
                if (string.IsNullOrEmpty(_DinInterval3) == false)
                {
                    byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinInterval3);
                    sz = pBuffer.Length;                   
                    if (sz > 128) sz = 128;
                    for (int i = 0; i < sz; i++)
                    {
                        strBuffer = strBuffer + pBuffer[i].ToString("X2");
                    }
                }
                for (int i = sz; i < 128; i++)
                {
                    strBuffer = strBuffer + "00";
                }
                SendValue = RemoteMCU.LoadCustom(0x8200, (uint)DinIntervalAddr2, 128);               
                strBuffer = strBuffer.Insert(0, SendValue);
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;

                strBuffer = "";
                sz = 0;
                if (string.IsNullOrEmpty(_DinTotal3) == false)
                {
                    byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinTotal3);
                    sz = pBuffer.Length;                    
                    if (sz > 128) sz = 128;
                    for (int i = 0; i < sz; i++)
                    {
                        strBuffer = strBuffer + pBuffer[i].ToString("X2");
                    }
                }
                for (int i = sz; i < 128; i++)
                {
                    strBuffer = strBuffer + "00";
                }
                SendValue = RemoteMCU.LoadCustom(0x8200, (uint)DinTotalAddr2, 128);               
                strBuffer = strBuffer.Insert(0, SendValue);
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;

                strBuffer = "";
                sz = 0;
                if (string.IsNullOrEmpty(_DinInterval4) == false)
                {
                    byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinInterval4);
                    sz = pBuffer.Length;                   
                    if (sz > 128) sz = 128;
                    for (int i = 0; i < sz; i++)
                    {
                        strBuffer = strBuffer + pBuffer[i].ToString("X2");
                    }
                }
                for (int i = sz; i < 128; i++)
                {
                    strBuffer = strBuffer + "00";
                }
                SendValue = RemoteMCU.LoadCustom(0x8200, (uint)DinIntervalAddr3, 128);                
                strBuffer = strBuffer.Insert(0, SendValue);
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;

                strBuffer = "";
                sz = 0;
                if (string.IsNullOrEmpty(_DinTotal4) == false)
                {
                    byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinTotal4);
                    sz = pBuffer.Length;                    
                    if (sz > 128) sz = 128;
                    for (int i = 0; i < sz; i++)
                    {
                        strBuffer = strBuffer + pBuffer[i].ToString("X2");
                    }
                }
                for (int i = sz; i < 128; i++)
                {
                    strBuffer = strBuffer + "00";
                }
                SendValue = RemoteMCU.LoadCustom(0x8200, (uint)DinTotalAddr3, 128);                
                strBuffer = strBuffer.Insert(0, SendValue);
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;

                //==================DIN2~DIN4設定信息==================
                strBuffer = "";
                // Three debounce values, one register each, in the order DIN2, DIN3, DIN4,
                // starting at DIN2_Debounce_address.
                value = System.Convert.ToUInt16(_DIN2_Debounce);
                strBuffer = strBuffer + value.ToString("X4");
                value = System.Convert.ToUInt16(_DIN3_Debounce);
                strBuffer = strBuffer + value.ToString("X4");
                value = System.Convert.ToUInt16(_DIN4_Debounce);
                strBuffer = strBuffer + value.ToString("X4");
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, DIN2_Debounce_address, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;
                //=================Din顯示及警報文字編輯==================
                for (int i = 0; i < 8; i++)
                {
                    

                    // For each of the eight inputs i, three texts are written in the order
                    // recovery, alarm, change. Each uses the same 128-byte payload and goes to
                    // offset 0x7800 + (3i + k) * 128, with k = 0, 1, 2. Example: the alarm text (k
                    // = 1) of input i = 2 goes to 0x7800 + 7 * 128 = 0x7B80. The three string
                    // arrays need at least eight entries.
                    strBuffer = "";
                    sz = 0;
                    if (string.IsNullOrEmpty(_DinRecovery[i]) == false)
                    {
                        byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinRecovery[i]);
                        sz = pBuffer.Length;                        
                        if (sz > 128) sz = 128;
                        for (int j = 0; j < sz; j++)
                        {
                            strBuffer = strBuffer + pBuffer[j].ToString("X2");
                        }
                    }
                    for (int j = sz; j < 128; j++)
                    {
                        strBuffer = strBuffer + "00";
                    }

                    // This offset is cast to ushort and the two below to uint. Both keep the
                    // value, since the largest offset here, 0x7800 + 21 * 128 = 0x8280, fits in 16
                    // bits.
                    SendValue = RemoteMCU.LoadCustom(0x8200, (ushort)(0x7800 + i * 3 * 128), 128);                    
                    strBuffer = strBuffer.Insert(0, SendValue);
                    // A failure on any text returns at once; by then the texts of earlier inputs,
                    // and the earlier kinds for this input, are already written.
                    fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                    if (fResult != MODBUSRESULT.OK) return fResult;


                    strBuffer = "";
                    sz = 0;
                    if (string.IsNullOrEmpty(_DinAlarm[i]) == false)
                    {
                        byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinAlarm[i]);
                        sz = pBuffer.Length;                        
                        if (sz > 128) sz = 128;
                        for (int j = 0; j < sz; j++)
                        {
                            strBuffer = strBuffer + pBuffer[j].ToString("X2");
                        }
                    }
                    for (int j = sz; j < 128; j++)
                    {
                        strBuffer = strBuffer + "00";
                    }
                    SendValue = RemoteMCU.LoadCustom(0x8200, (uint)(0x7800 + (i * 3 + 1) * 128), 128);                    
                    strBuffer = strBuffer.Insert(0, SendValue);
                    fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                    if (fResult != MODBUSRESULT.OK) return fResult;


                    strBuffer = "";
                    sz = 0;
                    if (string.IsNullOrEmpty(_DinChange[i]) == false)
                    {
                        byte[] pBuffer = System.Text.Encoding.Unicode.GetBytes(_DinChange[i]);
                        sz = pBuffer.Length;                        
                        if (sz > 128) sz = 128;
                        for (int j = 0; j < sz; j++)
                        {
                            strBuffer = strBuffer + pBuffer[j].ToString("X2");
                        }
                    }
                    for (int j = sz; j < 128; j++)
                    {
                        strBuffer = strBuffer + "00";
                    }
                    SendValue = RemoteMCU.LoadCustom(0x8200, (uint)(0x7800 + (i * 3 + 2) * 128), 128);                    
                    strBuffer = strBuffer.Insert(0, SendValue);
                    fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1200, strBuffer);
                    if (fResult != MODBUSRESULT.OK) return fResult;
                }

                // Ends by writing six zero registers ("0000" each, 24 hex characters) starting at
                // 0x1AA. This write's result is the method's result, so OK here means every
                // earlier step also returned OK.
                strBuffer = "";
                for (int i = 0; i < 6; i++)
                {
                    strBuffer = strBuffer + "0000";
                }

                return objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, 0x1AA, strBuffer);
            }
            /// <summary>
            /// A shorter push that sends the same first DIN block as Write (32 registers, same
            /// layout) and then the ten four-register TEL records. It skips the counters, the texts
            /// and the debounce values, and returns on the first non-OK result.
            /// </summary>
            public MODBUSRESULT Import_Write()
            {
                MODBUSRESULT fResult;
                string strBuffer = "";
                uint value;
                for (int i = 0; i < 8; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Status[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Confirm_Alarm_Time[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Two_intervals_Alarm_Time[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                for (int i = 0; i < 8; i++)
                {
                    value = System.Convert.ToUInt16(_DIN_Counter1[i]);
                    strBuffer = strBuffer + value.ToString("X4");
                }
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, DIN1_Status_address, strBuffer);
                if (fResult != MODBUSRESULT.OK) return fResult;
                strBuffer = "";
                // Ten records of four registers make 40 registers from
                // TEL1_DIN_Interval_send_time_address. Record i holds TransTime, Trans_Times,
                // AlarmSMS and DINDialing at offsets 4i to 4i+3, so each array needs at least ten
                // entries.
                for (int i = 0; i < 10; i++)
                {
                    strBuffer = strBuffer + _TransTime[i].ToString("X4");
                    strBuffer = strBuffer + _Trans_Times[i].ToString("X4");
                    strBuffer = strBuffer + _AlarmSMS[i].ToString("X4");
                    strBuffer = strBuffer + _DINDialing[i].ToString("X4");
                }
                return objMB.WriteMultiRegister(Addr.ToString("X2"), DIN_current_value, TEL1_DIN_Interval_send_time_address, strBuffer);
            }
        }

        /// <summary>
        /// Holds ten DIN alarm records, one per TEL, as four parallel arrays. Its address constants
        /// follow the same four-register record layout that Import_Write sends.
        /// </summary>
        public class RegDIN_ALARM
        {
            ushort[] _TransTime;
            ushort[] _Trans_Times;

            ushort[] _AlarmSMS;
            ushort[] _DINDialing;
            /// <summary>
            /// Record i starts at 0xF0 + 4i. Each union-alarm constant is the AlarmSMS slot (offset
            /// 2) of a record: TEL1 is at 0xF0 + 2 = 0xF2, and TEL10 is at 0xF0 + 4 * 9 + 2 =
            /// 0x116.
            /// </summary>
            const int TEL1_DIN_Interval_send_time_address = 0xF0;
            const int TEL1_DIN_Union_ALARM_SMS_address = 0xF2;
            const int TEL2_DIN_Union_ALARM_SMS_address = 0xF6;
            const int TEL3_DIN_Union_ALARM_SMS_address = 0xFA;
            const int TEL4_DIN_Union_ALARM_SMS_address = 0xFE;
            const int TEL5_DIN_Union_ALARM_SMS_address = 0x102;
            const int TEL6_DIN_Union_ALARM_SMS_address = 0x106;
            const int TEL7_DIN_Union_ALARM_SMS_address = 0x10A;
            const int TEL8_DIN_Union_ALARM_SMS_address = 0x10E;
            const int TEL9_DIN_Union_ALARM_SMS_address = 0x112;
            const int TEL10_DIN_Union_ALARM_SMS_address = 0x116;


            /// <summary>
            /// The setters take any array without a length check; code that walks ten records
            /// expects at least ten entries.
            /// </summary>
            public ushort[] TransTime { get { return _TransTime; } set { _TransTime = value; } }
            public ushort[] Trans_Times { get { return _Trans_Times; } set { _Trans_Times = value; } }

            public ushort[] AlarmSMS { get { return _AlarmSMS; } set { _AlarmSMS = value; } }
            public ushort[] DINDialing { get { return _DINDialing; } set { _DINDialing = value; } }

            /// <summary>
            /// Starts every array at ten zeros, one entry per TEL record.
            /// </summary>
            public RegDIN_ALARM()
            {
                _TransTime = new ushort[10];
                _Trans_Times = new ushort[10];
                _AlarmSMS = new ushort[10];
                _DINDialing = new ushort[10];
            }

            public void RegDIN_ALARMSet(byte _Addr, Modbus mb)
            {

            }
        }

        /// <summary>
        /// Reads live analog-input data in one read of 28 registers and keeps the decoded values
        /// for the getters below.
        /// </summary>
        public class RegAinData
        {            
            const int AddAinState = 0;
            /// <summary>
            /// Six pairs of values: register 2i goes to the H array and register 2i+1 to the L
            /// array.
            /// </summary>
            ushort[] _AIN_H_address;
            ushort[] _AIN_L_address;
             
            ushort _Temperature;
            ushort _Humidity;
             
            /// <summary>
            /// These return the stored arrays themselves, so a caller holding one sees the next
            /// Read's values in place.
            /// </summary>
            public ushort[] AIN_H_address { get { return _AIN_H_address; } }
            public ushort[] AIN_L_address { get { return _AIN_L_address; } }

            public ushort Temperature { get { return _Temperature; } }
            public ushort Humidity { get { return _Humidity; } }

            public RegAinData()
            {
                _AIN_H_address = new ushort[6];
                _AIN_L_address = new ushort[6];
            }
            public void RegAinDataSet(byte _Addr, Modbus mb)
            {
            }

            /// <summary>
            /// Reads 28 registers with Modbus function 0x04 from AddAinState. On success it decodes
            /// the six input pairs from registers 0 to 11, and temperature and humidity from
            /// registers 24 and 25, as raw values without scaling. A parse error becomes
            /// DataFormatError, with entries decoded before it already replaced. A failed read
            /// returns its own result and leaves the stored values as they were.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string RetValue = "";
                MODBUSRESULT fResult = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x04, AddAinState, 28, out RetValue);
                if (fResult == MODBUSRESULT.OK)
                {
                    try
                    {
                        int i;
                        for (i = 0; i < 6; i++)
                        {
                            // Example: input i = 3 takes register 6 as H and register 7 as L. Each
                            // is the hex text of one register, parsed base 16, so text that is not
                            // hex throws into the catch below.
                            _AIN_H_address[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 2, 1), 16);
                            _AIN_L_address[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 2 + 1, 1), 16);
                        }
                        _Temperature = Convert.ToUInt16(Modbus.GetRegValue(RetValue, 24, 1), 16);
                        _Humidity = Convert.ToUInt16(Modbus.GetRegValue(RetValue, 25, 1), 16);
                        return MODBUSRESULT.OK;

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                return fResult;
            }           
        }


        public partial class RegAINTRIGGER
        {
            /// <summary>
            /// Layout of the block that Read decodes last. Status for the eight inputs starts at
            /// 0x118, and the confirm-alarm times start eight registers later, at 0x120 (0x118 +
            /// 8).
            /// </summary>
            const int AIN1_Status_address = 0x118;
            const int AIN1_Confirm_Alarm_Time_address = 0x120;
            const int AIN1_NAME_address = 0x630;
            const int AIN5_NAME_address = 0x680;

            /// <summary>
            /// Each AIN TEL record is four registers, so TEL n starts at 0x170 + 4(n - 1); TEL8,
            /// for example, is at 0x170 + 28 = 0x18C. Ten records span 40 registers, up to 0x197.
            /// </summary>
            const int TEL1_AIN_Interval_send_time_address = 0x170;
          


            const int TEL2_AIN_Interval_send_time_address = 0x174;
            const int TEL3_AIN_Interval_send_time_address = 0x178;
            const int TEL4_AIN_Interval_send_time_address = 0x17C;
            const int TEL5_AIN_Interval_send_time_address = 0x180;
            const int TEL6_AIN_Interval_send_time_address = 0x184;
            const int TEL7_AIN_Interval_send_time_address = 0x188;
            const int TEL8_AIN_Interval_send_time_address = 0x18C;

            const int MaxAlmInfo = 128; //字串上限長度
            const int AinAlmContent_address = 0x8C00; // AIN 警報紀錄
            /// <summary>
            /// Each input has three 128-byte text blocks in a row, recovery, low, high, so input i
            /// uses base + 384i for each kind. Input 1: recovery at 0x8C00 + 0x180 = 0x8D80, low at
            /// 0x8E00, high at 0x8E80.
            /// </summary>
            const int AinRecovery_address = 0x8C00;   //AIN回復記錄起始位置
            const int AinLow_address = 0x8C80;   //AIN 下限警報記錄起始位置
            const int AinHigh_address = 0x8D00;   //AIN 上限警報記錄起始位置


            ushort[] _TransTime;
            ushort[] _Trans_Times;

            ushort[] _AlarmSMS;
            ushort[] _AINDialing;

            ushort[] _AIN_Status;
            ushort[] _AIN_Confirm_Alarm_Time;
            ushort[] _AIN_Two_intervals_Alarm_Time;

            string[] _AIN_NAME;
            /// <summary>
            /// Each 32-bit value has matching H and L halves; Read fills only the H and L arrays
            /// from the device.
            /// </summary>
            uint[] _Maximum;
            ushort[] _MaximumH;
            ushort[] _MaximumL;
            uint[] _MinValue;
            ushort[] _MinValueH;
            ushort[] _MinValueL;

            uint[] _High_limit;
            ushort[] _High_limitH;
            ushort[] _High_limitL;

            uint[] _Low_limit;
            ushort[] _Low_limitH;
            ushort[] _Low_limitL;

            //字串
            string[] _AinRecovery;
            string[] _AinLow;
            string[] _AinHigh;

            public ushort[] TransTime { get { return _TransTime; } set { _TransTime = value; } }
            public ushort[] Trans_Times { get { return _Trans_Times; } set { _Trans_Times = value; } }

            public ushort[] AlarmSMS { get { return _AlarmSMS; } set { _AlarmSMS = value; } }
            public ushort[] AINDialing { get { return _AINDialing; } set { _AINDialing = value; } }


            public ushort[] AIN_Status { get { return _AIN_Status; } set { _AIN_Status = value; } }
            public ushort[] AIN_Confirm_Alarm_Time { get { return _AIN_Confirm_Alarm_Time; } set { _AIN_Confirm_Alarm_Time = value; } }
            public ushort[] AIN_Two_intervals_Alarm_Time { get { return _AIN_Two_intervals_Alarm_Time; } set { _AIN_Two_intervals_Alarm_Time = value; } }


            public string[] AIN_NAME { get { return _AIN_NAME; } set { _AIN_NAME = value; } }
            public uint[] Maximum { get { return _Maximum; } set { _Maximum = value; } }
            public ushort[] MaximumH { get { return _MaximumH; } set { _MaximumH = value; } }
            public ushort[] MaximumL { get { return _MaximumL; } set { _MaximumL = value; } }

            public uint[] MinValue { get { return _MinValue; } set { _MinValue = value; } }
            public ushort[] MinValueH { get { return _MinValueH; } set { _MinValueH = value; } }
            public ushort[] MinValueL { get { return _MinValueL; } set { _MinValueL = value; } }

            public uint[] High_limit { get { return _High_limit; } set { _High_limit = value; } }
            public ushort[] High_limitH { get { return _High_limitH; } set { _High_limitH = value; } }
            public ushort[] High_limitL { get { return _High_limitL; } set { _High_limitL = value; } }

            public uint[] Low_limit { get { return _Low_limit; } set { _Low_limit = value; } }
            public ushort[] Low_limitH { get { return _Low_limitH; } set { _Low_limitH = value; } }
            public ushort[] Low_limitL { get { return _Low_limitL; } set { _Low_limitL = value; } }

            //顯示
            public string[] AinRecovery { get { return _AinRecovery; } set { _AinRecovery = value; } }
            public string[] AinLow { get { return _AinLow; } set { _AinLow = value; } }
            public string[] AinHigh { get { return _AinHigh; } set { _AinHigh = value; } }

            /// <summary>
            /// Per-input arrays get eight entries and per-TEL arrays ten, matching the loop counts
            /// in the read and write methods. The string arrays start with null entries until Read
            /// fills them.
            /// </summary>
            public RegAINTRIGGER()
            {
                _AIN_Status = new ushort[8];
                _AIN_Confirm_Alarm_Time = new ushort[8];
                _AIN_Two_intervals_Alarm_Time = new ushort[8];

                _AIN_NAME = new string[8];
                _Maximum = new uint[8];
                _MinValue = new uint[8];
                _High_limit = new uint[8];
                _Low_limit = new uint[8];
                _MaximumH = new ushort[8];
                _MinValueH = new ushort[8];
                _High_limitH = new ushort[8];
                _Low_limitH = new ushort[8];
                _MaximumL = new ushort[8];
                _MinValueL = new ushort[8];
                _High_limitL = new ushort[8];
                _Low_limitL = new ushort[8];

                _TransTime = new ushort[10];
                _Trans_Times = new ushort[10];

                _AlarmSMS = new ushort[10];
                _AINDialing = new ushort[10];
                _AinRecovery = new string[8];
                _AinLow = new string[8];
                _AinHigh = new string[8];
             

            }
            public void RegAINTRIGGERSet(byte _Addr, Modbus mb)
            {
            }

            /// <summary>
            /// 讀取類比輸入自動發送設定
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT ReadAinInfo()
            {               
                // Reads 40 holding registers (Modbus function 0x03) from
                // TEL1_AIN_Interval_send_time_address and splits them into ten four-register
                // records. A failed read returns its result with the arrays untouched.
                string RetValue = "";
                MODBUSRESULT fResult;
                //=================類比輸入設定讀取==================
                fResult = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03,  TEL1_AIN_Interval_send_time_address , 40, out RetValue);
                if (fResult == MODBUSRESULT.OK)
                {
                    try
                    {
                        uint _pdu = 0;
                        int i;
                        for (i = 0; i < 10; i++)
                        {
                            // Record i occupies registers 4i to 4i+3, in the order TransTime,
                            // Trans_Times, AlarmSMS, AINDialing; TEL3 (i = 2), for example, is
                            // registers 8 to 11. Text that is not hex makes ToUInt16 throw, which
                            // becomes DataFormatError after the earlier records are already
                            // stored.
                            _pdu = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 4, 1), 16);
                            _TransTime[i] = (ushort)_pdu;
                            _pdu = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 4 + 1, 1), 16);
                            _Trans_Times[i] = (ushort)_pdu;
                            _pdu = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 4 + 2, 1), 16);
                            _AlarmSMS[i] = (ushort)_pdu;
                            _pdu = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 4 + 3, 1), 16);
                            _AINDialing[i] = (ushort)_pdu;
                        }

                        return MODBUSRESULT.OK;

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                return fResult;
            }

            /// <summary>
            /// 寫入類比輸入自動發送設定
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT WriteAinInfo()
            {
                
                // Builds the same 40-register layout that ReadAinInfo decodes, so writing straight
                // after a read sends the values back unchanged. The write uses Modbus function
                // 0x10, starting at TEL1_AIN_Interval_send_time_address.
                string strBuffer = "";
                //=================類比輸入設定寫入==================
                for (int i = 0; i < 10; i++)
                {
                    strBuffer = strBuffer + _TransTime[i].ToString("X4");
                     
                    strBuffer = strBuffer + _Trans_Times[i].ToString("X4");
                     
                    strBuffer = strBuffer + _AlarmSMS[i].ToString("X4");
                     
                    strBuffer = strBuffer + _AINDialing[i].ToString("X4");                    
                }
                return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, TEL1_AIN_Interval_send_time_address, strBuffer);
            }

            /// <summary>
            /// 讀取自顯示及警示文字編輯
            /// </summary>
            /// <returns></returns>
            public MODBUSRESULT Read()
            {
                // Reads the 24 AIN texts first and then the numeric AIN settings. Each text takes
                // two steps: write the request from LoadCustom (0x8300 and the slot offset) to
                // register 0x1200, then read 64 registers from 0x1204 and decode them. Any non-OK
                // result or decode error returns at once, leaving texts for earlier slots replaced
                // and later ones unchanged.
                string RetValue = "";
                MODBUSRESULT fReturn;
                string strBuffer="";
                for (int i = 0; i < 8; i++)
                {
                    RetValue = "";
                   strBuffer= RemoteMCU.LoadCustom(0x8300, (uint)(AinRecovery_address + i * 3 * 128), 128);
                    fReturn = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strBuffer);                  
                    if (fReturn != MODBUSRESULT.OK) return fReturn;
                    // A fixed 30 ms pause is the only spacing between the request and the
                    // read-back; the reply is read once, with no retry.
                    System.Threading.Thread.Sleep(30);
                    fReturn = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x3, 0x1204, 64, out RetValue);
                    if (fReturn == MODBUSRESULT.OK)
                    {
                        try
                        {
                            string strReturn = "";
                            string pBuffer;
                            int j;
                            byte[] bx = new byte[2];
                            // 64 registers carry up to 128 bytes, or 64 UTF-16 code units. The
                            // four hex digits of each register give two bytes taken low byte
                            // first, so "4100" becomes 'A'. The loop stops at the first "0000"
                            // register, so the text ends at its first zero unit, and a full
                            // 64-unit text needs no terminator.
                            for (j = 0; j < 64; j++)
                            {
                                pBuffer = Modbus.GetByteValue(RetValue, j * 2, 2);
                                if (pBuffer == "0000")
                                    break;
                                bx[0] = Convert.ToByte(pBuffer.Substring(0, 2), 16);
                                bx[1] = Convert.ToByte(pBuffer.Substring(2, 2), 16);
                                strReturn += System.Text.Encoding.Unicode.GetString(bx);
                            }
                            _AinRecovery[i] = strReturn;
                        }
                        catch
                        {
                            return MODBUSRESULT.DataFormatError;
                        }
                    }
                    else
                        return fReturn;

                    RetValue = "";
                    // Same request and decode for the low-alarm text of input i, at AinLow_address
                    // + 384i.
                    strBuffer = RemoteMCU.LoadCustom(0x8300, (uint)(AinLow_address + i * 3 * 128), 128);
                    fReturn = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strBuffer);                 
                    if (fReturn != MODBUSRESULT.OK) return fReturn;
                    System.Threading.Thread.Sleep(30);
                    fReturn = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x3, 0x1204, 64, out RetValue);
                    if (fReturn == MODBUSRESULT.OK)
                    {
                        try
                        {
                            string strReturn = "";
                            string pBuffer;
                            int j;
                            byte[] bx = new byte[2];
                            for (j = 0; j < 64; j++)
                            {
                                pBuffer = Modbus.GetByteValue(RetValue, j * 2, 2);
                                if (pBuffer == "0000")
                                    break;
                                bx[0] = Convert.ToByte(pBuffer.Substring(0, 2), 16);
                                bx[1] = Convert.ToByte(pBuffer.Substring(2, 2), 16);
                                strReturn += System.Text.Encoding.Unicode.GetString(bx);
                            }
                            _AinLow[i] = strReturn;
                        }
                        catch
                        {
                            return MODBUSRESULT.DataFormatError;
                        }
                    }
                    else
                        return fReturn;

                    RetValue = "";
                    // Same again for the high-alarm text, at AinHigh_address + 384i. The numeric
                    // read below runs only after all three texts of all eight inputs have
                    // succeeded.
                    strBuffer = RemoteMCU.LoadCustom(0x8300, (uint)(AinHigh_address + i * 3 * 128), 128);
                    fReturn = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strBuffer);                   
                    if (fReturn != MODBUSRESULT.OK) return fReturn;
                    System.Threading.Thread.Sleep(30);
                    fReturn = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x3, 0x1204, 64, out RetValue);
                    if (fReturn == MODBUSRESULT.OK)
                    {
                        try
                        {
                            string strReturn = "";
                            string pBuffer;
                            int j;
                            byte[] bx = new byte[2];
                            for (j = 0; j < 64; j++)
                            {
                                pBuffer = Modbus.GetByteValue(RetValue, j * 2, 2);
                                if (pBuffer == "0000")
                                    break;
                                bx[0] = Convert.ToByte(pBuffer.Substring(0, 2), 16);
                                bx[1] = Convert.ToByte(pBuffer.Substring(2, 2), 16);
                                strReturn += System.Text.Encoding.Unicode.GetString(bx);
                            }
                            _AinHigh[i] = strReturn;
                        }
                        catch
                        {
                            return MODBUSRESULT.DataFormatError;
                        }
                    }
                    else
                        return fReturn;
                }


                // One read of 88 registers from AIN1_Status_address. Registers 0 to 7 hold status,
                // 8 to 15 confirm alarm time and 16 to 23 two-interval alarm time. Then each input
                // has eight registers from 24 + 8i: maximum H and L, minimum H and L, high limit H
                // and L, low limit H and L. 24 + 8 * 8 = 88, which fills the read exactly.
                fReturn = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, AIN1_Status_address, 88, out RetValue);
                if (fReturn == MODBUSRESULT.OK)
                {
                    try
                    {
                        int i;
                        for (i = 0; i < 8; i++)
                        { 
                            _AIN_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i, 1), 16);
                            _AIN_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i + 8, 1), 16);
                            _AIN_Two_intervals_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i + 16, 1), 16);
                            // Example: input i = 2 reads registers 40 to 47, at device address
                            // 0x118 + 40 = 0x140. Its MaximumH is register 40 and its Low_limitL
                            // register 47.
                            _MaximumH[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 8 + 24, 1), 16);
                            _MaximumL[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 8 + 24 + 1, 1), 16);
                            _MinValueH[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 8 + 24 + 2, 1), 16);
                            _MinValueL[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 8 + 24 + 3, 1), 16);
                            _High_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 8 + 24 + 4, 1), 16);
                            _High_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 8 + 24 + 5, 1), 16);
                            _Low_limitH[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 8 + 24 + 6, 1), 16);
                            _Low_limitL[i] = Convert.ToUInt16(Modbus.GetRegValue(RetValue, i * 8 + 24 + 7, 1), 16);
                        }
                        return MODBUSRESULT.OK;

                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                return fReturn;
            }
             
        }
    }
}
