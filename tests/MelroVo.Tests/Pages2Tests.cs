/*
 * Drives five more pages end to end and checks how each encodes its boxes. Week check boxes become
 * a bit mask, a time becomes hour and minute packed in one word, and baud rates become codes. A
 * certificate file is copied byte for byte into flash. Open shows each page before use, so its
 * controls have handles and a layout. Each page sits in an inner using block and is disposed
 * before its Rtu. Clicks run inside Ui.Run, and success messages are read back through Ui.Notices.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelroVo;
using Xunit;

namespace MelroVo.Tests
{
    // Hour Timer, Periodic Timer, Serial Port Settings, Cellular Network Settings and the serial-debug page,
    // each through its own Read/Write buttons against the stand-in.
    public class Pages2Tests
    {
        /// <summary>
        /// The page is shown before it is returned, so its controls are created and laid out; the
        /// bounds check in PeriodicTimerSecondsAndTime relies on that.
        /// </summary>
        static T Open<T>() where T : Form, new()
        {
            T page = new T();
            page.Show();
            return page;
        }

        [Fact]
        public void HourTimerWeekMaskTimeAndAction()
        {
            using (Rtu rtu = new Rtu())
            using (IDD_CLK_TIMER page = Open<IDD_CLK_TIMER>())
            {
                // 0x41 sets bits 0 and 6, so the first and the last of the seven Week2 boxes must
                // come up checked.
                rtu.Device.Holding[0x1B4] = 0x41;      // timer 2: bit0 Sunday, bit6 Saturday
                // 0x081E packs hour 0x08 in the high byte and minute 0x1E = 30 in the low byte.
                rtu.Device.Holding[0x1B5] = 0x081E;    // 08:30
                rtu.Device.Holding[0x1B6] = 1;
                Ui.Run(() => Ui.Click(page, "Read"));
                Assert.Equal(new[] { true, false, false, false, false, false, true },
                    Enumerable.Range(0, 7).Select(d => Ui.Find<CheckBox>(page, "Week2_" + d).Checked));
                Assert.Equal("08:30", Ui.Find<DateTimePicker>(page, "Time2").Value.ToString("HH:mm"));

                Ui.Find<CheckBox>(page, "Week2_0").Checked = false;
                Ui.Find<CheckBox>(page, "Week2_1").Checked = true;     // Monday
                Ui.Find<TextBox>(page, "Doing2").Text = "2";
                Ui.Run(() => Ui.Click(page, "Write"));
                Assert.Contains("写入成功(Write succeeded)...", Ui.Notices());
                // Clearing bit 0 and setting bit 1 turns 0x41 into 0x42, and the time word is
                // written back unchanged.
                Assert.Equal(0x42, rtu.Device.Holding[0x1B4]);
                Assert.Equal(0x081E, rtu.Device.Holding[0x1B5]);
                Assert.Equal(2, rtu.Device.Holding[0x1B6]);

                Ui.Find<TextBox>(page, "Doing2").Text = "";
                Ui.Run(() => Ui.Click(page, "Read"));
                Assert.Equal("2", Ui.Find<TextBox>(page, "Doing2").Text);
                Assert.True(Ui.Find<CheckBox>(page, "Week2_1").Checked);
            }
        }

        [Fact]
        public void PeriodicTimerSecondsAndTime()
        {
            using (Rtu rtu = new Rtu())
            using (IDD_SEC_TIMER page = Open<IDD_SEC_TIMER>())
            {
                Ui.Run(() => Ui.Click(page, "Read"));
                Ui.Find<TextBox>(page, "Second10").Text = "45";
                // 23:05 packs as 0x17 in the high byte and 0x05 in the low byte, giving 0x1705.
                Ui.Find<DateTimePicker>(page, "Time10").Value = DateTime.Today.AddHours(23).AddMinutes(5);
                Ui.Run(() => Ui.Click(page, "Write"));
                // Timer 10's time word is expected at 0x1D8 + 36 + 1, and its seconds at + 2.
                Assert.Equal(0x1705, rtu.Device.Holding[0x1D8 + 36 + 1]);
                Assert.Equal(45, rtu.Device.Holding[0x1D8 + 36 + 2]);

                Ui.Find<TextBox>(page, "Second10").Text = "";
                Ui.Run(() => Ui.Click(page, "Read"));
                Assert.Equal("45", Ui.Find<TextBox>(page, "Second10").Text);
                // Doing1 must end inside TimerBox's display rectangle, so that column is not
                // clipped by the group box.
                Assert.True(Ui.Find<TextBox>(page, "Doing1").Right <= Ui.Find<GroupBox>(page, "TimerBox").DisplayRectangle.Right);
            }
        }

        [Fact]
        public void SerialPortBaudCodeShownAsRate()
        {
            using (Rtu rtu = new Rtu())
            using (IDD_COM_COF page = Open<IDD_COM_COF>())
            {
                // Baud code 7 in the RS485 word must be shown as the rate 38400, not as the code.
                rtu.Device.Holding[0x208 + 8] = 7;      // RS485 baud code 7
                Ui.Run(() => Ui.Click(page, "Read"));
                Assert.Equal("38400", Ui.Find<ComboBox>(page, "RS485Baud").Text);

                Ui.Find<ComboBox>(page, "RS232Baud").SelectedItem = "115200";
                Ui.Find<TextBox>(page, "IntervalTime").Text = "350";
                Ui.Run(() => Ui.Click(page, "Write"));
                // Choosing 115200 writes code 9 to the RS232 word at 0x208, and the RS485 code
                // read earlier goes back unchanged at 0x208 + 8.
                Assert.Equal(9, rtu.Device.Holding[0x208]);
                Assert.Equal(350, rtu.Device.Holding[0x208 + 5]);
                Assert.Equal(7, rtu.Device.Holding[0x208 + 8]);

                // Index 0 is selected first, so the following Read must restore 115200 itself.
                Ui.Find<ComboBox>(page, "RS232Baud").SelectedIndex = 0;
                Ui.Run(() => Ui.Click(page, "Read"));
                Assert.Equal("115200", Ui.Find<ComboBox>(page, "RS232Baud").Text);
                Assert.Equal("350", Ui.Find<TextBox>(page, "IntervalTime").Text);
            }
        }

        [Fact]
        public void CellularSettingsAndCertificateFile()
        {
            // A 300-byte temp file with byte i equal to i * 7 (wrapping at 256) serves as the
            // certificate. It is deleted in finally whether or not the asserts pass.
            string cert = Path.GetTempFileName();
            File.WriteAllBytes(cert, Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray());
            try
            {
                using (Rtu rtu = new Rtu())
                using (IDD_GPRS_COF page = Open<IDD_GPRS_COF>())
                {
                    Ui.Run(() => Ui.Click(page, "Read"));
                    Ui.Find<TextBox>(page, "GprsIp1").Text = "iot.example.net";
                    Ui.Find<TextBox>(page, "HwDeviceId").Text = "dev-42";
                    Ui.Find<ComboBox>(page, "ConnWays").SelectedItem = "MQTT";
                    Ui.Find<TextBox>(page, "HwConnectMode").Text = "1";
                    // Write takes the path from HwCertDir and stores the file's bytes in flash.
                    Ui.Find<TextBox>(page, "HwCertDir").Text = cert;
                    Ui.Run(() => Ui.Click(page, "Write"));
                    Assert.Contains("写入成功(Write succeeded)...", Ui.Notices());
                    // The file's content must appear in flash from offset 0x206 * 0x200, all 300
                    // bytes.
                    Assert.Equal(File.ReadAllBytes(cert), rtu.Device.Flash.Skip(0x206 * 0x200).Take(300));   // HW_YUN_CERT_2

                    Ui.Find<TextBox>(page, "GprsIp1").Text = Ui.Find<TextBox>(page, "HwDeviceId").Text = "";
                    Ui.Run(() => Ui.Click(page, "Read"));
                    Assert.Equal("iot.example.net", Ui.Find<TextBox>(page, "GprsIp1").Text);
                    Assert.Equal("dev-42", Ui.Find<TextBox>(page, "HwDeviceId").Text);
                    Assert.Equal("MQTT", Ui.Find<ComboBox>(page, "ConnWays").Text);
                }
            }
            finally
            {
                File.Delete(cert);
            }
        }

        [Fact]
        public void DebugPageConfigWords()
        {
            using (Rtu rtu = new Rtu())
            using (IDD_COM_DEBUG page = Open<IDD_COM_DEBUG>())
            {
                // Config1 is shown from holding 0x90, and Config8 is written to 0x97.
                rtu.Device.Holding[0x90] = 3;
                Ui.Run(() => Ui.Click(page, "Read"));
                Assert.Equal("3", Ui.Find<TextBox>(page, "Config1").Text);
                // 258 does not fit in a byte, so the assert also shows the full 16-bit word is
                // written.
                Ui.Find<TextBox>(page, "Config8").Text = "258";
                Ui.Run(() => Ui.Click(page, "Write"));
                Assert.Equal(258, rtu.Device.Holding[0x97]);
                Ui.Find<TextBox>(page, "Config8").Text = "";
                Ui.Run(() => Ui.Click(page, "Read"));
                Assert.Equal("258", Ui.Find<TextBox>(page, "Config8").Text);
            }
        }

        [Fact]
        public void BadEntryWritesNothing()
        {
            using (Rtu rtu = new Rtu())
            using (IDD_SEC_TIMER page = Open<IDD_SEC_TIMER>())
            {
                Ui.Run(() => Ui.Click(page, "Read"));
                // Doing1 holds a valid 7 and Second3 the invalid 3x, so the Write must be refused
                // as a whole and the good field not written either.
                Ui.Find<TextBox>(page, "Doing1").Text = "7";
                Ui.Find<TextBox>(page, "Second3").Text = "3x";
                // A copy of the whole holding array taken before the click lets the assert show
                // that no word changed at all.
                ushort[] before = (ushort[])rtu.Device.Holding.Clone();
                var shown = Ui.Run(() => Ui.Click(page, "Write"));
                Assert.Contains(shown, t => t.StartsWith("数据格式有误"));
                Assert.Equal(before, rtu.Device.Holding);
                // An empty History shows that no save reached the device either.
                Assert.Empty(rtu.Device.History);
            }
        }
    }
}
