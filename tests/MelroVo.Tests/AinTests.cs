/*
 * Drives the two analog-input pages against a device served by the Rtu harness over a
 * pseudo-terminal pair. Each device test fills controls, presses the page's Write button, checks
 * raw holding registers, then opens a fresh page whose ReadData must restore the controls. Rtu's
 * constructor sets frmLogin.objMCU, and Connect swaps in a new RemoteMCU before the second page
 * opens, so that page starts from a freshly built object. The status-packing test sets
 * frmLogin.objMCU itself and works only through the private putdata and loaddata, with no device.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using MelroVo;
using Xunit;

namespace MelroVo.Tests
{
    // The AI pages: AI Settings (IDD_AINTRIGGER) and AI Alarm (IDD_AIN_ALARM).
    public class AinTests
    {
        // As frmRTU opens a page: new, inside a tab, ReadData(), Show().
        static T Open<T>(T page, Action<T> readData) where T : Form
        {
            TabPage tbp = new TabPage { AutoScroll = true };
            new TabControl().TabPages.Add(tbp);
            page.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before Parent is set, because WinForms throws when a
            // top-level form is added to a control.
            page.TopLevel = false;
            page.Parent = tbp;
            // ReadData runs under Ui.Run so that any message box it raises is answered instead of
            // blocking the test.
            Ui.Run(() => readData(page));
            page.Show();
            return page;
        }

        static void Call(object page, string method)
        {
            // GetMethod returns null for a name it cannot find, so a renamed putdata or loaddata
            // fails here with a NullReferenceException.
            page.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(page, null);
        }

        [Fact]
        public void AiSettingsWriteComesBackAndBadEntryWritesNothing()
        {
            using (Rtu rtu = new Rtu())
            {
                IDD_AINTRIGGER page = Open(new IDD_AINTRIGGER(), p => p.ReadData());
                Ui.Find<TextBox>(page, "ConTime1").Text = "abc";
                Assert.Contains(Ui.Run(() => Ui.Click(page, "Write")), t => t.Contains("数据格式有误"));
                // Holding[0x4F] is one of the save-flag registers that FrmRtuTests leaves out of
                // its comparison; its staying 0 is taken as proof that the rejected entry sent
                // nothing.
                Assert.Equal(0, rtu.Device.Holding[0x4F]);

                Ui.Find<TextBox>(page, "ConTime1").Text = "5";
                Ui.Find<TextBox>(page, "ConTime8").Text = "30";
                Ui.Find<TextBox>(page, "uplimit1").Text = "-12.5";
                Ui.Find<TextBox>(page, "ChaName2").Text = "高温 high";
                // Ui.Type sends one WM_CHAR per key, so the box's MaxLength cuts the 70 characters
                // to 64, which a plain Text assignment would not do.
                Ui.Type(Ui.Find<TextBox>(page, "ChaName21"), new string('R', 70));
                Assert.Equal(64, Ui.Find<TextBox>(page, "ChaName21").Text.Length);   // a text slot holds 64 characters
                Assert.DoesNotContain(Ui.Run(() => Ui.Click(page, "Write")), t => t.Contains("数据格式有误"));
                Assert.Contains("写入成功(Write succeeded)...", Ui.Notices());
                Assert.Equal(30, rtu.Device.Holding[0x120 + 6]);          // UI channel 8 is index 6
                // Worked value: -12.5 times 100 is -1250, which as a 32-bit two's complement is
                // 0xFFFFFB1E, split into a high word 0xFFFF and a low word 0xFB1E.
                Assert.Equal(0xFFFF, rtu.Device.Holding[0x118 + 24 + 4]); // High_limitH[0] of -1250
                Assert.Equal(0xFB1E, rtu.Device.Holding[0x118 + 24 + 5]);

                // A new RemoteMCU bound to the same port, so the second page reads everything back
                // from the device.
                rtu.Connect();
                IDD_AINTRIGGER again = Open(new IDD_AINTRIGGER(), p => p.ReadData());
                Assert.Equal("5", Ui.Find<TextBox>(again, "ConTime1").Text);
                Assert.Equal("30", Ui.Find<TextBox>(again, "ConTime8").Text);
                Assert.Equal("-12.5", Ui.Find<TextBox>(again, "uplimit1").Text);
                Assert.Equal("高温 high", Ui.Find<TextBox>(again, "ChaName2").Text);
                page.Dispose();
                again.Dispose();
            }
        }

        [Fact]
        public void AiChannelModeAndFlagsSurviveStatusPacking()
        {
            // No device here: a fresh RemoteMCU only carries what putdata stores and loaddata
            // reads back.
            frmLogin.objMCU = new RemoteMCU();
            IDD_AINTRIGGER page = new IDD_AINTRIGGER();
            // Every channel gets a mode and every numeric box gets "0", so that the status words
            // differ only by the few controls changed below.
            for (int i = 1; i <= 8; i++) Ui.Find<ComboBox>(page, "Acqtype" + i).SelectedIndex = 0;
            foreach (string box in new[] { "ConTime", "Maxrange", "Minrange", "uplimit", "downlimit", "TransTimeBox", "TransTimesBox" })
                for (int i = 1; i <= 8; i++) Ui.Find<TextBox>(page, box + i).Text = "0";
            Ui.Find<ComboBox>(page, "Acqtype2").SelectedIndex = 3;
            Ui.Find<CheckBox>(page, "Sound2").Checked = true;
            Ui.Find<ComboBox>(page, "Acqtype7").SelectedIndex = 1;
            Ui.Find<CheckBox>(page, "Resalarm7").Checked = true;
            Ui.Find<CheckBox>(page, "Hour7").Checked = true;
            Call(page, "putdata");
            // Traced: the low bits hold the combo index (3 on channel 2, 1 on channel 7), Sound
            // adds 0x0100, and Resalarm with Hour add 0x1010 together.
            Assert.Equal(0x0103, frmLogin.objMCU.AINTRIGGER.AIN_Status[1]);
            Assert.Equal(0x1011, frmLogin.objMCU.AINTRIGGER.AIN_Status[7]);   // UI channel 7 (humidity) is index 7

            IDD_AINTRIGGER again = new IDD_AINTRIGGER();
            Call(again, "loaddata");
            Assert.Equal(3, Ui.Find<ComboBox>(again, "Acqtype2").SelectedIndex);
            Assert.Equal(1, Ui.Find<ComboBox>(again, "Acqtype7").SelectedIndex);
            // Channel 8 reads index 6, not the index 7 that channel 7 filled, so it must stay at
            // 0; this catches the two channels being swapped.
            Assert.Equal(0, Ui.Find<ComboBox>(again, "Acqtype8").SelectedIndex);
            Assert.True(Ui.Find<CheckBox>(again, "Sound2").Checked);
            // Each flag must come back only on its own channel: Resalarm2 and Sound7 were left
            // clear.
            Assert.False(Ui.Find<CheckBox>(again, "Resalarm2").Checked);
            Assert.True(Ui.Find<CheckBox>(again, "Resalarm7").Checked);
            Assert.False(Ui.Find<CheckBox>(again, "Sound7").Checked);
            Assert.True(Ui.Find<CheckBox>(again, "Hour7").Checked);
            page.Dispose();
            again.Dispose();
        }

        [Fact]
        public void AiAlarmMatrixComesBack()
        {
            string[] ticked = { "AlarmSMSBox1", "AlarmSMSBox57", "AlarmSMSBox108", "AINDialingBox33", "AINDialingBox101" };
            using (Rtu rtu = new Rtu())
            {
                IDD_AIN_ALARM page = Open(new IDD_AIN_ALARM(), p => p.ReadData());
                foreach (string box in ticked) Ui.Find<CheckBox>(page, box).Checked = true;
                Ui.Run(() => Ui.Click(page, "Write"));
                Assert.Contains("写入成功(Write succeeded)...", Ui.Notices());
                // TEL t at 0x170 + 4t: TransTime, Trans_Times, AlarmSMS, AINDialing
                Assert.Equal(0x01, rtu.Device.Holding[0x172]);
                // Traced from the ticks: SMS box 1 is TEL0 bit 0, box 57 is TEL4 bit 6 and box 108
                // is TEL9 bit 7; dialing box 33 is TEL2 bit 2 and box 101 is TEL9 bit 0.
                Assert.Equal(0x40, rtu.Device.Holding[0x170 + 4 * 4 + 2]);
                Assert.Equal(0x80, rtu.Device.Holding[0x170 + 9 * 4 + 2]);
                Assert.Equal(0x04, rtu.Device.Holding[0x170 + 2 * 4 + 3]);
                Assert.Equal(0x01, rtu.Device.Holding[0x170 + 9 * 4 + 3]);

                rtu.Connect();
                IDD_AIN_ALARM again = Open(new IDD_AIN_ALARM(), p => p.ReadData());
                int count = 0;
                // Controls lists only direct children, so this count relies on the boxes sitting
                // directly on the page; the equality below also catches any extra box that comes
                // back ticked.
                foreach (Control c in again.Controls)
                    if (c is CheckBox && ((CheckBox)c).Checked) { count++; Assert.Contains(c.Name, ticked); }
                Assert.Equal(ticked.Length, count);
                // Disposed here rather than left to the finalizer.
                page.Dispose();
                again.Dispose();
            }
        }
    }
}
