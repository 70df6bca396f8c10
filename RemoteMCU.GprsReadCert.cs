/*
 * Moves a device's connection settings, MQTT strings, packet templates and certificate data
 * between the device and this nested class's fields over Modbus. Most values are fetched
 * indirectly. A request is built by LoadCustom from code 0x8300, a memory address and a byte
 * length, written to register 0x1200, followed by a 200 ms sleep, and the result is read back from
 * register 0x1204 and decoded byte by byte. Writes build a LoadCustom header with code 0x8200 and
 * put it in front of the hex payload, so each one is a single write to 0x1200. Every method stops
 * at the first Modbus call that does not return OK and passes that code back, so fields decoded
 * before the failure keep their new values and later ones keep their old ones. WriteCert lays out
 * the same fixed-width blocks that ReadCert decodes, and ClearCert zeroes the six-byte head of the
 * certificate index block that WriteCert fills.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Data;
using static System.Net.WebRequestMethods;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        // GPRS参数
        public partial class RegGPRS_COF
        {
            /// <summary>
            /// 读取证书相关
            /// </summary>
            public MODBUSRESULT ReadCert()
            {
                // Works in a fixed order: the mode register 0x5F read directly, the 32-byte field
                // at HW_YUN_CERT_INDEX_address + 6, then two 160-byte blocks that are each split
                // into three strings. The certificate and key bytes and their lengths are not read
                // back here. With three request and readback rounds the method sleeps at least 600
                // ms when everything succeeds. It returns the first non-OK Modbus result, returns
                // DataFormatError when a byte fails to parse as hex, and otherwise returns the
                // result of the last read.
                string str = "";
                string Wrstr = "";
                byte[] by = new byte[2];

                str = "";
                // 0x03 is the Modbus Read Holding Registers function. A single register at 0x5F is
                // read with no LoadCustom request in front, and it is the same register WriteCert
                // writes the mode to.
                MODBUSRESULT ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x5F, 0x1, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {

                        // The register text is parsed as hex and then cast to byte, so only the
                        // low 8 bits are kept. Text that is not hex makes Convert throw, and the
                        // catch turns that into DataFormatError.
                        _Hw_connect_mode = (byte)Convert.ToUInt16(Modbus.GetRegValue(str, 0, ModbusDataType.UInt8_Num), 16);
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return ret;
                }
                str = "";
                // Asks for 32 bytes starting 6 bytes past the index address. That is where
                // WriteCert stores its 32-byte zero-padded password field, behind the three
                // two-byte fields at +0, +2 and +4.
                Wrstr = LoadCustom(0x8300, (uint)(HW_YUN_CERT_INDEX_address + 6), 32);
                // 0x10 is Modbus Write Multiple Registers. The request always goes to 0x1200, and
                // after the pause its result is read from 0x1204.
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                // 0x10 registers of 16 bits each are 32 bytes, which matches the 32 bytes
                // requested above.
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 0x10, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        int i;
                        string Dstr = "";
                        // Each byte arrives as a two-digit hex string, and the first 00 or FF ends
                        // the text. A field filled to all 32 bytes therefore has no terminator and
                        // is read in full. Each byte becomes the char with the same code, so 41 42
                        // 00 gives "AB".
                        for (i = 0; i < 32; i++)
                        {
                            string lb_dstr;
                            // GetByteValue is called twice per byte: once here to test for the
                            // terminator, and once below to convert.
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        // If the first byte is 00 or FF, the result is an empty string rather than
                        // null.
                        Hw_Private_key_pwd = Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return ret;
                }

                str = "";
                // Requests the 160-byte block that WriteCert packs as device id (64 bytes), device
                // password (64 bytes) and service id (32 bytes), in that order.
                Wrstr = LoadCustom(0x8300, (uint)HW_DEVICE_ID_address, 160);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                // 0x60 registers are 192 bytes, more than the 160 requested. Only indexes below
                // 160 are decoded.
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 0x60, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        int i;
                        string Dstr = "";
                        // The device id is taken from bytes 0 to 63.
                        for (i = 0; i < 64; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        // Dstr is cleared after each field so the next loop starts a fresh string.
                        _Hw_device_id = (string)Dstr;
                        Dstr = "";
                        // The password is read from byte 64 up to MaxAlmInfo. WriteCert writes it
                        // as bytes 64 to 127, with the service id following at byte 128.
                        for (i = 64; i < RemoteMCU.MaxAlmInfo; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _Hw_device_pwd = (string)Dstr;
                        Dstr = "";
                        // The service id runs from MaxAlmInfo up to byte 159. Each of the three
                        // loops starts at a fixed offset and stops only on its own 00 or FF, so an
                        // empty or short field never shifts where the next field is read.
                        for (i = RemoteMCU.MaxAlmInfo; i < 160; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        // The three fields are assigned one after another, so a parse failure in a
                        // later loop leaves the earlier fields already updated.
                        _Hw_service_id = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return ret;
                }
                str = "";
                // Requests the second 160-byte block: device name in 32 bytes, product key in 64
                // and device key in 64. These are the widths WriteCert pads each one to.
                Wrstr = LoadCustom(0x8300, (uint)ALI_DEVICE_NAME_address, 160);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                // As above, 96 registers come back and only the first 160 bytes are used.
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 0x60, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        int i;
                        string Dstr = "";
                        // The device name is bytes 0 to 31.
                        for (i = 0; i < 32; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _Ali_DeviceName = (string)Dstr;
                        Dstr = "";
                        // The product key is bytes 32 to 95 (0x60 is 96).
                        for (i = 32; i < 0x60; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _Ali_ProductKey = Dstr;
                        Dstr = "";
                        // The device key is bytes 96 to 159.
                        for (i = 0x60; i < 160; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _Ali_DeviceKey = Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                // The last read has no else branch. A failed read falls through to here, and its
                // code is returned unchanged, the same as an OK.
                return ret;
            }
            /// <summary>
            /// Runs fifteen request and readback rounds and then one direct register read. Fields
            /// are filled in this order: the timing and mode bytes, the two address/port pairs,
            /// five 64-byte MQTT strings, three GPRS strings, five packet records, and the
            /// retransmit value. At 200 ms per round, the method sleeps at least 3 seconds on a
            /// full success. OK is returned only from the final register read, so any earlier
            /// failure returns early with that block's code or with DataFormatError.
            /// </summary>
            public MODBUSRESULT Read()
            {
                string str = "";
                string Wrstr = "";
                byte[] by = new byte[2];

                // Ten bytes at 0xA000: six single-byte settings followed by two 16-bit values.
                Wrstr = LoadCustom(0x8300, 0xA000, 10);
                MODBUSRESULT ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                // Five 16-bit registers carry the ten bytes, which are then decoded below by byte
                // index 0 to 9.
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 5, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Bytes 0 to 5 map one to one onto byte fields. A hex parse failure in any
                        // of them jumps to the catch, leaving the fields before it already set.
                        _CommDate = Convert.ToByte(Modbus.GetByteValue(str, 0, ModbusDataType.UInt8_Num), 16);


                        _Protocol = Convert.ToByte(Modbus.GetByteValue(str, 1, ModbusDataType.UInt8_Num), 16);

                        _ConnWays = Convert.ToByte(Modbus.GetByteValue(str, 2, ModbusDataType.UInt8_Num), 16);

                        _ResendTime = Convert.ToByte(Modbus.GetByteValue(str, 3, ModbusDataType.UInt8_Num), 16);

                        _RegeditMode = Convert.ToByte(Modbus.GetByteValue(str, 4, ModbusDataType.UInt8_Num), 16);

                        // Byte 5 is kept in _reserve, and the 16-bit values start at byte 6.
                        _reserve = Convert.ToByte(Modbus.GetByteValue(str, 5, ModbusDataType.UInt8_Num), 16);

                        by[0] = Convert.ToByte(Modbus.GetByteValue(str, 6, ModbusDataType.UInt8_Num), 16);
                        by[1] = Convert.ToByte(Modbus.GetByteValue(str, 7, ModbusDataType.UInt8_Num), 16);
                        // Little-endian: the byte at the lower index is the low half. For example,
                        // 2C 01 gives 0x012C = 300.
                        _ReconnTime = (UInt16)((by[1] << 8) + by[0]);

                        by[0] = Convert.ToByte(Modbus.GetByteValue(str, 8, ModbusDataType.UInt8_Num), 16);
                        by[1] = Convert.ToByte(Modbus.GetByteValue(str, 9, ModbusDataType.UInt8_Num), 16);
                        // The same byte order is used for bytes 8 and 9.
                        _HeartTime = (UInt16)((by[1] << 8) + by[0]);
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return ret;
                }
                str = "";
                // Requests MaxAlmInfo bytes at 0xA040, which hold two address-and-port records.
                // 0x40 registers, or 128 bytes, are read back.
                Wrstr = LoadCustom(0x8300, 0xA040, RemoteMCU.MaxAlmInfo);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 0x40, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        int i;
                        string Dstr = "";
                        // The first address text sits in bytes 0 to MaxGprsContent - 1 and stops
                        // at 00 or FF.
                        for (i = 0; i < MaxGprsContent; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _GprsIp1 = (string)Dstr;

                        // The port sits right after the full address field, not after the point
                        // where the text ended. That is why the index is set to the field width
                        // instead of keeping the loop's stopping point.
                        i = MaxGprsContent;
                        //端口1高低换位
                        by[0] = Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16);
                        by[1] = Convert.ToByte(Modbus.GetByteValue(str, i + 1, ModbusDataType.UInt8_Num), 16);
                        // For example, bytes 50 1F give 0x1F50 = 8016.
                        _GprsPort1 = (UInt16)((by[1] << 8) + by[0]);

                        Dstr = "";

                        // The second record starts 4 bytes after the first address field ends.
                        // Those 4 bytes are 2 port bytes and 2 bytes that are not read. So the
                        // second address occupies MaxGprsContent + 4 up to 2 * MaxGprsContent + 3.
                        for (i = MaxGprsContent + 4; i < MaxGprsContent + 4 + MaxGprsContent; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _GprsIp2 = (string)Dstr;
                        // The second port again follows the full field width, at 2 *
                        // MaxGprsContent + 4 and the byte after it.
                        i = MaxGprsContent + 4 + MaxGprsContent;
                        //端口2高低换位
                        by[0] = Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16);
                        by[1] = Convert.ToByte(Modbus.GetByteValue(str, i + 1, ModbusDataType.UInt8_Num), 16);
                        _GprsPort2 = (UInt16)((by[1] << 8) + by[0]);
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return ret;
                }
                str = "";
                // The five MQTT strings each occupy a 64-byte slot, 0x40 apart, at 0xA800, 0xA840,
                // 0xA880, 0xA8C0 and 0xA900. All use the same terminated-text decoding.
                Wrstr = LoadCustom(0x8300, 0xA800, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                // 32 registers are 64 bytes, exactly the 0x40 bytes requested.
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string Dstr = "";
                        // The loop may run the full 64 bytes when the slot is filled without a 00
                        // or FF.
                        for (int i = 0; i < 0x40; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _MqttClientId = (string)Dstr;

                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return ret;
                }

                str = "";
                // Second slot, 0x40 past the client id.
                Wrstr = LoadCustom(0x8300, 0xA840, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string Dstr = "";
                        for (int i = 0; i < 0x40; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        // An empty string here means the slot's first byte was 00 or FF.
                        _MqttUsename = (string)Dstr;

                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return ret;
                }

                str = "";
                // Third slot, at 0xA880.
                Wrstr = LoadCustom(0x8300, 0xA880, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {

                        string Dstr = "";
                        for (int i = 0; i < 0x40; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _MqttPassword = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return ret;
                }

                str = "";
                // Fourth slot, at 0xA8C0.
                Wrstr = LoadCustom(0x8300, 0xA8C0, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string Dstr = "";
                        for (int i = 0; i < 0x40; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _MqttInfo = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }


                }
                else
                {
                    return ret;
                }

                str = "";
                // Fifth slot, at 0xA900, the last of the five contiguous 64-byte MQTT slots.
                Wrstr = LoadCustom(0x8300, 0xA900, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string Dstr = "";
                        for (int i = 0; i < 0x40; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _Publish = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return ret;
                }

                str = "";
                // APN, user and password each take MaxGprsContent bytes, in slots 0x40 apart at
                // 0xA0C0, 0xA100 and 0xA140.
                Wrstr = LoadCustom(0x8300, 0xA0C0, MaxGprsContent);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                // 30 registers bring back 60 bytes, and the loop reads up to MaxGprsContent of
                // them.
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 30, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string Dstr = "";
                        for (int i = 0; i < MaxGprsContent; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _GprsApn = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return ret;
                }

                str = "";
                // Same pattern as the APN block, for the slot at 0xA100.
                Wrstr = LoadCustom(0x8300, 0xA100, MaxGprsContent);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 30, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string Dstr = "";
                        for (int i = 0; i < MaxGprsContent; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _GprsUser = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return ret;
                }

                str = "";

                // Same pattern again, for the slot at 0xA140.
                Wrstr = LoadCustom(0x8300, 0xA140, MaxGprsContent);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 30, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        string Dstr = "";
                        for (int i = 0; i < MaxGprsContent; i++)
                        {
                            string lb_dstr;
                            lb_dstr = Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num);
                            if (lb_dstr == "00" || lb_dstr == "FF")
                            {
                                break;
                            }
                            Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();

                        }
                        _GprsPwd = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else
                {
                    return ret;
                }
                str = "";
                // From 0xA200 to 0xA300, five 64-byte slots 0x40 apart each hold a packet record:
                // a type byte, a length byte, and then the payload from byte 2.
                Wrstr = LoadCustom(0x8300, 0xA200, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Byte 0 chooses how the payload is rendered, and byte 1 gives how many
                        // payload bytes follow.
                        _GprsPackReg.type = Convert.ToByte(Modbus.GetByteValue(str, 0, ModbusDataType.UInt8_Num), 16);
                        _GprsPackReg.len = Convert.ToByte(Modbus.GetByteValue(str, 1, ModbusDataType.UInt8_Num), 16);
                        string Dstr = "";
                        // Unlike the text fields, there is no 00 or FF stop here. Exactly len
                        // bytes are taken, so zero bytes inside the payload are kept. A len of 0
                        // gives empty content.
                        for (int i = 2; i < _GprsPackReg.len + 2; i++)
                        {
                            // Type 1 renders each byte as two hex digits, so 01 AB gives "01AB".
                            // Any other type turns each byte into the char with that code.
                            if (_GprsPackReg.type == 1)
                            {
                                Dstr += Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16).ToString("X2");
                            }
                            else
                            {
                                Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();
                            }

                        }
                        _GprsPackReg.content = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return ret;
                }

                str = "";

                Wrstr = LoadCustom(0x8300, 0xA240, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // The next record uses the same layout, read from 0xA240.
                        _GprsPackRegResp.type = Convert.ToByte(Modbus.GetByteValue(str, 0, ModbusDataType.UInt8_Num), 16);
                        _GprsPackRegResp.len = Convert.ToByte(Modbus.GetByteValue(str, 1, ModbusDataType.UInt8_Num), 16);
                        string Dstr = "";
                        for (int i = 2; i < _GprsPackRegResp.len + 2; i++)
                        {
                            if (_GprsPackRegResp.type == 1)
                            {
                                Dstr += Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16).ToString("X2");
                            }
                            else
                            {
                                Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();
                            }



                        }
                        _GprsPackRegResp.content = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return ret;
                }

                str = "";
                Wrstr = LoadCustom(0x8300, 0xA280, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Same layout at 0xA280.
                        _GprsPackDisConn.type = Convert.ToByte(Modbus.GetByteValue(str, 0, ModbusDataType.UInt8_Num), 16);
                        _GprsPackDisConn.len = Convert.ToByte(Modbus.GetByteValue(str, 1, ModbusDataType.UInt8_Num), 16);
                        string Dstr = "";
                        for (int i = 2; i < _GprsPackDisConn.len + 2; i++)
                        {
                            if (_GprsPackDisConn.type == 1)
                            {
                                Dstr += Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16).ToString("X2");
                            }
                            else
                            {
                                Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();
                            }

                        }
                        _GprsPackDisConn.content = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return ret;
                }

                str = "";
                Wrstr = LoadCustom(0x8300, 0xA2C0, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Same layout at 0xA2C0.
                        _GprsPackHeart.type = Convert.ToByte(Modbus.GetByteValue(str, 0, ModbusDataType.UInt8_Num), 16);
                        _GprsPackHeart.len = Convert.ToByte(Modbus.GetByteValue(str, 1, ModbusDataType.UInt8_Num), 16);
                        string Dstr = "";
                        for (int i = 2; i < _GprsPackHeart.len + 2; i++)
                        {
                            if (_GprsPackHeart.type == 1)
                            {
                                Dstr += Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16).ToString("X2");
                            }
                            else
                            {
                                Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();
                            }



                        }
                        _GprsPackHeart.content = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }
                }
                else return ret;

                str = "";

                Wrstr = LoadCustom(0x8300, 0xA300, 0x40);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, Wrstr);
                if (ret != MODBUSRESULT.OK) return ret;
                //获取数据
                System.Threading.Thread.Sleep(200);
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, 0x1204, 32, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // The last packet record, at 0xA300, uses the same layout.
                        _GprsPackHeartResp.type = Convert.ToByte(Modbus.GetByteValue(str, 0, ModbusDataType.UInt8_Num), 16);
                        _GprsPackHeartResp.len = Convert.ToByte(Modbus.GetByteValue(str, 1, ModbusDataType.UInt8_Num), 16);
                        string Dstr = "";
                        for (int i = 2; i < _GprsPackHeartResp.len + 2; i++)
                        {
                            if (_GprsPackHeartResp.type == 1)
                            {
                                Dstr += Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16).ToString("X2");
                            }
                            else
                            {
                                Dstr += ((char)Convert.ToByte(Modbus.GetByteValue(str, i, ModbusDataType.UInt8_Num), 16)).ToString();
                            }

                        }
                        _GprsPackHeartResp.content = (string)Dstr;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else return ret;


                str = "";
                // The retransmit value is a plain register at Retransmit_Add. Like the mode
                // register in ReadCert, it is read directly, with no LoadCustom request.
                ret = objMB.ReadMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x03, Retransmit_Add, 1, out str);
                if (ret == MODBUSRESULT.OK)
                {
                    try
                    {
                        // Parsed from hex into a 16-bit value. This is the only place Read returns
                        // OK, so OK means every earlier block was read and decoded as well.
                        _Retransmit = Convert.ToUInt16(Modbus.GetRegValue(str, 0, ModbusDataType.UInt8_Num), 16);

                        return MODBUSRESULT.OK;
                    }
                    catch
                    {

                        return MODBUSRESULT.DataFormatError;
                    }

                }
                else
                {
                    return ret;
                }

            }
            /// <summary>
            /// 写入证书相关
            /// </summary>
            public MODBUSRESULT WriteCert()
            {
                // Writes in a fixed order: the mode register, the 160-byte device id block, the
                // 160-byte name and key block, and then, only when _Hw_connect_mode is 1, the
                // certificate index fields, the key password and any flagged certificate and key
                // bytes. Each string is converted with Encoding.ASCII, which turns non-ASCII
                // characters into '?'. It is then cut to its slot width and padded with "00"
                // pairs, and a null or empty string becomes all zeros. The first non-OK write is
                // returned and every later write is skipped, so the device keeps whatever blocks
                // were written before it.
                string str = "";
                string Wrstr = "";
                byte[] by = new byte[64];
                int i;

                str = "";

                UInt32 lb_val;


                // The mode goes out as one register of four hex digits, so mode 1 becomes "0001".
                lb_val = (UInt16)_Hw_connect_mode;
                str += lb_val.ToString("X4");
                // Register 0x5F is the one ReadCert reads the mode from. This write comes first,
                // and it has no LoadCustom header.
                MODBUSRESULT ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x5F, str);
                if (ret != MODBUSRESULT.OK) return ret;


                str = "";
                int cpylength = 0;
                // Device id: up to 64 ASCII bytes, each written as two hex digits. A 70-character
                // id is cut to its first 64 characters.
                if (!string.IsNullOrEmpty(_Hw_device_id))
                {
                    by = System.Text.Encoding.ASCII.GetBytes(_Hw_device_id);
                    cpylength = (int)by.Length;
                    if (cpylength > 64)
                    {
                        cpylength = 64;
                    }
                    for (int j = 0; j < cpylength; j++)
                    {
                        str += by[j].ToString("X2");
                    }
                }
                // Padding keeps the field exactly 64 bytes wide, so the next field always starts
                // at byte 64. A 10-character id is followed by 54 "00" pairs.
                for (i = cpylength; i < 64; i++)
                {
                    str += "00";
                }
                cpylength = 0;
                // The device password fills the second 64-byte slot, bytes 64 to 127, with the
                // same cut and padding.
                if (!string.IsNullOrEmpty(_Hw_device_pwd))
                {
                    by = System.Text.Encoding.ASCII.GetBytes(_Hw_device_pwd);
                    cpylength = (int)by.Length;
                    if (cpylength >64 )
                    {
                        cpylength =64 ;
                    }
                    for (int j = 0; j < cpylength; j++)
                    {
                        str += by[j].ToString("X2");
                    }
                }
                for (i = cpylength; i < 64; i++)
                {
                    str += "00";
                }
                cpylength = 0;
                // The service id gets 32 bytes, bytes 128 to 159, bringing the block to 64 + 64 +
                // 32 = 160 bytes, or 320 hex characters.
                if (!string.IsNullOrEmpty(_Hw_service_id))
                {
                    by = System.Text.Encoding.ASCII.GetBytes(_Hw_service_id);
                    cpylength = (int)by.Length;
                    if (cpylength > 32)
                    {
                        cpylength = 32;
                    }
                    for (int j = 0; j < cpylength; j++)
                    {
                        str += by[j].ToString("X2");
                    }
                }
                for (i = cpylength; i < 32; i++)
                {
                    str += "00";
                }

                // The header for this address and length is put in front of the data, so the
                // request and its payload reach register 0x1200 in one write.
                Wrstr = LoadCustom(0x8200, (uint)HW_DEVICE_ID_address, 160);
                str = str.Insert(0, Wrstr);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, str);
                if (ret != MODBUSRESULT.OK)
                {
                    return ret;
                }
                str = "";
                cpylength = 0;
                // Second block: the device name is cut or padded to 32 bytes, bytes 0 to 31.
                if (!string.IsNullOrEmpty(_Ali_DeviceName))
                {
                    by = System.Text.Encoding.ASCII.GetBytes(_Ali_DeviceName);
                    cpylength = (int)by.Length;
                    if (cpylength > 32)
                    {
                        cpylength = 32;
                    }
                    for (int j = 0; j < cpylength; j++)
                    {
                        str += by[j].ToString("X2");
                    }
                }
                for (i = cpylength; i < 32; i++)
                {
                    str += "00";
                }
                cpylength = 0;
                // The product key takes 64 bytes, bytes 32 to 95.
                if (!string.IsNullOrEmpty(_Ali_ProductKey))
                {
                    by = System.Text.Encoding.ASCII.GetBytes(_Ali_ProductKey);
                    cpylength = (int)by.Length;
                    if (cpylength > 64)
                    {
                        cpylength = 64;
                    }
                    for (int j = 0; j < cpylength; j++)
                    {
                        str += by[j].ToString("X2");
                    }
                }
                for (i = cpylength; i < 64; i++)
                {
                    str += "00";
                }
                cpylength = 0;
                // The device key takes the last 64 bytes, bytes 96 to 159.
                if (!string.IsNullOrEmpty(_Ali_DeviceKey))
                {
                    by = System.Text.Encoding.ASCII.GetBytes(_Ali_DeviceKey);
                    cpylength = (int)by.Length;
                    if (cpylength > 64)
                    {
                        cpylength = 64;
                    }
                    for (int j = 0; j < cpylength; j++)
                    {
                        str += by[j].ToString("X2");
                    }
                }
                for (i = cpylength; i < 64; i++)
                {
                    str += "00";
                }
                // Same header-in-front pattern, at ALI_DEVICE_NAME_address with length 160.
                Wrstr = LoadCustom(0x8200, (uint)ALI_DEVICE_NAME_address, 160);
                str = str.Insert(0, Wrstr);
                ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, str);
                if (ret != MODBUSRESULT.OK) return ret;
                // Everything below runs only when the mode is 1. In any other mode the method ends
                // after the two 160-byte blocks and returns their OK.
                if (_Hw_connect_mode == 1)
                {
                    // Two zero bytes are written to the first field of the index block every time,
                    // before the lengths and the data.
                    str = "0000";

                    Wrstr = LoadCustom(0x8200, (uint)HW_YUN_CERT_INDEX_address, 2);
                    str = str.Insert(0, Wrstr);
                    ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, str);
                    if (ret != MODBUSRESULT.OK) return ret;

                    // The certificate length is written only when its update flag is 1. With the
                    // flag at 0, the length already on the device is left alone.
                    if (_Hw_device_cert_update == 1)
                    {
                        str = "";
                        if (_Hw_device_cert == null)
                        {
                            // A null certificate writes length zero.
                            str = "0000";
                        }
                        else
                        {
                            // BitConverter gives the int's bytes in the machine's byte order, and
                            // only two of them are sent, so the length is kept modulo 65536. On a
                            // little-endian host, a 1500-byte certificate (0x05DC) is sent as
                            // "DC05".
                            byte[] valByte = BitConverter.GetBytes(_Hw_device_cert.Length);
                            str += valByte[0].ToString("X2");   // 低位
                            str += valByte[1].ToString("X2");   // 高位
                        }
                        // The certificate length lives at index + 2, two bytes wide.
                        Wrstr = LoadCustom(0x8200, (uint)(HW_YUN_CERT_INDEX_address + 2), 2);
                        str = str.Insert(0, Wrstr);
                        ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, str);
                        if (ret != MODBUSRESULT.OK) return ret;

                    }

                    // The key length follows the same rules, flagged by its own update field and
                    // stored at index + 4.
                    if (_Hw_device_cert_key_update == 1)
                    {
                        str = "";
                        if (_Hw_device_cert_key == null)
                        {
                            str = "0000";
                        }
                        else
                        {
                            byte[] valByte = BitConverter.GetBytes(_Hw_device_cert_key.Length);
                            str += valByte[0].ToString("X2");   // 低位
                            str += valByte[1].ToString("X2");   // 高位
                        }
                        Wrstr = LoadCustom(0x8200, (uint)(HW_YUN_CERT_INDEX_address + 4), 2);
                        str = str.Insert(0, Wrstr);
                        ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, str);
                        if (ret != MODBUSRESULT.OK) return ret;

                    }


                    str = "";
                    cpylength = 0;
                    // The private-key password fills the 32 bytes at index + 6 that ReadCert reads
                    // back. It is written whenever the mode is 1, whatever the update flags say.
                    if (!string.IsNullOrEmpty(_Hw_Private_key_pwd))
                    {
                        by = System.Text.Encoding.ASCII.GetBytes(_Hw_Private_key_pwd);
                        cpylength = (int)by.Length;
                        if (cpylength > 32)
                        {
                            cpylength = 32;
                        }
                        for (int j = 0; j < cpylength; j++)
                        {
                            str += by[j].ToString("X2");
                        }
                    }
                    for (i = cpylength; i < 32; i++)
                    {
                        str += "00";
                    }
                    Wrstr = LoadCustom(0x8200, (uint)(HW_YUN_CERT_INDEX_address + 6), 32);
                    str = str.Insert(0, Wrstr);
                    ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, str);
                    if (ret != MODBUSRESULT.OK) return ret;


                    // The certificate bytes are sent after their length, in chunks of at most
                    // MaxAlmInfo bytes. Each chunk's address is HW_YUN_CERT_2_address plus the
                    // number of bytes already sent. With a chunk size of C, a certificate of 2C +
                    // 5 bytes goes out as C, C and 5 bytes at offsets 0, C and 2C.
                    if (_Hw_device_cert_update == 1 && _Hw_device_cert != null)
                    {
                        int cpylength_sum = 0;
                        while (cpylength_sum < _Hw_device_cert.Length)
                        {
                            // Bytes still to send. This is capped below, so only the final chunk
                            // can be shorter.
                            cpylength = _Hw_device_cert.Length - cpylength_sum;
                            if (cpylength > RemoteMCU.MaxAlmInfo)
                            {
                                cpylength = RemoteMCU.MaxAlmInfo;
                            }
                            str = "";
                            for (int j = 0; j < cpylength; j++)
                            {
                                // Each chunk is the raw certificate bytes as hex, with no ASCII
                                // conversion or padding.
                                str += _Hw_device_cert[cpylength_sum + j].ToString("X2");
                            }
                            Wrstr = LoadCustom(0x8200, (uint)(HW_YUN_CERT_2_address + cpylength_sum), (byte)cpylength);
                            str = str.Insert(0, Wrstr);
                            ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, str);
                            if (ret != MODBUSRESULT.OK) return ret;

                            // The offset advances only after a successful write. An empty array
                            // never enters the loop and writes nothing.
                            cpylength_sum += cpylength;
                        }
                    }

                    // The key bytes go to HW_YUN_CERT_3_address with the same chunking, after all
                    // certificate chunks are done.
                    if (_Hw_device_cert_key_update == 1 && _Hw_device_cert_key != null)
                    {
                        int cpylength_sum = 0;
                        while (cpylength_sum < _Hw_device_cert_key.Length)
                        {
                            cpylength = _Hw_device_cert_key.Length - cpylength_sum;
                            if (cpylength > RemoteMCU.MaxAlmInfo)
                            {
                                cpylength = RemoteMCU.MaxAlmInfo;
                            }
                            str = "";
                            for (int j = 0; j < cpylength; j++)
                            {
                                str += _Hw_device_cert_key[cpylength_sum + j].ToString("X2");
                            }
                            Wrstr = LoadCustom(0x8200, (uint)(HW_YUN_CERT_3_address + cpylength_sum), (byte)cpylength);
                            str = str.Insert(0, Wrstr);
                            ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, str);
                            if (ret != MODBUSRESULT.OK) return ret;
                            cpylength_sum += cpylength;

                        }
                    }
                }

                // Here ret is the result of the last write performed, which is OK whenever this
                // line is reached.
                return ret;
            }
            /// <summary>
            /// 清理证书
            /// </summary>
            public MODBUSRESULT ClearCert()
            {
                // Writes six zero bytes at HW_YUN_CERT_INDEX_address, covering the two-byte field
                // at +0 and the certificate and key lengths at +2 and +4. The 32-byte password at
                // +6, the certificate and key bytes, and the mode register are left as they are.
                // The single write's result is returned unchanged.
                string str = "";
                string Wrstr = "";

                // Twelve hex digits are six bytes, matching the length of 6 passed to LoadCustom.
                str = "000000000000";

                Wrstr = LoadCustom(0x8200, (uint)HW_YUN_CERT_INDEX_address, 6);
                str = str.Insert(0, Wrstr);
                MODBUSRESULT ret = objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, 0x1200, str);

                return ret;
            }
        }
    }
}
