/*
 * Checks the digital-input settings page against the harness device. Values written through the
 * page's Write button must land in holding registers and come back in a freshly opened page, and
 * live levels must come from input registers. The packed per-channel status must survive putdata
 * and loaddata, a bad entry must write nothing, and a long text must stay within its slot. Each
 * page sits in a tab on a host form of its own; xUnit disposes the class after each test, which
 * closes those hosts and any open notices.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MelroVo;
using Xunit;

namespace MelroVo.Tests
{
    // DI Settings (IDD_DINTRIGGER), opened as frmRTU opens it.
    public class DinTests : IDisposable
    {
        readonly List<Form> hosts = new List<Form>();

        // Forms left to the finalizer crash Mono's GDI+ at exit: close them here.
        public void Dispose()
        {
            // The forms are copied into an ArrayList first, because disposing a form removes it
            // from Application.OpenForms and would break enumeration of the live collection.
            foreach (Form f in new ArrayList(Application.OpenForms))
                if (f is frmShowMsg) f.Dispose();
            hosts.ForEach(h => h.Dispose());
        }

        IDD_DINTRIGGER Open(bool read = true)
        {
            TabPage tbp = new TabPage();
            Form host = new Form();
            hosts.Add(host);
            host.Controls.Add(new TabControl { TabPages = { tbp } });
            IDD_DINTRIGGER page = new IDD_DINTRIGGER { FormBorderStyle = FormBorderStyle.None, TopLevel = false, Parent = tbp };
            // With read set to false, loaddata fills the page from frmLogin.objMCU as it stands;
            // the flags test uses this with no device served.
            if (read) Ui.Run(page.ReadData); else page.loaddata();
            page.Show();
            return page;
        }

        static T C<T>(Control page, string name) where T : Control { return Ui.Find<T>(page, name); }

        [Fact]
        public void WrittenSettingsComeBackWithLiveLevels()
        {
            using (Rtu rtu = new Rtu())
            {
                rtu.Device.Input[0x10 + 1] = 1;          // DI1 closed
                rtu.Device.Input[0x10 + 10 + 5] = 1234;  // DI2 counter
                IDD_DINTRIGGER page = Open();
                C<TextBox>(page, "AlarmTime3").Text = "120";
                C<TextBox>(page, "ChaName2").Text = "门磁 open";
                C<ComboBox>(page, "Acqtype3").SelectedIndex = 4;
                // 70000 does not fit in 16 bits, so its coming back whole shows that the start
                // value spans more than one register.
                C<TextBox>(page, "StartValue2").Text = "70000";
                Ui.Run(() => Ui.Click(page, "Write"));
                Assert.Contains("写入成功(Write succeeded)...", Ui.Notices());
                // UI channel 3's alarm time sits at 0xDA.
                Assert.Equal(120, rtu.Device.Holding[0xD0 + 8 + 2]);

                // A new RemoteMCU, so the second page reads from the device anew.
                rtu.Connect();
                page = Open();
                Assert.Equal("120", C<TextBox>(page, "AlarmTime3").Text);
                Assert.Equal("门磁 open", C<TextBox>(page, "ChaName2").Text);
                // Index 4 is checked through its item text 计数器, so the combo's item order is part
                // of the test.
                Assert.Equal("计数器", C<ComboBox>(page, "Acqtype3").Text);
                Assert.Equal("70000", C<TextBox>(page, "StartValue2").Text);
                // Live levels come from input registers: Input 0x11 set to 1 shows as 闭合 in DIN1,
                // and the 1234 at Input 0x1F shows as text in DIN2.
                Assert.Equal("闭合", C<TextBox>(page, "tbx_current_DIN1").Text);
                Assert.Equal("1234", C<TextBox>(page, "tbx_current_DIN2").Text);
            }
        }

        [Fact]
        public void ChannelFlagsSurvivePutdataLoaddata()
        {
            frmLogin.objMCU = new RemoteMCU();
            IDD_DINTRIGGER page = Open(false);
            C<ComboBox>(page, "Acqtype4").SelectedIndex = 4;   // 计数器: mode 5 on DI3
            C<CheckBox>(page, "Resetalarm4").Checked = true;
            C<CheckBox>(page, "Sound4").Checked = true;
            C<CheckBox>(page, "hour4").Checked = true;
            typeof(IDD_DINTRIGGER).GetMethod("putdata", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
            // 0x1115 is mode 5 in the low nibble plus 0x1110 from the three ticked boxes; UI
            // channel 4 is DIN_Status[3].
            Assert.Equal(0x1115, frmLogin.objMCU.DINTRIGGER.DIN_Status[3]);

            // A second page loaded from the same RemoteMCU must show the same selection and ticks,
            // and channel 3 must stay clear.
            page = Open(false);
            Assert.Equal(4, C<ComboBox>(page, "Acqtype4").SelectedIndex);
            Assert.True(C<CheckBox>(page, "Resetalarm4").Checked && C<CheckBox>(page, "Sound4").Checked && C<CheckBox>(page, "hour4").Checked);
            Assert.False(C<CheckBox>(page, "Resetalarm3").Checked);
        }

        // The format message is left open past the "writing" notice's two seconds: the notice still goes.
        [Fact]
        public void BadEntryWritesNothing()
        {
            using (Rtu rtu = new Rtu())
            {
                IDD_DINTRIGGER page = Open(false);
                C<ComboBox>(page, "Acqtype1").SelectedIndex = 2;
                C<TextBox>(page, "AlarmTime1").Text = "abc";
                Assert.Contains(Ui.Run(() => Ui.Click(page, "Write"), wait: 2500), t => t.StartsWith("数据格式有误"));
                // Nothing reached the device: 0xD0 is still 0, and no history record was added,
                // which the served RtuDevice logs whenever 0x4F is written as 1.
                Assert.Equal(0, rtu.Device.Holding[0xD0]);
                Assert.Empty(rtu.Device.History);
                // Polls up to 60 times at 50 ms each, about three seconds, pumping messages so the
                // notice can close itself.
                for (int i = 0; i < 60 && Ui.Notices().Count > 0; i++) { Application.DoEvents(); Thread.Sleep(50); }
                Assert.Empty(Ui.Notices());
            }
        }

        // A text slot holds 64 characters: DI7's longest Change SMS leaves DI0's interval text as it was.
        [Fact]
        public void LongestTextStaysInItsSlot()
        {
            using (Rtu rtu = new Rtu())
            {
                // Seventy characters, six more than a slot holds.
                string text = string.Concat(Enumerable.Repeat("ABCDEFGHIJ", 7));
                IDD_DINTRIGGER page = Open();
                C<TextBox>(page, "textBox_interval0").Text = "DI0 interval hit";
                Ui.Type(C<TextBox>(page, "ChaName28"), text);
                Ui.Run(() => Ui.Click(page, "Write"));

                rtu.Connect();
                page = Open();
                Assert.Equal(text.Substring(0, 64), C<TextBox>(page, "ChaName28").Text);
                Assert.Equal("DI0 interval hit", C<TextBox>(page, "textBox_interval0").Text);
            }
        }
    }
}
