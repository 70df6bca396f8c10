/*
 * Sends the GPRS and MQTT network settings held in RegGPRS_COF's fields to the remote unit at Addr
 * as a series of Modbus function-0x10 writes. Write turns each group of settings into a hex string
 * of fixed-width, zero-padded fields. It puts a LoadCustom header in front of each string,
 * carrying command 0x8200, a storage offset from EEP_COM1_address and a byte count, and sends it
 * through objMB to register 0x1200. The groups go out in a fixed order, and the method returns the
 * first non-OK result, so a failure leaves earlier groups written and later ones untouched. The
 * last step writes the retransmit count straight to Retransmit_Add, and the static fields at the
 * end lay out further flash addresses.
 */
using System;
using System.Text;

namespace MelroVo
{
    public partial class RemoteMCU
    {
        public partial class RegGPRS_COF
        {
            /// <summary>
            /// Base storage offset for every block below; each LoadCustom call adds a fixed offset
            /// to it, e.g. +0x40 for the server addresses, +0x200 for the first packet record and
            /// +0x800 for the MQTT credentials.
            /// </summary>
            const int EEP_COM1_address = GprsInfo_address;
            /// <summary>
            /// 0x40 = 64 bytes; used both as the declared byte count of the server-address block
            /// and as a stride, so EEP_COM1_address + MaxAlmInfo * 3 lands at offset 0xC0 for the
            /// APN block.
            /// </summary>
            const int MaxAlmInfo = 0x40;
            /// <summary>
            /// 写GPRS网络参数配置寄存器
            /// </summary>
            public MODBUSRESULT Write()
            {
                // Holds the result of each write so the method can stop at the first failure and
                // hand that result back to the caller.
                MODBUSRESULT fResult;
                string strData = "";
                string strText = "";
                // Scratch buffer: 64 bytes is more than the 10-byte first block needs; later steps
                // replace it with the array returned by Encoding.ASCII.GetBytes.
                byte[] tbData = new byte[64];
                int i = 0;
                

                i = 0;
                // Layout of the first frame: five single-byte settings, one reserved byte, then
                // two 16-bit intervals, 10 bytes in all.
                tbData[i++] = _CommDate;                    //数据通信协议类型
                tbData[i++] = _Protocol;                    //传输协议
                tbData[i++] = _ConnWays;                    //连接方式
                tbData[i++] = _ResendTime;                    //重发次数
                tbData[i++] = _RegeditMode;                   //上发方式
                tbData[i++] = _reserve;                   //保留
                // 16-bit values are stored low byte first: a reconnect interval of 300 (0x012C)
                // yields 2C and then 01.
                tbData[i++] = (byte)(_ReconnTime & 0xFF);       //重连间隔分钟
                tbData[i++] = (byte)(_ReconnTime >> 8);         //重连间隔分钟
                tbData[i++] = (byte)(_HeartTime & 0xFF);       //发送间隔
                tbData[i++] = (byte)(_HeartTime >> 8);         //发送间隔

                // i now equals 10, the number of filled bytes, so only those bytes go into the hex
                // text and the unused rest of the buffer is left out.
                strData = LoadByte2String(tbData, i);

                // The header names offset 0 of the settings area and a length of i (10) bytes; it
                // is inserted at position 0 so it precedes the data in the frame.
                strText = LoadCustom(0x8200, EEP_COM1_address, i);                //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据

                // Function 0x10 is Modbus Write Multiple Registers; register 0x1200 is the same
                // for every block, so only the address inside the LoadCustom header chooses where
                // the data is stored.
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                if (fResult != MODBUSRESULT.OK) return fResult;

                //-------------------写服务器IP及端口号1  MaxAlmInfo-----------------
                strData = "";
                i = 0;
                // A null or empty IP leaves i at 0, so the padding loop below emits MaxGprsContent
                // zero bytes in its place.
                if (!String.IsNullOrEmpty(_GprsIp1))
                {
                    tbData = Encoding.ASCII.GetBytes(_GprsIp1);
                    i = tbData.Length;
                    // Longer strings are cut to MaxGprsContent bytes so the address field keeps a
                    // fixed width.
                    if (i > MaxGprsContent) i = MaxGprsContent;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                // Zero fill runs from i up to MaxGprsContent, so a truncated string gets no
                // padding and a short one gets exactly enough.
                for (int j = i; j < MaxGprsContent; j++)              //填充至固定长度
                {
                    strData += "00";
                }

                // Only the two low bytes of the port are sent; on a little-endian host value[0] is
                // the low byte, so port 8080 (0x1F90) becomes "901F", followed by two zero bytes
                // of filler.
                byte[] value = BitConverter.GetBytes(_GprsPort1);
                strData += value[0].ToString("X2");
                strData += value[1].ToString("X2");
                strData += "0000";

                //服务器IP及端口号2
                i = 0;
                // The second server entry uses the same layout right after the first: text, zero
                // fill, port low then high, two zero bytes.
                if (!String.IsNullOrEmpty(_GprsIp2))
                {
                    tbData = Encoding.ASCII.GetBytes(_GprsIp2);
                    i = tbData.Length;
                    if (i > MaxGprsContent) i = MaxGprsContent;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                for (int j = i; j < MaxGprsContent; j++)              //填充至固定长度
                {
                    strData += "00";
                }
                value = BitConverter.GetBytes(_GprsPort2);
                strData += value[0].ToString("X2");
                strData += value[1].ToString("X2");
                strData += "0000";

                // Both server entries go out in one frame at offset 0x40, with a declared length
                // of MaxAlmInfo (64) bytes.
                strText = LoadCustom(0x8200, EEP_COM1_address + MaxAlmInfo, (ushort)MaxAlmInfo);         //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                if (fResult != MODBUSRESULT.OK) return fResult;

                //-------------------MQTT连接字段 ClientId Usename Password-----------
                strData = "";
                i = 0;
                // MQTT client id, user name and password each take exactly 64 bytes: text cut to
                // 64, then zero-filled, giving 192 bytes for the three.
                if (!String.IsNullOrEmpty(_MqttClientId))
                {
                    tbData = Encoding.ASCII.GetBytes(_MqttClientId);
                    i = tbData.Length;
                    if (i > 64) i = 64;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                for (int j = i; j < 64; j++)              //填充至固定长度
                {
                    strData += "00";
                }
                i = 0;
                if (!String.IsNullOrEmpty(_MqttUsename))
                {
                    tbData = Encoding.ASCII.GetBytes(_MqttUsename);
                    i = tbData.Length;
                    if (i > 64) i = 64;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                for (int j = i; j < 64; j++)              //填充至固定长度
                {
                    strData += "00";
                }
                i = 0;
                if (!String.IsNullOrEmpty(_MqttPassword))
                {
                    tbData = Encoding.ASCII.GetBytes(_MqttPassword);
                    i = tbData.Length;
                    if (i > 64) i = 64;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                for (int j = i; j < 64; j++)              //填充至固定长度
                {
                    strData += "00";
                }
                // The credentials frame lands at offset 0x800 and declares 64 * 3 = 192 bytes,
                // matching the three padded fields.
                strText = LoadCustom(0x8200, EEP_COM1_address + 0x800, 64 * 3);                //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                if (fResult != MODBUSRESULT.OK) return fResult;

                //-------------------MQTT连接字段 MQTT发布信息 MQTT服务器发布主题-----------

                strData = "";
                i = 0;
                // The publish information and the topic follow the same 64-byte field rule, two
                // fields in one frame.
                if (!String.IsNullOrEmpty(_MqttInfo))
                {
                    tbData = Encoding.ASCII.GetBytes(_MqttInfo);
                    i = tbData.Length;
                    if (i > 64) i = 64;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                for (int j = i; j < 64; j++)              //填充至固定长度
                {
                    strData += "00";
                }

                i = 0;
                if (!String.IsNullOrEmpty(_Publish))
                {
                    tbData = Encoding.ASCII.GetBytes(_Publish);
                    i = tbData.Length;
                    if (i > 64) i = 64;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                for (int j = i; j < 64; j++)              //填充至固定长度
                {
                    strData += "00";
                }
                // Offset 0x8C0 is 0x800 + 192, directly after the credential fields; the declared
                // length is 64 * 2 = 128.
                strText = LoadCustom(0x8200, EEP_COM1_address + 0x8C0, 64 * 2);                //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                if (fResult != MODBUSRESULT.OK) return fResult;

                //-------------------APN用户名 密码-----------------
                strData = "";
                i = 0;
                // APN, user and password are cut to MaxGprsContent bytes but padded up to 64, so
                // each field is 64 bytes wide whenever MaxGprsContent is no more than 64.
                if (!String.IsNullOrEmpty(_GprsApn))
                {
                    tbData = Encoding.ASCII.GetBytes(_GprsApn);
                    i = tbData.Length;
                    if (i > MaxGprsContent) i = MaxGprsContent;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                for (int j = i; j < 64; j++)              //填充至固定长度
                {
                    strData += "00";
                }

                i = 0;
                if (!String.IsNullOrEmpty(_GprsUser))
                {
                    tbData = Encoding.ASCII.GetBytes(_GprsUser);
                    i = tbData.Length;
                    if (i > MaxGprsContent) i = MaxGprsContent;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                for (int j = i; j < 64; j++)              //填充至固定长度
                {
                    strData += "00";
                }

                i = 0;
                if (!String.IsNullOrEmpty(_GprsPwd))
                {
                    tbData = Encoding.ASCII.GetBytes(_GprsPwd);
                    i = tbData.Length;
                    if (i > MaxGprsContent) i = MaxGprsContent;
                    for (int j = 0; j < i; j++)                 //数据
                    {
                        strData += tbData[j].ToString("X2");
                    }
                }
                for (int j = i; j < 64; j++)              //填充至固定长度
                {
                    strData += "00";
                }
                // MaxAlmInfo * 3 = 0xC0, just past the server-address block at 0x40 to 0xBF; the
                // frame declares 192 bytes for the three fields.
                strText = LoadCustom(0x8200, EEP_COM1_address + MaxAlmInfo * 3, 64 * 3);         //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                if (fResult != MODBUSRESULT.OK) return fResult;


                //-------------------上下线报文 心跳报文 心跳响应-----------------
                //注册包
                strData = "";
                // Each connection packet record is one type byte (0 = ASCII, 1 = HEX), one length
                // byte, then the body, padded so that type, length and body together fill
                // MaxGprsContent bytes.
                i = 0;
                strData += _GprsPackReg.type.ToString("X2");                                //数据类型0-ASCII,1-HEX
                if (_GprsPackReg.type == 1)                   //0-ASCII,1-HEX
                {
                    // In HEX mode the content already holds hex digits and len counts characters,
                    // so the byte count is len / 2: content "A1B2C3" with len 6 writes length 03,
                    // and padding starts at byte 3.
                    strData += (_GprsPackReg.len / 2).ToString("X2");     //长度
                    if (!String.IsNullOrEmpty(_GprsPackReg.content))
                    {
                        i = _GprsPackReg.len / 2;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        // The hex text is appended whole; the padding count comes from len, capped
                        // at MaxGprsContent, not from the string's own length.
                        strData += _GprsPackReg.content;
                    }
                    // Padding stops at MaxGprsContent - 2 because the type and length bytes take
                    // the first two positions of the record.
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                else
                {
                    // In ASCII mode len is written unchanged, and the body is the ASCII bytes of
                    // content, cut to MaxGprsContent and turned into hex here.
                    strData += _GprsPackReg.len.ToString("X2");                   //长度
                    if (!String.IsNullOrEmpty(_GprsPackReg.content))
                    {
                        tbData = Encoding.ASCII.GetBytes(_GprsPackReg.content);
                        i = tbData.Length;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        for (int j = 0; j < i; j++)                 //数据
                        {
                            strData += tbData[j].ToString("X2");
                        }
                    }
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                // The register packet goes to offset 0x200; the later records follow in 0x40 steps
                // (0x240, 0x280, 0x2C0, 0x300), each declared as 64 bytes.
                strText = LoadCustom(0x8200, EEP_COM1_address + 0x200, 64);         //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                if (fResult != MODBUSRESULT.OK) return fResult;

                //注册包响应
                strData = "";
                i = 0;
                // The register response uses the same record layout as the register packet.
                strData += _GprsPackRegResp.type.ToString("X2");                                //数据类型0-ASCII,1-HEX
                if (_GprsPackRegResp.type == 1)                   //0-ASCII,1-HEX
                {
                    strData += (_GprsPackRegResp.len / 2).ToString("X2");     //长度
                    if (!String.IsNullOrEmpty(_GprsPackRegResp.content))
                    {
                        i = _GprsPackRegResp.len / 2;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        strData += _GprsPackRegResp.content;
                    }
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                else
                {
                    strData += _GprsPackRegResp.len.ToString("X2");                   //长度
                    if (!String.IsNullOrEmpty(_GprsPackRegResp.content))
                    {
                        tbData = Encoding.ASCII.GetBytes(_GprsPackRegResp.content);
                        i = tbData.Length;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        for (int j = 0; j < i; j++)                 //数据
                        {
                            strData += tbData[j].ToString("X2");
                        }
                    }
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                // Second packet slot, at 0x240, one 64-byte slot after the register packet.
                strText = LoadCustom(0x8200, EEP_COM1_address + 0x240, 64);         //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                if (fResult != MODBUSRESULT.OK) return fResult;

                //下线包
                strData = "";
                i = 0;
                // The disconnect packet uses the same type, length and body layout as the records
                // above.
                strData += _GprsPackDisConn.type.ToString("X2");                                //数据类型0-ASCII,1-HEX
                if (_GprsPackDisConn.type == 1)                   //0-ASCII,1-HEX
                {
                    strData += (_GprsPackDisConn.len / 2).ToString("X2");     //长度
                    if (!String.IsNullOrEmpty(_GprsPackDisConn.content))
                    {
                        i = _GprsPackDisConn.len / 2;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        strData += _GprsPackDisConn.content;
                    }
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                else
                {
                    strData += _GprsPackDisConn.len.ToString("X2");                   //长度
                    if (!String.IsNullOrEmpty(_GprsPackDisConn.content))
                    {
                        tbData = Encoding.ASCII.GetBytes(_GprsPackDisConn.content);
                        i = tbData.Length;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        for (int j = 0; j < i; j++)                 //数据
                        {
                            strData += tbData[j].ToString("X2");
                        }
                    }
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                // Third packet slot, at 0x280.
                strText = LoadCustom(0x8200, EEP_COM1_address + 0x280, 64);         //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                if (fResult != MODBUSRESULT.OK) return fResult;

                //心跳包
                strData = "";
                i = 0;
                // The heartbeat packet uses the same record layout and is stored at 0x2C0.
                strData += _GprsPackHeart.type.ToString("X2");                                //数据类型0-ASCII,1-HEX
                if (_GprsPackHeart.type == 1)                   //0-ASCII,1-HEX
                {
                    strData += (_GprsPackHeart.len / 2).ToString("X2");     //长度
                    if (!String.IsNullOrEmpty(_GprsPackHeart.content))
                    {
                        i = _GprsPackHeart.len / 2;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        strData += _GprsPackHeart.content;
                    }
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                else
                {
                    strData += _GprsPackHeart.len.ToString("X2");                   //长度
                    if (!String.IsNullOrEmpty(_GprsPackHeart.content))
                    {
                        tbData = Encoding.ASCII.GetBytes(_GprsPackHeart.content);
                        i = tbData.Length;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        for (int j = 0; j < i; j++)                 //数据
                        {
                            strData += tbData[j].ToString("X2");
                        }
                    }
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                strText = LoadCustom(0x8200, EEP_COM1_address + 0x2C0, 64);         //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                if (fResult != MODBUSRESULT.OK) return fResult;

                //心跳包响应
                strData = "";
                i = 0;
                // The heartbeat response is the last packet record and takes the slot at 0x300.
                strData += _GprsPackHeartResp.type.ToString("X2");                                //数据类型0-ASCII,1-HEX
                if (_GprsPackHeartResp.type == 1)                   //0-ASCII,1-HEX
                {
                    strData += (_GprsPackHeartResp.len / 2).ToString("X2");     //长度
                    if (!String.IsNullOrEmpty(_GprsPackHeartResp.content))
                    {
                        i = _GprsPackHeartResp.len / 2;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        strData += _GprsPackHeartResp.content;
                    }
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                else
                {
                    strData += _GprsPackHeartResp.len.ToString("X2");                   //长度
                    if (!String.IsNullOrEmpty(_GprsPackHeartResp.content))
                    {
                        tbData = Encoding.ASCII.GetBytes(_GprsPackHeartResp.content);
                        i = tbData.Length;
                        if (i > MaxGprsContent) i = MaxGprsContent;
                        for (int j = 0; j < i; j++)                 //数据
                        {
                            strData += tbData[j].ToString("X2");
                        }
                    }
                    for (int j = i; j < MaxGprsContent - 2; j++)              //填充至固定长度
                    {
                        strData += "00";
                    }
                }
                strText = LoadCustom(0x8200, EEP_COM1_address + 0x300, 64);         //组合报文头信息
                strData = strData.Insert(0, strText);                       //合并报文头与整理报文数据
                fResult = objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, 0x1200, strData);      //写
                // Returning here on failure means the retransmit count below is written only after
                // every packet record has been written.
                if (fResult != MODBUSRESULT.OK) return fResult;

                //----------------断线重发次数----------------------
                strData = "";
                UInt16 iData;
                // Convert.ToUInt16 throws instead of returning a result if _Retransmit cannot be
                // converted to a value in 0 to 65535; the value is sent as one register of four
                // hex digits, e.g. 3 becomes "0003".
                iData = Convert.ToUInt16(_Retransmit);                   //数据
                strData += iData.ToString("X4");

                // Unlike the blocks above, this write has no LoadCustom header and targets
                // Retransmit_Add directly; its result becomes the method's result.
                return objMB.WriteMultiRegister(Addr.ToString("X2"), 0x10, Retransmit_Add, strData);
            }
            /// <summary>
            /// Start of a second address map counted in FlashDataPage units: page 0x200 times
            /// FlashDataPage.
            /// </summary>
            static int HW_DEVICE_ID_address = 0x200 * FlashDataPage;        //两个数据页与基地址的距离
            /// <summary>
            /// Each later start adds the size of the field before it: 64 here, then 64, 32, 32 and
            /// 64, so ALI_DEVICE_KEY_address sits 256 bytes after HW_DEVICE_ID_address.
            /// </summary>
            static int HW_DEVICE_KEY_address = HW_DEVICE_ID_address + 64;        //两个数据页与基地址的距离
            static int HW_SERVICE_ID_address = HW_DEVICE_KEY_address + 64;
            static int ALI_DEVICE_NAME_address = HW_SERVICE_ID_address + 32;
            static int ALI_PRODUCT_KEY_address = ALI_DEVICE_NAME_address + 32;
            static int ALI_DEVICE_KEY_address = ALI_PRODUCT_KEY_address + 64;
            /// <summary>
            /// The three HW_YUN_CERT areas start at pages 0x202, 0x206 and 0x20A, four pages apart,
            /// above the fields that start at page 0x200.
            /// </summary>
            static int HW_YUN_CERT_1_address = 0x202 * FlashDataPage;
            static int HW_YUN_CERT_2_address = 0x206 * FlashDataPage;
            static int HW_YUN_CERT_3_address = 0x20A * FlashDataPage;
        }

    }
}
