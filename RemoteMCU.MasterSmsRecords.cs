/*
 * Nested register classes mirror blocks of registers on a remote unit and move them over the
 * shared static RemoteMCU.objMB link to the slave at the static RemoteMCU.Addr. Each Read issues
 * one or more block reads and parses every register from the hex reply text into fields. It
 * returns the first non-OK result as is, or DataFormatError when a register fails to parse. Each
 * Write packs fields into a hex string of four digits per register and sends it with Modbus
 * function 16. Multi-block operations stop at the first failed block, so fields or device
 * registers already handled keep their new values while the rest keep their old ones.
 */
using System;
using System.Linq;
namespace MelroVo
{
  public partial class RemoteMCU
  {
    //MCU1 第一组50X8寄存器
     public partial class RegMASTER0
    {
        /// <summary>
        /// Loads all 16 channels in eight reads, in this order: three configuration reads (channels
        /// 0-5, 6-11, 12-15), the 16 threshold registers, then the 16 channel names in four
        /// 80-register reads. Each read must succeed before the next one runs. Only the last name
        /// block returns OK, so OK means every array was refreshed; any other result leaves the
        /// arrays partly old and partly new.
        /// </summary>
        public  MODBUSRESULT Read()
          {

              string RetStr01 = "";   //接收 string 变量
              MODBUSRESULT RetValue = MODBUSRESULT.OK;        //函数返回值

              // Function 3 reads holding registers. 96 is 6 channels of 16 registers, and channel
              // j's block starts at reply register j*16, so channel 2 starts at reply register 32.
              RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
                  Expand_Register1_start_address, 96, out RetStr01); //读取扩展总共6*16个寄存器的值
              if (RetValue == MODBUSRESULT.OK)
              {
                  try
                  {
                      // Within a channel block, registers 0-11 map to the twelve per-channel
                      // arrays in a fixed order that Write repeats exactly. Here j is both the
                      // block index in the reply and the channel index.
                      for (int j = 0; j < 6; j++)
                      {
                          _Expand_Register[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16, 1), 16);;
                          _Expand_Register_Status[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 1, 1), 16);
                          _Expand_Register_ID[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 2, 1), 16);
                          _Expand_Register_IOID[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 3, 1), 16);
                          _Expand_Register_TYPE[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 4, 1), 16);
                          _Expand_Register_Confirm_time[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 5, 1), 16);
                          _Expand_Register_Interval_time[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 6, 1), 16);
                          _Function_code[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 7, 1), 16);
                          // Each high and low limit arrives as two separate 16-bit words, H then
                          // L. They are kept in separate arrays as read and are not combined into
                          // one value here.
                          _Expand_Register_High_limitH[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 8, 1), 16);
                          _Expand_Register_High_limitL[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 9, 1), 16);
                          _Expand_Register_Low_limitH[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 10, 1), 16);
                          _Expand_Register_Low_limitL[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 11, 1), 16);
                          // Registers 12-15 of the block hold four characters, one per register,
                          // which is the same spot where Write puts the first four name
                          // characters. _Expand_Register_NAME is filled from the separate name
                          // blocks read later in this method.
                          string t1 = "";
                          for (int i1 = 0; i1 < 4; i1++)
                          {
                              t1 = t1 + (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 12 + i1, 1), 16);
                          }

                      }
                  }
                  catch
                  {
                      // A hex parse failure anywhere in this block ends the whole Read. Channels
                      // parsed before the failure keep their new values.
                      return MODBUSRESULT.DataFormatError;
                  }
              }
              else
              {
                  // A transport or protocol result other than OK is passed back unchanged, and
                  // none of the later blocks are read.
                  return RetValue;
              }
              RetStr01 = "";
              // The second block covers channels 6-11. Reply offsets restart at 0, so each value
              // is stored at index j + 6.
              RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
                  Expand_Register7_start_address, 96, out RetStr01); //读取扩展总共6*16个寄存器的值
              if (RetValue == MODBUSRESULT.OK)
              {
                  try
                  {
                      for (int j = 0; j < 6; j++)
                      {
                          _Expand_Register[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16, 1), 16);;
                          _Expand_Register_Status[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 1, 1), 16);
                          _Expand_Register_ID[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 2, 1), 16);
                          _Expand_Register_IOID[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 3, 1), 16);
                          _Expand_Register_TYPE[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 4, 1), 16);
                          _Expand_Register_Confirm_time[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 5, 1), 16);
                          _Expand_Register_Interval_time[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 6, 1), 16);
                          _Function_code[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 7, 1), 16);
                          _Expand_Register_High_limitH[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 8, 1), 16);
                          _Expand_Register_High_limitL[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 9, 1), 16);
                          _Expand_Register_Low_limitH[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 10, 1), 16);
                          _Expand_Register_Low_limitL[j + 6] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 11, 1), 16);
                          string t1 = "";
                          for (int i1 = 0; i1 < 4; i1++)
                          {
                              t1 = t1 + (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 12 + i1, 1), 16);
                          }

                      }
                  }
                  catch
                  {
                      return MODBUSRESULT.DataFormatError;
                  }
              }
              else
              {
                  return RetValue;
              }
              RetStr01 = "";
              // Only channels 12-15 remain, so 4 × 16 = 64 registers are read and values are
              // stored at index j + 12. Together the three blocks need arrays of at least 16
              // entries.
              RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
                  Expand_Register13_start_address, 64, out RetStr01); //读取扩展总共4*16个寄存器的值
              if (RetValue == MODBUSRESULT.OK)
              {
                  try
                  {
                      for (int j = 0; j < 4; j++)
                      {
                          _Expand_Register[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16, 1), 16);;
                          _Expand_Register_Status[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 1, 1), 16);
                          _Expand_Register_ID[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 2, 1), 16);
                          _Expand_Register_IOID[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 3, 1), 16);
                          _Expand_Register_TYPE[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 4, 1), 16);
                          _Expand_Register_Confirm_time[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 5, 1), 16);
                          _Expand_Register_Interval_time[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 6, 1), 16);
                          _Function_code[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 7, 1), 16);
                          _Expand_Register_High_limitH[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 8, 1), 16);
                          _Expand_Register_High_limitL[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 9, 1), 16);
                          _Expand_Register_Low_limitH[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 10, 1), 16);
                          _Expand_Register_Low_limitL[j + 12] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 11, 1), 16);
                          string t1 = "";
                          for (int i1 = 0; i1 < 4; i1++)
                          {
                              t1 = t1 + (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 16 + 12 + i1, 1), 16);
                          }

                      }
                  }
                  catch
                  {
                      return MODBUSRESULT.DataFormatError;
                  }
              }
              else
              {
                  return RetValue;
              }
              RetStr01 = "";
              // Thresholds are one register each for 16 entries, read contiguously without the
              // 16-register channel stride.
              RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
                  Expand_Register1_high_low_address, 16, out RetStr01); //读取16个阈值寄存器的值
              if (RetValue == MODBUSRESULT.OK)
              {
                  try
                  {
                      for (int j = 0; j < 16; j++)
                      {
                          // Threshold j is reply register j. For example, the fifth threshold (j =
                          // 4) is the fifth register after Expand_Register1_high_low_address.
                          _high_low[j] = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j, 1), 16);;
                      }
                  }
                  catch
                  {
                      return MODBUSRESULT.DataFormatError;
                  }
              }
              else
              {
                  return RetValue;
              }
              RetStr01 = "";
              // Each name takes 20 registers with one character per register, so name j spans
              // reply registers j*20 to j*20+19. For example, the third name (j = 2) starts at
              // register 40. This block holds names 0-3.
              RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
                  Expand_Register1_NAME_address, 80, out RetStr01); //读取4组20个字的通道名字
              if (RetValue == MODBUSRESULT.OK)
              {
                  try
                  {
                      for (int j = 0; j < 4; j++)
                      {
                          string p1 = "";
                          for (int i = 0; i < 20; i++)
                          {
                              // The whole 16-bit register becomes one char and nothing is trimmed.
                              // Zero padding written by Write comes back as '\0' characters, so
                              // every name read here is exactly 20 characters long.
                              p1 = p1 + (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 20 + i, 1), 16);;
                          }
                          // The finished name replaces the stored one only after all 20 characters
                          // parse. A failure partway through leaves this entry unchanged.
                          _Expand_Register_NAME[j] = p1;
                      }
                  }
                  catch
                  {
                      return MODBUSRESULT.DataFormatError;
                  }
              }
              else
              {
                  return RetValue;
              }
              RetStr01 = "";
              // Names 4-7 use the same 20-register layout and are stored at index j + 4.
              RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
                  Expand_Register5_NAME_address, 80, out RetStr01); //读取4组20个字的通道名字
              if (RetValue == MODBUSRESULT.OK)
              {
                  try
                  {
                      for (int j = 0; j < 4; j++)
                      {
                          string p1 = "";
                          for (int i = 0; i < 20; i++)
                          {
                              p1 = p1 + (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 20 + i, 1), 16);;
                          }
                          _Expand_Register_NAME[j + 4] = p1;
                      }
                  }
                  catch
                  {
                      return MODBUSRESULT.DataFormatError;
                  }
              }
              else
              {
                  return RetValue;
              }
              RetStr01 = "";
              // Names 8-11 are stored at index j + 8.
              RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
                  Expand_Register9_NAME_address, 80, out RetStr01); //读取4组20个字的通道名字
              if (RetValue == MODBUSRESULT.OK)
              {
                  try
                  {
                      for (int j = 0; j < 4; j++)
                      {
                          string p1 = "";
                          for (int i = 0; i < 20; i++)
                          {
                              p1 = p1 + (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 20 + i, 1), 16);;
                          }
                          _Expand_Register_NAME[j + 8] = p1;
                      }
                  }
                  catch
                  {
                      return MODBUSRESULT.DataFormatError;
                  }
              }
              else
              {
                  return RetValue;
              }
              RetStr01 = "";
              // Names 12-15 are stored at index j + 12. This is the last of the eight reads.
              RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
                  Expand_Register13_NAME_address, 80, out RetStr01); //读取4组20个字的通道名字
              if (RetValue == MODBUSRESULT.OK)
              {
                  try
                  {
                      for (int j = 0; j < 4; j++)
                      {
                          string p1 = "";
                          for (int i = 0; i < 20; i++)
                          {
                              p1 = p1 + (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j * 20 + i, 1), 16);;
                          }
                          _Expand_Register_NAME[j + 12] = p1;
                      }
                      // This is the only OK return in Read, reached after all eight reads and
                      // parses have succeeded.
                      return MODBUSRESULT.OK;
                  }
                  catch
                  {
                      return MODBUSRESULT.DataFormatError;
                  }
              }
              else
              {
                  return RetValue;
              }
          }
        /// <summary>
        /// Sends the same layout that Read loads, in the same order: three channel blocks, the
        /// threshold block, then four name blocks. It stops at the first write that does not return
        /// OK, and registers written before that point stay changed on the device.
        /// </summary>
        public  MODBUSRESULT Write()
        {
            
            string RetStr01 = "";        //发送字符串
            ushort us;           //发送的USHORT型数据
            int i;
            MODBUSRESULT RetValue;

            //第1组6X16个寄存器的值
            for (int j = 0; j < 6; j++)          
            {
                // Each field becomes exactly four uppercase hex digits, which is one register; for
                // example, 26 becomes "001A". The 12 fields fill registers 0-11 of the channel
                // block in the order Read expects.
                us = Convert.ToUInt16(_Expand_Register[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Status[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_ID[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_IOID[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_TYPE[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Confirm_time[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Interval_time[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Function_code[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_High_limitH[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_High_limitL[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Low_limitH[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Low_limitL[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                //转换成NAME数据
                    byte[] bt;
                    // Registers 12-15 of the block carry the start of the channel name.
                    // BigEndianUnicode gives two bytes per character, high byte first, so at most
                    // 8 bytes (4 characters) fit and longer names are cut. A null or empty name
                    // leaves ln at 0.
                    int ln = 0;
                    if (!string.IsNullOrEmpty(_Expand_Register_NAME[j]))
                    {
                        bt = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[j]);//取得该字符串
                        ln = bt.Length;
                        if (ln > 8)
                        {
                            ln = 8;
                        }
                        for (i = 0; i < ln; i++)
                        {
                            RetStr01 = RetStr01 + bt[i].ToString("X2");
                        }
                    }
                    // Each pass adds "0000" because zero1 advances twice per pass. UTF-16 byte
                    // counts are even, so ln is even and the block always ends at exactly 8 bytes.
                    // For example, "AB" gives 4 bytes, 00410042, and then two passes add 00000000.
                    for (int zero1 = ln; zero1 < 8; zero1++)
                    {
                        RetStr01 += "00";
                        zero1++; RetStr01 += "00";
                    }
                //转换结束
            }
            // The finished string is 6 × 64 = 384 hex digits, matching the 96 registers Read takes
            // from this address. Function 16 writes multiple registers.
            RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), 16,
        Expand_Register1_start_address, RetStr01);//写扩展寄存器第1组的值  
            // On failure the remaining blocks are not sent, so channels 6-15, the thresholds and
            // the names keep their previous device values.
            if (RetValue != MODBUSRESULT.OK) return RetValue;
            // The buffer must be emptied, or the next block would carry the first block's digits
            // at its front.
            RetStr01 = "";        //发送字符串

            //第2组6X16个寄存器的值
            for (int j = 6; j <    12; j++)          
            {
                // Channels 6-11 are packed exactly like the first block, 64 digits each, and sent
                // to Expand_Register7_start_address.
                us = Convert.ToUInt16(_Expand_Register[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Status[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_ID[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_IOID[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_TYPE[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Confirm_time[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Interval_time[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Function_code[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_High_limitH[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_High_limitL[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Low_limitH[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Low_limitL[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                //转换成NAME数据
                byte[] bt;
                // The same 4-character name slice and zero padding apply, keeping every channel
                // block at 16 registers.
                int ln = 0;
                if (!string.IsNullOrEmpty(_Expand_Register_NAME[j]))
                {
                    bt = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[j]);//取得该字符串
                    ln = bt.Length;
                    if (ln > 8)
                    {
                        ln = 8;
                    }
                    for (i = 0; i < ln; i++)
                    {
                        RetStr01 = RetStr01 + bt[i].ToString("X2");
                    }
                }
                for (int zero1 = ln; zero1 < 8; zero1++)
                {
                    RetStr01 += "00";
                    zero1++; RetStr01 += "00";
                }
                //转换结束
            }
            RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), 16,
        Expand_Register7_start_address, RetStr01);//写扩展寄存器第2组的值  
            if (RetValue != MODBUSRESULT.OK) return RetValue;


            RetStr01 = "";        //发送字符串

            //第3组4X16个寄存器的值
            for (int j = 12; j < 16; j++)
            {
                // Channels 12-15 give 4 × 64 = 256 digits, the 64 registers that Read takes from
                // Expand_Register13_start_address.
                us = Convert.ToUInt16(_Expand_Register[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Status[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_ID[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_IOID[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_TYPE[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Confirm_time[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Interval_time[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Function_code[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_High_limitH[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_High_limitL[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Low_limitH[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                us = Convert.ToUInt16(_Expand_Register_Low_limitL[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
                //转换成NAME数据
                byte[] bt;
                int ln = 0;
                // Padding again brings the name slice to 8 bytes, so the block length stays a
                // whole number of registers.
                if (!string.IsNullOrEmpty(_Expand_Register_NAME[j]))
                {
                    bt = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[j]);//取得该字符串
                    ln = bt.Length;
                    if (ln > 8)
                    {
                        ln = 8;
                    }
                    for (i = 0; i < ln; i++)
                    {
                        RetStr01 = RetStr01 + bt[i].ToString("X2");
                    }
                }
                for (int zero1 = ln; zero1 < 8; zero1++)
                {
                    RetStr01 += "00";
                    zero1++; RetStr01 += "00";
                }
                //转换结束
            }
            RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), 16,
        Expand_Register13_start_address, RetStr01);//写扩展寄存器第3组的值  
            if (RetValue != MODBUSRESULT.OK) return RetValue;

        //阈值
            RetStr01 = "";        //发送字符串
            // The 16 thresholds become 64 hex digits, one register each, in the same order Read
            // stores them.
            for (int j = 0; j < 16; j++)         //第一到十六个阈值寄存器的值
            {
                us = Convert.ToUInt16(_high_low[j]);
                RetStr01 = String.Concat(RetStr01, us.ToString("X4"));
            }
            RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), 16,
        Expand_Register1_high_low_address, RetStr01);                    //写阈值寄存器
            if (RetValue != MODBUSRESULT.OK) return RetValue;
            RetStr01 = "";
            //通道名字
            for (int j = 0; j < 4; j++)
            {
                //转换成NAME数据
                byte[] bt;
                // Here the full name is sent: up to 40 bytes, which is 20 characters. One "00" is
                // added per missing byte, so each name is always 20 registers and four names make
                // the 80 registers Read expects. For example, a 3-character name gives 6 bytes
                // plus 34 padding bytes.
                int ln = 0;
                if (!string.IsNullOrEmpty(_Expand_Register_NAME[j]))
                {
                    bt = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[j]);//取得该字符串
                    ln = bt.Length;
                    // Names longer than 20 characters are cut at 40 bytes. Because 40 is even, the
                    // cut never splits a character's two bytes.
                    if (ln > 40)
                    {
                        ln = 40;
                    }
                    for (i = 0; i < ln; i++)
                    {
                        RetStr01 = RetStr01 + bt[i].ToString("X2");
                    }
                }
                // This loop advances once per "00", unlike the channel-block padding, because here
                // padding is counted in bytes rather than registers.
                for (int zero1 = ln; zero1 < 40; zero1++)
                {
                    RetStr01 += "00";
                }

                //转换结束
            }
            // The first name block holds names 0-3 as 4 × 80 = 320 hex digits.
            RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), 16,
       Expand_Register1_NAME_address, RetStr01);  //写入4组20个字的通道名字
            if (RetValue != MODBUSRESULT.OK) return RetValue;
            RetStr01 = "";
            //通道名字
            for (int j = 0; j < 4; j++)
            {
                //转换成NAME数据
                byte[] bt;
                int ln = 0;
                // Names 4-7 go to Expand_Register5_NAME_address with the same 40-byte layout.
                if (!string.IsNullOrEmpty(_Expand_Register_NAME[j + 4]))
                {
                    bt = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[j + 4]);//取得该字符串
                    ln = bt.Length;
                    if (ln > 40)
                    {
                        ln = 40;
                    }
                    for (i = 0; i < ln; i++)
                    {
                        RetStr01 = RetStr01 + bt[i].ToString("X2");
                    }
                }
                for (int zero1 = ln; zero1 < 40; zero1++)
                {
                    RetStr01 += "00";
                }

                //转换结束
            }
            RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), 16,
       Expand_Register5_NAME_address, RetStr01);  //写入4组20个字的通道名字
            if (RetValue != MODBUSRESULT.OK) return RetValue;
            RetStr01 = "";
            //通道名字
            for (int j = 0; j < 4; j++)
            {
                //转换成NAME数据
                byte[] bt;
                int ln = 0;
                // Names 8-11 go to Expand_Register9_NAME_address.
                if (!string.IsNullOrEmpty(_Expand_Register_NAME[j + 8]))
                {
                    bt = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[j + 8]);//取得该字符串
                    ln = bt.Length;
                    if (ln > 40)
                    {
                        ln = 40;
                    }
                    for (i = 0; i < ln; i++)
                    {
                        RetStr01 = RetStr01 + bt[i].ToString("X2");
                    }
                }
                for (int zero1 = ln; zero1 < 40; zero1++)
                {
                    RetStr01 += "00";
                }

                //转换结束
            }
            RetValue = objMB.WriteMultiRegister(Addr.ToString("X2"), 16,
       Expand_Register9_NAME_address, RetStr01);  //写入4组20个字的通道名字
            if (RetValue != MODBUSRESULT.OK) return RetValue;
            RetStr01 = "";
            //通道名字
            for (int j = 0; j < 4; j++)
            {
                //转换成NAME数据
                byte[] bt;
                int ln = 0;
                // Names 12-15 go to Expand_Register13_NAME_address, the last of the eight writes.
                if (!string.IsNullOrEmpty(_Expand_Register_NAME[j + 12]))
                {
                    bt = System.Text.Encoding.BigEndianUnicode.GetBytes(_Expand_Register_NAME[j + 12]);//取得该字符串
                    ln = bt.Length;
                    if (ln > 40)
                    {
                        ln = 40;
                    }
                    for (i = 0; i < ln; i++)
                    {
                        RetStr01 = RetStr01 + bt[i].ToString("X2");
                    }
                }
                for (int zero1 = ln; zero1 < 40; zero1++)
                {
                    RetStr01 += "00";
                }

                //转换结束
            }
    // The last write's result is returned directly, so OK here means all eight writes succeeded.
    return     objMB.WriteMultiRegister(Addr.ToString("X2"), 16,
          Expand_Register13_NAME_address, RetStr01);  //写入4组20个字的通道名字
        }
    }
 
    //短信收信息地址和短信息
    public class RegSMS
    {
        /// <summary>
        /// Start register of the 32-register message block. Read and Write both use it as their
        /// address, and it is 0 until AddrSMS is set.
        /// </summary>
        private ushort _AddrSMS;
        /// <summary>
        /// Message text. After a successful Read it always holds 32 characters, including '\0' for
        /// any zero registers.
        /// </summary>
        private string _Note;
        
        public ushort AddrSMS
         {
             get
             {
                 return _AddrSMS;
             }
             set
             {
                 _AddrSMS= value;
             }
         }
        public string Note
        {
            get
            {
                return _Note;
            }
            set
            {
                _Note = value;
            }
        }
        public RegSMS()
        {
        }
        public void RegSMSSet(byte _Addr,Modbus mb)
        {
         
        }
        /// <summary>
        /// Reads 32 holding registers at AddrSMS and turns each register into one char.
        /// </summary>
        public MODBUSRESULT Read()
        {
            string RetStr01 = "";   //接收 string 变量
            MODBUSRESULT RetValue = MODBUSRESULT.OK;        //函数返回值

            RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
                _AddrSMS, 32, out RetStr01); //读取32个字的短信息
            if (RetValue == MODBUSRESULT.OK)
            {
                try
                {
                    // _Note is cleared before the loop so a repeat Read does not append to old
                    // text. If parsing fails partway, _Note keeps the characters parsed so far and
                    // DataFormatError is returned.
                    _Note = "";
                    for (int j = 0; j < 32; j++)
                    {
                        _Note += (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j, 1), 16); ;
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
                return RetValue;
            }
        }

        /// <summary>
        /// Sends the note as 32 registers at AddrSMS.
        /// </summary>
        public MODBUSRESULT Write()
        {

            string RetStr01 = "";        //发送字符串
           
            //短信息
            
                //转换成NAME数据
                byte[] bt;
                int ln = 0;
                // BigEndianUnicode gives 2 bytes per character, so up to 32 characters fit in 64
                // bytes and longer text is cut. Shorter text and a null or empty note are padded
                // with zero bytes; for example, "Hi" gives 4 bytes followed by 60 padding bytes.
                if (!string.IsNullOrEmpty(_Note))
                {
                    bt = System.Text.Encoding.BigEndianUnicode.GetBytes(_Note);//取得该字符串
                    ln = bt.Length;
                    if (ln > 64)
                    {
                        ln = 64;
                    }
                    for (int i = 0; i < ln; i++)
                    {
                        RetStr01 = RetStr01 + bt[i].ToString("X2");
                    }
                }
                // Padding is counted per byte, so the sent string is always 128 hex digits, which
                // is exactly 32 registers.
                for (int zero1 = ln; zero1 < 64; zero1++)
                {
                    RetStr01 += "00";
                }

                //转换结束
            
           
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 16,
           _AddrSMS, RetStr01);  //写入32个字
            
        }
    }
    //上传下载MCU数据源
    public class RegUpDownData
    {
        /// <summary>
        /// Start register of the first input-register block. Read also uses this value as the
        /// number of characters it keeps from each block.
        /// </summary>
        private const int AddUpState = 32;       //主机状态
        /// <summary>
        /// Start register of the second input-register block.
        /// </summary>
        private const int AddDownState = 96;    //主机变比

        //主机状态
        private string _UpState;
        public string UpState
        {
            get
            {
                return _UpState;
            }
        }
        //主机变比
        private string _DownState;
        public string DownState
        {
            get
            {
                return _DownState;
            }
        }

        public RegUpDownData()
        {
        }
        /// <summary>
        /// Resets both texts to empty strings without any device access.
        /// </summary>
        public void RegUpDownDataSet(byte _Addr, Modbus mb)
        {
            _UpState = "";
           _DownState = "";
        }
        /// <summary>
        /// Uses function 4 (read input registers) to read two 64-register blocks and keeps the
        /// first 32 registers of each as one char apiece. The second block is read only if the
        /// first one parses.
        /// </summary>
        public MODBUSRESULT Read()
        {
            string RetStr01 = "";   //接收 string 变量
            MODBUSRESULT RetValue = MODBUSRESULT.OK;        //函数返回值

            RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 4,
                AddUpState, 64, out RetStr01); //读取64个寄存器的值
            if (RetValue == MODBUSRESULT.OK)
            {
                try
                {
                    // _UpState is cleared first so a repeat Read replaces the text rather than
                    // extending it. A parse failure partway leaves a partial string.
                    _UpState = "";
                    for (int j = 0; j < AddUpState; j++)          
                    {
                        _UpState += (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j, 1), 16); ;
                    }
                    
                }
                catch
                {
                    return MODBUSRESULT.DataFormatError;
                }
            }
            else
            {
                return RetValue;
            }

            // 0x40 is 64 registers, the same length as the first read. The out argument replaces
            // RetStr01 with this block's reply.
            RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 4,
                AddDownState,0x40, out RetStr01); //读取64个寄存器的值
            if (RetValue == MODBUSRESULT.OK)
            {
                try
                {
                    _DownState = "";
                    // The loop bound is AddUpState (32), so reply registers 32-63 of this block
                    // are not used.
                    for (int j = 0; j < AddUpState; j++)          //读取前32个字的值
                    {
                        _DownState += (char)Convert.ToUInt16(Modbus.GetRegValue(RetStr01, j, 1), 16); ;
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
                return RetValue;
            }
        }
    }

    //报警记录查询
  public class RegAlarmRecords
  {
      /// <summary>
      /// The two registers starting here hold the total record count, high word first.
      /// </summary>
      private const int History_COUNTH_address = 0x2B0;     //历史记录总个数 -H
      /// <summary>
      /// The two registers starting here hold the inquiry value, high word first. They follow the
      /// count directly, so a 4-register read from History_COUNTH_address covers both values.
      /// </summary>
      private const int History_InquiryH_address = 0x2B2;     //历史记录查询数 -H
      
      //查询数据
      
      private uint _RecordNum;
      private uint _History_Inquiry;

      public uint RecordNum
      {
          get
          {
              return _RecordNum;
          }
          set
          {
              _RecordNum = value;
          }
      }
      public uint History_Inquiry
      {
          get
          {
              return _History_Inquiry;
          }
          set
          {
              _History_Inquiry = value;
          }
      }
      public RegAlarmRecords()
      {
      }
      /// <summary>
      /// Zeroes both counters locally without touching the device.
      /// </summary>
      public void RegAlarmRecordsSet(byte _Addr, Modbus mb)
      {
          _RecordNum=0;
          _History_Inquiry=0;
      }

      /// <summary>
      /// Reads both 32-bit values in one 4-register read. Each value is rebuilt from two registers,
      /// high word first.
      /// </summary>
      public MODBUSRESULT Read()
      {

          string RetStr01 = "";   //接收 string 变量

          MODBUSRESULT RetValue = RemoteMCU.objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 3,
              History_COUNTH_address, 4, out RetStr01); //读取历史记录总个数和查询数
          if (RetValue == MODBUSRESULT.OK)
          {
              try
              {

                  // The first register is the high word. Shifting it left by 16 and adding the low
                  // word joins the two; for example, 0x0001 and 0x0002 give 0x00010002, which is
                  // 65538.
                  _RecordNum = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, 0, 1), 16); ;
                  _RecordNum <<= 16;
                  _RecordNum += Convert.ToUInt16(Modbus.GetRegValue(RetStr01, 1, 1), 16);

                  // Registers 2 and 3 of the reply are joined the same way to form the inquiry
                  // value.
                  _History_Inquiry = Convert.ToUInt16(Modbus.GetRegValue(RetStr01, 2, 1), 16); ;
                  _History_Inquiry <<= 16;
                  _History_Inquiry += Convert.ToUInt16(Modbus.GetRegValue(RetStr01, 3, 1), 16);

                  return MODBUSRESULT.OK;
              }
              catch
              {
                  return MODBUSRESULT.DataFormatError;
              }
          }
          else
          {
              return RetValue;
          }
      }


      /// <summary>
      /// Format "X8" always gives eight hex digits, so the uint is sent as two registers, high word
      /// first, in the same order Read uses. For example, 65538 becomes "00010002".
      /// </summary>
      public MODBUSRESULT WriteInquiry()
      {

          string RetStr01 = "";   //发送 string 变量
      
          RetStr01 = _History_Inquiry.ToString("X8");

          return RemoteMCU.objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 16,
      History_InquiryH_address, RetStr01);  //写入查询数
      } 
    
      
  }
   //报警记录 - 各报警通道及报警类型

  public partial class RegRecordsStr
  {
     private const int History_SEND_OK_address = 0x232;     //历史记录的成功发送位置
      
     
      /// <summary>
      /// Record text, kept as a single string.
      /// </summary>
      private string _RecordStr;    //ID TIME Alarm_Type
      
    
      private ushort _ID;        //AI通道号
      private DateTime _AlarmTime;    //报警日期时间
      private ushort _AlarmType;       //报警类型
      private ushort[] _Avalue;   //模拟量值

      public string RecordStr
      {
          get
          {
              return _RecordStr;
          }
          set
          {
              _RecordStr = value;
          }
      }

      public ushort ID
      {
          get
          {
              return _ID;
          }
          set
          {
              _ID = value;
          }
      }
      public DateTime AlarmTime
      {
          get
          {
              return _AlarmTime;
          }
          set
          {
              _AlarmTime = value;
          }
      }


      public ushort AlarmType
      {
          get
          {
              return _AlarmType;
          }
          set
          {
              _AlarmType = value;
          }
      }

      public ushort[] Avalue
      {
          get
          {
              return _Avalue;
          }
          set
          {
              _Avalue = value;
          }
      }
      /// <summary>
      /// Avalue starts as a 91-element array of zeros, so it can be indexed before any record is
      /// loaded.
      /// </summary>
      public RegRecordsStr()
      {
          _Avalue = new ushort[91];
      }
    
      /// <summary>
      /// Clears the record text and alarm type. ID, AlarmTime and Avalue keep their values.
      /// </summary>
      public void RegRecordsStrSet(byte _Addr, Modbus mb)
      {
          _RecordStr = "";
        
          
          _AlarmType =0;
      }
     
    }
 
  }
}
