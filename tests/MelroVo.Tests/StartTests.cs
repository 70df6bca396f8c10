/*
 * Tests drive the login form and two settings pages the way a user would: they set control values,
 * click buttons and check the messages shown, static fields on frmLogin and frmRTU, open windows
 * and the simulated device's holding registers. Each test builds an Rtu whose Device.Holding array
 * is the register store the pages read and write. Static fields on the forms outlive a single
 * test, so tests set or reset the ones they check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelroVo;
using Xunit;

namespace MelroVo.Tests
{
    // The start (frmLogin) and two pages: Access Control (IDD_CALLCTRL) and Logic Trigger (IDD_ASSOCIATE).
    public class StartTests
    {
        // Fills the login as a user does and clicks OK; returns the messages shown.
        static List<string> LogIn(frmLogin login, string port, string password)
        {
            // The same admin username is used for every login; only the port and password vary per
            // call.
            Ui.Find<ComboBox>(login, "PortComboBox").Text = port;
            Ui.Find<TextBox>(login, "UsernameTextBox").Text = "admin";
            Ui.Find<TextBox>(login, "PasswordTextBox").Text = password;
            return Ui.Run(() => Ui.Click(login, "OK"));
        }

        /// <summary>
        /// Uses Application.OpenForms, so only main windows that are still open count.
        /// </summary>
        static frmRTU[] MainWindows()
        {
            return Application.OpenForms.OfType<frmRTU>().ToArray();
        }

        [Fact]
        public void LoginRefusesAWrongPasswordWithoutTouchingTheLine()
        {
            // Cleared first so the final assertion shows that this login attempt left the device
            // object unset.
            frmLogin.objMCU = null;
            using (frmLogin login = new frmLogin())
            {
                // The port name is never opened because the password check fails first.
                List<string> msgs = LogIn(login, "/dev/null", "admin1");
                Assert.Contains("用户暗码或暗码错误", Assert.Single(msgs));
                Assert.Null(frmLogin.objMCU);
            }
        }

        [Theory]
        [InlineData(3, "S274-RTU")]
        [InlineData(5, "S275-RTU")]
        public void LoginNamesTheDeviceByItsVersionAndOpensTheMainWindow(ushort version, string name)
        {
            using (Rtu rtu = new Rtu(version, connect: false))
            using (frmLogin login = new frmLogin())
            {
                // Shown first so that the later Visible checks show whether a login hid the form
                // or left it up.
                login.Show();
                Assert.Empty(LogIn(login, rtu.Port, "admin"));
                Assert.Equal(name, frmLogin.name);
                Assert.Equal(name, frmRTU.mdVersion_1);
                Assert.False(login.Visible);
                foreach (frmRTU main in MainWindows()) main.Dispose();   // Close() would end the test run (Application.Exit)
            }
        }

        [Fact]
        public void NoDeviceGivesAMessageAndNoMainWindow()
        {
            using (Rtu rtu = new Rtu(connect: false, serve: false))
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                foreach (string port in new[] { rtu.Port, "/nonexistent/ttyUSB9" })   // nobody answers; the port does not open
                {
                    Assert.Contains("设备无响应", Assert.Single(LogIn(login, port, "admin")));
                    Assert.Empty(MainWindows());
                    Assert.True(login.Visible);
                }
            }
        }

        [Fact]
        public void AccessControlPageWritesAndReadsBack()
        {
            using (Rtu rtu = new Rtu())
            {
                // User index n uses register 0x80 + n*8 + 7, shown as checkbox Number(n+1); for n
                // = 2 that is 0x97 and Number3.
                rtu.Device.Holding[0x80 + 2 * 8 + 7] = 1;   // user number 2 may open the door
                IDD_CALLCTRL page = new IDD_CALLCTRL();
                page.ReadData();
                page.Show();
                Assert.True(Ui.Find<CheckBox>(page, "Number3").Checked);
                Ui.Find<CheckBox>(page, "Number5").Checked = true;
                Ui.Run(() => Ui.Click(page, "Write"));
                // Number5 is index 4: 0x80 + 4*8 + 7 = 0xA7.
                Assert.Equal(1, rtu.Device.Holding[0x80 + 4 * 8 + 7]);
                // Unchecked locally so only Read can restore it from the device.
                Ui.Find<CheckBox>(page, "Number5").Checked = false;
                Ui.Run(() => Ui.Click(page, "Read"));
                Assert.True(Ui.Find<CheckBox>(page, "Number5").Checked);
                page.Dispose();
            }
        }

        [Fact]
        public void LogicTriggerPageWritesAndReadsBack()
        {
            using (Rtu rtu = new Rtu())
            {
                // Sets the language flag so the list texts match the Chinese labels asserted
                // below.
                frmLogin.lang_flag = "C";
                rtu.Device.Holding[0x510] = 1024 + 5;   // DI0触发 -> 继电器0闭合
                IDD_ASSOCIATE page = new IDD_ASSOCIATE();
                page.ReadData();
                page.Show();
                ListView list = Ui.Find<ListView>(page, "listView1");
                Assert.Equal("DI0触发", Assert.Single(list.Items.Cast<ListViewItem>()).Text);
                Ui.Find<ComboBox>(page, "comboBox1").SelectedItem = "撤防";
                Ui.Find<ComboBox>(page, "comboBox2").SelectedItem = "用作警号";
                Ui.Click(page, "addbtn1");
                Ui.Run(() => Ui.Click(page, "Write"));
                // The rule read from 0x510 is written back unchanged, and the added rule goes to
                // the next register, 0x511.
                Assert.Equal(1024 + 5, rtu.Device.Holding[0x510]);
                Assert.Equal(512 + 16, rtu.Device.Holding[0x511]);
                // Emptied so that the items checked below can only come from Read.
                list.Items.Clear();
                Ui.Run(() => Ui.Click(page, "Read"));
                Assert.Equal(new[] { "撤防", "用作警号" }, new[] { list.Items[1].SubItems[0].Text, list.Items[1].SubItems[1].Text });
                page.Dispose();
            }
        }
    }
}
