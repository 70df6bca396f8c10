/*
 * Reads the digital-input configuration, live values and text settings of one remote unit over
 * Modbus, and stores them in the private fields of RegDINTRIGGER. ReadDinInfo reads the
 * 40-register block of per-entry timing and alarm flags, ReadCurrData reads the live input levels
 * and 32-bit counters, Export_Read runs the status block and then the same block as ReadDinInfo,
 * and Read runs the full sequence. Every step sends a request through objMB to the station given
 * by Addr and returns the first result that is not OK. Fields filled before a failing step keep
 * their new values. Text items are fetched by a write to register 0x1200 followed by a read of the
 * window at 0x1204, so each write/read pair must stay in order and must not interleave with
 * another such pair.
 */
using System;
using System.Text;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        public partial class RegDINTRIGGER
        {
            #region MyRegion
            /// <summary>
            /// Reads 0x28 (40) holding registers with Modbus function 0x03 and spreads them over
            /// four 10-entry arrays. Returns the transport result unchanged when it is not OK, and
            /// returns DataFormatError when any register fails to convert.
            /// </summary>
            public MODBUSRESULT ReadDinInfo()
            {
                MODBUSRESULT ret;
                // Starts empty because ReadMultiRegister fills it through the out parameter.
                string reply = "";

                // Addr.ToString("X2") gives the station as two uppercase hex digits, so address 1
                // becomes "01" and 31 becomes "1F".
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL1_DIN_Interval_send_time_address, 0x28, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // The reply is ten groups of four registers: time, count, SMS flag and
                        // dialing flag. For entry i = 3 the code reads registers 12, 13, 14 and
                        // 15.
                        for (int i = 0; i < 10; i++)
                        {
                            // Modbus.GetRegValue returns one register as a string, and Convert
                            // turns it into a ushort. A value that does not parse or does not fit
                            // throws, and the catch below handles it.
                            _TransTime[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i * 4) + 0, 1), DIN_current_value);
                            _Trans_Times[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i * 4) + 1, 1), DIN_current_value);
                            _AlarmSMS[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i * 4) + 2, 1), DIN_current_value);
                            _DINDialing[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i * 4) + 3, 1), DIN_current_value);
                        }
                        // The arrays are written entry by entry, so an exception part way through
                        // leaves the earlier entries updated and the later ones unchanged.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        // All conversion exceptions collapse into this single result code, so the
                        // caller cannot tell which register was bad.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return ret;
            }
            #endregion

            /// <summary>
            /// Reads the live input levels and counters with function 0x04 (input registers), not
            /// the holding registers read elsewhere in this file. The result codes follow the same
            /// pattern as ReadDinInfo.
            /// </summary>
            public MODBUSRESULT ReadCurrData()
            {
                string reply = "";
                reply = "";

                // Requests 0x12 (18) registers. Registers 0 to 7 hold the eight input levels, and
                // registers 10 to 17 hold four 32-bit counters.
                MODBUSRESULT ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x04, DIN_current_value, 0x12, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Each input level is one register, taken from register offset i.
                        for (int i = 0; i < 8; i++)
                        {
                            _DIN_current[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, i, 1), DIN_current_value);
                        }
                        // Each counter spans two registers, starting at 10 + 2·i. For i = 0 that
                        // is registers 10 and 11, and for i = 3 it is registers 16 and 17, the
                        // last two in the reply.
                        for (int i = 0; i < 4; i++)
                        {
                            // Modbus.GetRegValue is asked for two registers, and the joined string
                            // is parsed as one UInt32.
                            _DIN_Curr_Counter[i] = Convert.ToUInt32(Modbus.GetRegValue(reply, (10) + (2 * i), 2), DIN_current_value);
                        }
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return ret;


            }

            /// <summary>
            /// Performs the full read: the status and timing block, three 6-entry counter arrays,
            /// eight label strings, three texts per input for eight inputs, and the debounce
            /// values. Each step runs only if the one before it returned OK. The method returns OK
            /// only after the last step, the debounce read, succeeds.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string reply = "";
                // Reads 0x20 (32) holding registers as four consecutive 8-register blocks: status,
                // confirm-alarm time, two-interval alarm time and Counter1.
                MODBUSRESULT ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DIN1_Status_address, 0x20, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Input i takes registers i, i+8, i+16 and i+24. For input 5 these are
                        // registers 5, 13, 21 and 29.
                        for (int i = 0; i < 8; i++)
                        {
                            _DIN_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, i, 1), DIN_current_value);
                            _DIN_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i + 8), 1), DIN_current_value);
                            _DIN_Two_intervals_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i + 16), 1), DIN_current_value);
                            _DIN_Counter1[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i + 24), 1), DIN_current_value);
                        }
                    }
                    catch
                    {
                        // On success this block falls through to the next step instead of
                        // returning, unlike ReadDinInfo.
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return ret;

                // A two-byte scratch buffer that each of the 18 counter values below reuses in
                // turn.
                byte[] chTemp = new byte[2];

                reply = "";
                // Requests 18 registers, which is 36 bytes. The code splits them into three arrays
                // of six 16-bit values each.
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DIN2_Counter_Starting_valueH_address, 18, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    // Writes the raw reply to the trace listeners before parsing it.
                    System.Diagnostics.Trace.WriteLine(reply);

                    try
                    {
                        // Modbus.GetByteValue works at byte offsets, not register offsets. Byte 2k
                        // and byte 2k+1 make up value k.
                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 0, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 1, 1), DIN_current_value);
                        // Joins the pair high byte first. Bytes 0x12 and 0x34 give 0x1234 (4660).
                        _DIN_Counter2[0] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 2, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 3, 1), DIN_current_value);
                        _DIN_Counter2[1] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 4, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 5, 1), DIN_current_value);
                        _DIN_Counter2[2] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 6, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 7, 1), DIN_current_value);
                        _DIN_Counter2[3] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 8, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 9, 1), DIN_current_value);
                        _DIN_Counter2[4] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 10, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 11, 1), DIN_current_value);
                        _DIN_Counter2[5] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 12, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 13, 1), DIN_current_value);
                        // Bytes 12 to 23 fill _DIN_Counter3[0..5].
                        _DIN_Counter3[0] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 14, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 15, 1), DIN_current_value);
                        _DIN_Counter3[1] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 16, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 17, 1), DIN_current_value);
                        _DIN_Counter3[2] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 18, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 19, 1), DIN_current_value);
                        _DIN_Counter3[3] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 20, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 21, 1), DIN_current_value);
                        _DIN_Counter3[4] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 22, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 23, 1), DIN_current_value);
                        _DIN_Counter3[5] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 24, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 25, 1), DIN_current_value);
                        // Bytes 24 to 35 fill _DIN_Counter4[0..5]. This uses up all 36 bytes of
                        // the 18-register reply.
                        _DIN_Counter4[0] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 26, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 27, 1), DIN_current_value);
                        _DIN_Counter4[1] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 28, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 29, 1), DIN_current_value);
                        _DIN_Counter4[2] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 30, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 31, 1), DIN_current_value);
                        _DIN_Counter4[3] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 32, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 33, 1), DIN_current_value);
                        _DIN_Counter4[4] = (ushort)((chTemp[0] << 8) + chTemp[1]);

                        chTemp[0] = Convert.ToByte(Modbus.GetByteValue(reply, 34, 1), DIN_current_value);
                        chTemp[1] = Convert.ToByte(Modbus.GetByteValue(reply, 35, 1), DIN_current_value);
                        _DIN_Counter4[5] = (ushort)((chTemp[0] << 8) + chTemp[1]);
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return ret;

                reply = "";
                string wdata = "";

                // LoadCustom builds the write payload from 0x8380, the source address of this text
                // and 0x80. The casts to UInt32 here and UInt16 in the loop below only fix the
                // type of the address passed in.
                wdata = LoadCustom(0x8380, (UInt32)DinIntervalAddr0, 0x80);
                // Function 0x10 writes multiple registers starting at 0x1200. The text for the
                // address just written is then read from 0x1204 onward.
                ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                if (ret != MODBUSRESULT.OK) return ret;
                // Gives the device 30 ms between the write and the read of the text window. The
                // wait repeats before every text read, so Read takes at least 30 ms for each of
                // the 32 texts.
                System.Threading.Thread.Sleep(30);

                // Reads 0x40 (64) registers, which is 128 bytes, room for up to 64 two-byte
                // characters.
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string str = "";
                        byte[] bytes = new byte[2];

                        // Walks the reply two bytes at a time. It stops at the first all-zero
                        // pair, or after 64 pairs if there is none.
                        for (int j = 0; j < 0x40; j++)
                        {

                            // Gets bytes 2·j and 2·j+1 as one string. The code compares it with
                            // "0000", splits it into two 2-character halves, and parses each half
                            // as one byte.
                            string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                            // An all-zero pair ends the text. If the very first pair is zero, the
                            // field becomes an empty string.
                            if (xx == "0000")
                                break;
                            bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                            bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                            // Encoding.Unicode is little-endian UTF-16, so bytes[0] is the low
                            // byte of the code unit. Bytes 0x41 and 0x00 decode to "A".
                            str += System.Text.Encoding.Unicode.GetString(bytes);
                        }
                        // The field is assigned only after the whole loop finishes. A conversion
                        // exception therefore leaves the previous text in place.
                        _DinInterval1 = str;
                    }
                    catch
                    {
                        // A bad pair aborts the whole Read, so none of the remaining texts or the
                        // debounce values are fetched.
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                    return ret;

                // Same write, wait and read pattern as the first text, now for the item at
                // DinTotalAddr0. The result goes into _DinTotal1.
                wdata = LoadCustom(0x8380, (UInt32)DinTotalAddr0, 0x80);
                ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                if (ret != MODBUSRESULT.OK) return ret;
                System.Threading.Thread.Sleep(30);
                // Reads the same 0x1204 window as before. Its contents depend on which address was
                // written to 0x1200 just before.
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string str = "";
                        byte[] bytes = new byte[2];

                        for (int j = 0; j < 0x40; j++)
                        {

                            string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                            if (xx == "0000")
                            {
                                break;
                            }
                            {
                                {
                                    bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                    bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                                    str += System.Text.Encoding.Unicode.GetString(bytes);
                                }
                            }
                        }
                        // Holds the decoded text for DinTotalAddr0. Index 0 addresses map to
                        // fields with the suffix 1.
                        _DinTotal1 = str;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                    return ret;


                //interval 1
                reply = "";
                // Second interval text, taken from DinIntervalAddr1 and stored in _DinInterval2.
                wdata = LoadCustom(0x8380, (UInt32)DinIntervalAddr1, 0x80);
                ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                if (ret != MODBUSRESULT.OK) return ret;
                System.Threading.Thread.Sleep(30);

                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string str = "";
                        byte[] bytes = new byte[2];

                        for (int j = 0; j < 0x40; j++)
                        {

                            string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                            if (xx == "0000")
                            {
                                break;
                            }
                            {
                                {
                                    bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                    bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                                    str += System.Text.Encoding.Unicode.GetString(bytes);
                                }
                            }
                        }
                        // The offset between address index and field suffix continues: Addr1 maps
                        // to field 2.
                        _DinInterval2 = str;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                    return ret;

                reply = "";
                // Second total text, taken from DinTotalAddr1 and stored in _DinTotal2.
                wdata = LoadCustom(0x8380, (UInt32)DinTotalAddr1, 0x80);
                ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                if (ret != MODBUSRESULT.OK) return ret;
                System.Threading.Thread.Sleep(30);

                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string str = "";
                        byte[] bytes = new byte[2];

                        for (int j = 0; j < 0x40; j++)
                        {

                            string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                            if (xx == "0000")
                            {
                                break;
                            }
                            {
                                {
                                    bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                    bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                                    str += System.Text.Encoding.Unicode.GetString(bytes);
                                }
                            }
                        }
                        // Only assigned once the terminating zero pair is found or all 64 pairs
                        // have been decoded.
                        _DinTotal2 = str;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                    return ret;

                //interval 2
                reply = "";
                // Third interval text, taken from DinIntervalAddr2 and stored in _DinInterval3.
                wdata = LoadCustom(0x8380, (UInt32)DinIntervalAddr2, 0x80);
                ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                if (ret != MODBUSRESULT.OK) return ret;
                System.Threading.Thread.Sleep(30);

                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string str = "";
                        byte[] bytes = new byte[2];

                        for (int j = 0; j < 0x40; j++)
                        {

                            string xx = "";
                            xx = Modbus.GetByteValue(reply, 2 * j, 2);
                            if (xx == "0000")
                            {
                                break;
                            }
                            {
                                {
                                    bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                    bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                                    str += System.Text.Encoding.Unicode.GetString(bytes);
                                }
                            }
                        }
                        // Decoding is the same as for the other texts, although xx is first set to
                        // an empty string here.
                        _DinInterval3 = str;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                    return ret;


                reply = "";
                // Third total text, taken from DinTotalAddr2 and stored in _DinTotal3.
                wdata = LoadCustom(0x8380, (UInt32)DinTotalAddr2, 0x80);
                ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                if (ret != MODBUSRESULT.OK) return ret;
                System.Threading.Thread.Sleep(30);

                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string str = "";
                        byte[] bytes = new byte[2];

                        for (int j = 0; j < 0x40; j++)
                        {

                            string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                            if (xx == "0000")
                            {
                                break;
                            }
                            else
                            {
                                {
                                    bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                    bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                                    str += System.Text.Encoding.Unicode.GetString(bytes);
                                }
                            }
                        }
                        // The else branch above makes no difference to the result, because the
                        // zero case already breaks out of the loop.
                        _DinTotal3 = str;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                    return ret;


                //interval 3
                reply = "";
                // Fourth interval text, taken from DinIntervalAddr3 and stored in _DinInterval4.
                wdata = LoadCustom(0x8380, (UInt32)DinIntervalAddr3, 0x80);
                ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                if (ret != MODBUSRESULT.OK) return ret;
                System.Threading.Thread.Sleep(30);

                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string str = "";
                        byte[] bytes = new byte[2];

                        for (int j = 0; j < 0x40; j++)
                        {

                            string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                            if (xx == "0000")
                            {
                                break;
                            }
                            {
                                {
                                    bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                    bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                                    str += System.Text.Encoding.Unicode.GetString(bytes);
                                }
                            }
                        }
                        // Stored only if every pair up to the terminator parsed.
                        _DinInterval4 = str;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                    return ret;

                reply = "";
                // Fourth total text, taken from DinTotalAddr3 and stored in _DinTotal4. It is the
                // last of the eight fixed-address texts.
                wdata = LoadCustom(0x8380, (UInt32)DinTotalAddr3, 0x80);
                ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                if (ret != MODBUSRESULT.OK) return ret;
                System.Threading.Thread.Sleep(30);

                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string str = "";
                        byte[] bytes = new byte[2];

                        for (int j = 0; j < 0x40; j++)
                        {

                            string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                            if (xx == "0000")
                            {
                                break;
                            }
                            {
                                {
                                    bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                    bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                                    str += System.Text.Encoding.Unicode.GetString(bytes);
                                }
                            }
                        }
                        // Once this succeeds, Read moves on to the 24 per-input texts.
                        _DinTotal4 = str;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                    return ret;

                wdata = "";
                // Each of the eight inputs owns three consecutive 0x80-sized slots starting at
                // 0x7800: recovery, alarm and change text, in that order. A failure at input i
                // leaves the entries for higher inputs unchanged.
                for (int i = 0; i < 8; i++)
                {
                    reply = "";
                    // The first slot for input i is 0x7800 + 0x180·i. For i = 2 that is 0x7B00,
                    // and for i = 7 it is 0x8280.
                    wdata = LoadCustom(0x8380, (UInt16)(0x7800 + i * 0x80 * 3), 0x80);
                    ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                    if (ret != MODBUSRESULT.OK) return ret;
                    System.Threading.Thread.Sleep(30);

                    ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                    if (ret == MODBUSRESULT.OK)
                    {
                        try
                        {
                            string str = "";
                            byte[] bytes = new byte[2];

                            for (int j = 0; j < 0x40; j++)
                            {

                                string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                                if (xx == "0000")
                                {
                                    break;
                                }
                                {
                                    {
                                        bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                        bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                                        str += System.Text.Encoding.Unicode.GetString(bytes);
                                    }
                                }
                            }
                            // Recovery text for input i, from slot 3·i.
                            _DinRecovery[i] = str;
                        }
                        catch
                        {
                            return MODBUSRESULT.DataFormatError;
                        }

                    }
                    else
                        return ret;

                    //告警文字
                    reply = "";
                    // The second slot for input i is 0x7800 + (3·i+1)·0x80. For i = 2 that is
                    // 0x7B80, and for i = 7 it is 0x8300.
                    wdata = LoadCustom(0x8380, (UInt16)(0x7800 + (i * 3 + 1) * 0x80), 0x80);
                    ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                    if (ret != MODBUSRESULT.OK) return ret;
                    System.Threading.Thread.Sleep(30);

                    ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                    if (ret == MODBUSRESULT.OK)
                    {
                        try
                        {
                            string str = "";
                            byte[] bytes = new byte[2];

                            for (int j = 0; j < 0x40; j++)
                            {

                                string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                                if (xx == "0000")
                                {
                                    break;
                                }
                                {
                                    {
                                        bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                        bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);

                                        str += System.Text.Encoding.Unicode.GetString(bytes);
                                    }
                                }
                            }
                            // Alarm text for input i, from slot 3·i+1.
                            _DinAlarm[i] = str;
                        }
                        catch
                        {
                            return MODBUSRESULT.DataFormatError;
                        }

                    }
                    else
                        return ret;


                    reply = "";
                    // The third slot for input i is 0x7800 + (3·i+2)·0x80. For i = 2 that is
                    // 0x7C00, and for i = 7 it is 0x8380.
                    wdata = LoadCustom(0x8380, (UInt16)(0x7800 + (i * 3 + 2) * 0x80), 0x80);
                    ret = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, wdata);
                    if (ret != MODBUSRESULT.OK) return ret;
                    System.Threading.Thread.Sleep(30);

                    ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, 0x1204, 0x40, out reply);
                    if (ret == MODBUSRESULT.OK)
                    {
                        try
                        {
                            string str = "";
                            byte[] bytes = new byte[2];

                            for (int j = 0; j < 0x40; j++)
                            {

                                string xx = Modbus.GetByteValue(reply, 2 * j, 2);
                                if (xx == "0000")
                                {
                                    break;
                                }
                                {
                                    {
                                        bytes[0] = Convert.ToByte(xx.Substring(0, 2), DIN_current_value);
                                        bytes[1] = Convert.ToByte(xx.Substring(2, 2), DIN_current_value);
                                        str += System.Text.Encoding.Unicode.GetString(bytes);
                                    }
                                }
                            }
                            // Change text for input i, from slot 3·i+2. Once input 7 is done, the
                            // loop exits to the debounce read.
                            _DinChange[i] = str;
                        }
                        catch
                        {
                            return MODBUSRESULT.DataFormatError;
                        }

                    }
                    else
                        return ret;

                }

                //DIN2-4 Debounce
                reply = "";
                // Reads three consecutive holding registers. Registers 0, 1 and 2 map to DIN2,
                // DIN3 and DIN4.
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DIN2_Debounce_address, 3, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        _DIN2_Debounce = Convert.ToUInt16(Modbus.GetRegValue(reply, 0, 1), DIN_current_value);
                        _DIN3_Debounce = Convert.ToUInt16(Modbus.GetRegValue(reply, 1, 1), DIN_current_value);
                        _DIN4_Debounce = Convert.ToUInt16(Modbus.GetRegValue(reply, 2, 1), DIN_current_value);

                        // This is the only place Read returns OK. Every earlier return is a
                        // transport or format failure.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return ret;

            }

            /// <summary>
            /// Refreshes a shorter set than Read: the same 32-register status block, then the same
            /// 40-register timing block that ReadDinInfo reads. It skips the counters, texts and
            /// debounce values, so a call costs just two requests and no 30 ms waits.
            /// </summary>
            public MODBUSRESULT Export_Read()
            {
                string reply = "";
                // Identical to the first step of Read. On success it falls through to the timing
                // block instead of returning.
                MODBUSRESULT ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, DIN1_Status_address, 0x20, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 8; i++)
                        {
                            _DIN_Status[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, i, 1), DIN_current_value);
                            _DIN_Confirm_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i + 8), 1), DIN_current_value);
                            _DIN_Two_intervals_Alarm_Time[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i + 16), 1), DIN_current_value);
                            _DIN_Counter1[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i + 24), 1), DIN_current_value);
                        }
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return ret;

                reply = "";
                // Overwrites _TransTime, _Trans_Times, _AlarmSMS and _DINDialing just as
                // ReadDinInfo does. The status fields from the step above stay updated even if
                // this step fails.
                ret = objMB.ReadMultiRegister(Addr.ToString("X2"), 0x03, TEL1_DIN_Interval_send_time_address, 0x28, out reply);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            _TransTime[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i * 4) + 0, 1), DIN_current_value);
                            _Trans_Times[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i * 4) + 1, 1), DIN_current_value);
                            _AlarmSMS[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i * 4) + 2, 1), DIN_current_value);
                            _DINDialing[i] = Convert.ToUInt16(Modbus.GetRegValue(reply, (i * 4) + 3, 1), DIN_current_value);
                        }
                        // Export_Read returns OK only here, after both reads have been parsed.
                        return MODBUSRESULT.OK;
                    }
                    catch
                    {
                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                    return ret;
            }
        }
    }
}
