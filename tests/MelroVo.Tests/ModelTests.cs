/*
 * Round-trip and failure tests for the RemoteMCU held in frmLogin.objMCU, each run inside a using
 * over an Rtu whose Device registers the transfers write and read. Most tests set fields on one
 * configuration group, call Write, blank those fields, call Read and check the values came back,
 * so a Read that left fields untouched would fail. Other tests make the Rtu drop a reply at a
 * chosen register address, leave a request unanswered, or hand-feed a reply with a broken CRC, and
 * check the result is not OK. The RemoteMCU and the S275-RTU cache are shared between tests, so
 * the slave-table test puts the cache entries it changes back.
 */
using System.Threading;
using MelroVo;
using Xunit;

namespace MelroVo.Tests
{
    // The kinds of transfer the pages rest on, through RemoteMCU as the login joins it.
    public class ModelTests
    {
        /// <summary>
        /// Every test goes through this one static instance, so values set by one test stay in
        /// place for the next unless overwritten.
        /// </summary>
        static RemoteMCU Mcu { get { return frmLogin.objMCU; } }

        [Fact]
        public void RegisterGroupRoundTrip()
        {
            using (Rtu rtu = new Rtu())
            {
                // Slot 2 is set and then cleared before reading, so the read-back values can only
                // have come from the device registers.
                Mcu.TEL_COF.TEL_Number[2] = "13800138000";
                Mcu.TEL_COF.TEL_Number_Settings[2] = 7;
                Assert.Equal(MODBUSRESULT.OK, Mcu.TEL_COF.Write());
                Mcu.TEL_COF.TEL_Number[2] = "";
                Mcu.TEL_COF.TEL_Number_Settings[2] = 0;
                Assert.Equal(MODBUSRESULT.OK, Mcu.TEL_COF.Read());
                // TrimEnd drops any trailing NUL padding the fixed-width read may leave after the
                // eleven digits.
                Assert.Equal("13800138000", Mcu.TEL_COF.TEL_Number[2].TrimEnd('\0'));
                Assert.Equal(7, Mcu.TEL_COF.TEL_Number_Settings[2]);
                // The test expects the number at 0x320 plus 21 registers per earlier slot, one
                // character per register: for slot 2 that is 0x320 + 42 = 0x34A, holding '1'.
                Assert.Equal((ushort)'1', rtu.Device.Holding[0x320 + 2 * 21]);
            }
        }

        [Fact]
        public void FlashTextRoundTrip()
        {
            using (new Rtu())
            {
                // The text mixes non-ASCII and ASCII characters, so the check covers more than
                // single-byte text.
                Mcu.DINTRIGGER.DinAlarm[1] = "门磁报警 door open";
                Assert.Equal(MODBUSRESULT.OK, Mcu.DINTRIGGER.Write());
                Mcu.DINTRIGGER.DinAlarm[1] = "";
                Assert.Equal(MODBUSRESULT.OK, Mcu.DINTRIGGER.Read());
                Assert.Equal("门磁报警 door open", Mcu.DINTRIGGER.DinAlarm[1]);
            }
        }

        // A text longer than its 128-byte slot (as a config file may hold) is cut there: DI7's Change SMS,
        // the last DIN text, leaves the counter text behind it as it was.
        [Fact]
        public void LongTextKeepsToItsSlot()
        {
            using (new Rtu())
            {
                // 70 characters is more than the 64 that the assertion below expects back.
                string text = new string('A', 70);
                // DinInterval1 gets a known value first so any overrun from DinChange[7] would
                // show in it.
                Mcu.DINTRIGGER.DinInterval1 = "DI0 interval";
                Mcu.DINTRIGGER.DinChange[7] = text;
                Assert.Equal(MODBUSRESULT.OK, Mcu.DINTRIGGER.Write());
                Assert.Equal(MODBUSRESULT.OK, Mcu.DINTRIGGER.Read());
                Assert.Equal(text.Substring(0, 64), Mcu.DINTRIGGER.DinChange[7]);
                Assert.Equal("DI0 interval", Mcu.DINTRIGGER.DinInterval1);
            }
        }

        [Fact]
        public void GprsSettingsComeBackWhereTheyWereWritten()
        {
            using (new Rtu())
            {
                Mcu.GPRS_COF.GprsIp1 = "iot.example.net";
                Mcu.GPRS_COF.GprsPort1 = 5683;
                Mcu.GPRS_COF.GprsApn = "cmnet";
                Mcu.GPRS_COF.MqttClientId = "rtu-7";
                Mcu.GPRS_COF.HeartTime = 90;
                Assert.Equal(MODBUSRESULT.OK, Mcu.GPRS_COF.Write());
                // Chained assignments blank every written field before Read.
                Mcu.GPRS_COF.GprsIp1 = Mcu.GPRS_COF.GprsApn = Mcu.GPRS_COF.MqttClientId = "";
                Mcu.GPRS_COF.GprsPort1 = Mcu.GPRS_COF.HeartTime = 0;
                Assert.Equal(MODBUSRESULT.OK, Mcu.GPRS_COF.Read());
                Assert.Equal("iot.example.net", Mcu.GPRS_COF.GprsIp1);
                Assert.Equal(5683, Mcu.GPRS_COF.GprsPort1);
                Assert.Equal("cmnet", Mcu.GPRS_COF.GprsApn);
                Assert.Equal("rtu-7", Mcu.GPRS_COF.MqttClientId);
                Assert.Equal(90, Mcu.GPRS_COF.HeartTime);
            }
        }

        // A reply lost midway (a busy or silent device) fails the whole transfer: each one that writes
        // several blocks, or loads the flash window before it reads it, with the request whose reply is lost.
        [Fact]
        public void AReplyLostMidwayFailsTheTransfer()
        {
            using (Rtu rtu = new Rtu())
            {
                Mcu.DEVICE_COF.Export_Read(); Mcu.TEL_COF.Export_Read(); Mcu.DOUT_COF.Export_Read(); Mcu.AINTRIGGER.Export_Read();   // the values a load writes
                // Lost sets LoseAt to a register address and runs one transfer; the assertion
                // needs LoseAt back at -1, meaning the transfer did reach the request at that
                // address, and a non-OK result, and its message names the method and the result.
                void Lost(int at, System.Func<MODBUSRESULT> transfer)
                {
                    rtu.LoseAt = at;
                    MODBUSRESULT r = transfer();
                    Assert.True(rtu.LoseAt == -1 && r != MODBUSRESULT.OK, transfer.Method.DeclaringType.Name + "." + transfer.Method.Name + ": " + r);
                }
                // Each call names the address whose reply is lost; Write and Import_Write of the
                // same group are checked at the same address.
                Lost(0x1200, Mcu.GPRS_COF.Write);
                Lost(0x5F, Mcu.GPRS_COF.WriteCert);
                Lost(0x60, Mcu.DOUT_COF.Write);
                Lost(0x60, Mcu.DOUT_COF.Import_Write);
                Lost(0x02, Mcu.DEVICE_COF.Write);
                Lost(0x02, Mcu.DEVICE_COF.Import_Write);
                Lost(0x320, Mcu.TEL_COF.Write);
                Lost(0x320, Mcu.TEL_COF.Import_Write);
                Lost(0xD0, Mcu.DINTRIGGER.Import_Write);
                Lost(0x118, Mcu.AINTRIGGER.Import_Write);
                Lost(0x200, Mcu.SysTimes_COF.Write);
                Lost(0x22F, Mcu.SlaveReg.SetCoilCtrlCommand05);
                Lost(0x22E, Mcu.SlaveReg.SetHldCtrlCommand06);
                Lost(0x1200, Mcu.DINTRIGGER.Read);
                Lost(0x1200, Mcu.AINTRIGGER.Read);
                Lost(0x1200, Mcu.GPRS_COF.Read);
                Lost(0x1200, Mcu.GPRS_COF.ReadCert);
                // ReadCert is checked at two addresses, 0x1200 and 0x1204, so a loss at either
                // point must fail it.
                Lost(0x1204, Mcu.GPRS_COF.ReadCert);
                Lost(0x1200, Mcu.UserParaments.ReadCloudConf);
            }
        }

        [Fact]
        public void CloudSettingsRoundTrip()
        {
            using (new Rtu())
            {
                Mcu.UserParaments.CloudConfMode = 1;
                Mcu.UserParaments.CloudConfIp = "cloud.example.org";
                Mcu.UserParaments.CloudConfPort = 1883;
                Mcu.UserParaments.CloudConfToken = "tok-42";
                Assert.Equal(MODBUSRESULT.OK, Mcu.UserParaments.WriteCloudConf());
                Mcu.UserParaments.CloudConfIp = Mcu.UserParaments.CloudConfToken = "";
                Mcu.UserParaments.CloudConfPort = 0;
                Assert.Equal(MODBUSRESULT.OK, Mcu.UserParaments.ReadCloudConf());
                Assert.Equal("cloud.example.org", Mcu.UserParaments.CloudConfIp);
                Assert.Equal(1883, Mcu.UserParaments.CloudConfPort);
                Assert.Equal("tok-42", Mcu.UserParaments.CloudConfToken);
                Assert.Equal(1, Mcu.UserParaments.CloudConfMode);
            }
        }

        [Fact]
        public void SlaveTableRoundTrip()
        {
            using (new Rtu())
            {
                // The cache is shared, so slave 15 and register 100 are saved here and put back in
                // finally even when an assertion fails.
                Cache cache = Cache.Instance("S275-RTU");
                SlaveInfo oldSlave = cache.ArrSlave[15];
                RegInfo oldReg = cache.ArrReg[100];
                try
                {
                    // Only slave 15 and register 100 are changed; ReadRegInfo(100) below reads
                    // back that one register entry.
                    cache.ArrSlave[15] = new SlaveInfo { TarId = 7, FunCode = 3, StartAddr = 40, no = 1, RegSeq = 20036, DevID = 15, SrcType = 1, len = 1 };
                    cache.ArrReg[100].RegAddr = 40;
                    cache.ArrReg[100].ratio = 0.5;
                    cache.ArrReg[100].name[0] = (byte)'T';
                    Assert.Equal(MODBUSRESULT.OK, Mcu.SlaveReg.Write());
                    // Overwriting with defaults means the reads below must refill these fields
                    // from the device.
                    cache.ArrSlave[15] = new SlaveInfo();
                    cache.ArrReg[100].RegAddr = 0;
                    cache.ArrReg[100].ratio = 1;
                    // The slave list and the register entry are read back by separate calls.
                    Assert.Equal(MODBUSRESULT.OK, Mcu.SlaveReg.ReadSlaveList());
                    Assert.Equal(MODBUSRESULT.OK, Mcu.SlaveReg.ReadRegInfo(100));
                    Assert.Equal(7, cache.ArrSlave[15].TarId);
                    Assert.Equal(40, cache.ArrSlave[15].StartAddr);
                    Assert.Equal(20036, cache.ArrSlave[15].RegSeq);
                    Assert.Equal(40, cache.ArrReg[100].RegAddr);
                    Assert.Equal(0.5, cache.ArrReg[100].ratio);
                    Assert.Equal((byte)'T', cache.ArrReg[100].name[0]);
                }
                finally
                {
                    cache.ArrSlave[15] = oldSlave;
                    cache.ArrReg[100] = oldReg;
                }
            }
        }

        [Fact]
        public void NoAnswerIsTimeout()
        {
            using (Rtu rtu = new Rtu())
            {
                // With the stub's Id changed to 9 the request gets no answer, and Read must report
                // Timeout rather than any other failure.
                rtu.Device.Id = 9;
                Assert.Equal(MODBUSRESULT.Timeout, Mcu.UserInfo.Read());
            }
        }

        [Fact]
        public void CorruptedReplyIsRefused()
        {
            // serve: false leaves the Rtu silent, so the thread below plays the device by hand.
            using (Rtu rtu = new Rtu(serve: false))
            {
                new Thread(() =>
                {
                    byte[] req = new byte[8];
                    // Read may return fewer bytes than asked, so it loops until all 8 request
                    // bytes are in.
                    for (int n = 0; n < 8;) n += rtu.In.Read(req, n, 8 - n);
                    // Reply for slave 1, function 3, 2 data bytes holding 5; bytes 5 and 6 take
                    // the CRC.
                    byte[] reply = { 1, 3, 2, 0, 5, 0, 0 };
                    ushort crc = MelroVo.Stubs.RtuDevice.Crc(reply, 5);
                    reply[5] = (byte)crc;
                    // The CRC over the first 5 bytes goes in low byte first, but the high byte is
                    // inverted, so the frame's check fails and Read must not return OK.
                    reply[6] = (byte)((crc >> 8) ^ 0xFF);
                    rtu.Out.Write(reply, 0, reply.Length);
                    rtu.Out.Flush();
                }) { IsBackground = true }.Start();
                Assert.NotEqual(MODBUSRESULT.OK, Mcu.UserInfo.Read());
            }
        }
    }
}
