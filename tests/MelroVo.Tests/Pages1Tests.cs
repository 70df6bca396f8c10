/*
 * Drives five configuration pages as a user would. Each test loads the page, types into controls
 * found by name and clicks Write. It then checks the words in rtu.Device.Holding, Flash or
 * History, blanks the boxes, clicks Read and checks they are filled again. Click runs a button
 * inside Ui.Run with one DialogResult answer and returns the texts shown, which
 * BadEntryWritesNothing inspects. Set and Get reach any control by name through its Text. The
 * parameter page also updates frmLogin.objMCU, so page state and model state are the same objects.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelroVo;
using Xunit;

namespace MelroVo.Tests
{
    // Parameter Settings, Alarm Numbers, Other Settings, Relay Settings, History Record:
    // each through its own Read/Write buttons against the stand-in.
    public class Pages1Tests
    {
        /// <summary>
        /// answer is handed to Ui.Run for the dialogs the click raises. It is OK by default, and
        /// Yes where a click must be confirmed, as with Clear.
        /// </summary>
        static List<string> Click(Form page, string button, DialogResult answer = DialogResult.OK)
        {
            return Ui.Run(() => Ui.Click(page, button), answer);
        }

        static void Set(Form page, string box, string text)
        {
            // Finding the box as a plain Control lets one setter serve text boxes and combo boxes
            // alike.
            Ui.Find<Control>(page, box).Text = text;
        }

        static string Get(Form page, string box)
        {
            return Ui.Find<Control>(page, box).Text;
        }

        [Fact]
        public void ParameterSettings()
        {
            using (Rtu rtu = new Rtu())
            {
                rtu.Device.Holding[0x0B] = 12;                    // Equipment_ID
                rtu.Device.Holding[554] = 23;                     // csq
                ushort[] ver = { 1, 2, 3, 1, 4 };                 // firmware V1.2.3_EN_4
                // Five version words are copied to holding 0x74C onward. The expected text shows
                // them joined, with the fourth word, 1, rendered as EN.
                Array.Copy(ver, 0, rtu.Device.Holding, 0x74C, 5);
                IDD_TREETEST_FORM page = new IDD_TREETEST_FORM();
                // ReadData is called directly to load the page, without a button click.
                page.ReadData();
                Assert.Equal("12", Get(page, "EquipmentID"));
                Assert.Equal("V1.2.3_EN_4", Get(page, "VersionModel"));
                // The read also stores the version string on frmLogin.objMCU.DEVICE_COF, not only
                // in the page's box.
                Assert.Equal("V1.2.3_EN_4", frmLogin.objMCU.DEVICE_COF.version_model);
                Assert.Equal("23", Get(page, "GsmCsq"));

                Set(page, "EquipmentID", "34");
                Set(page, "EquipmentDES", "泵站 1");
                Click(page, "Write");
                Assert.Equal(34, rtu.Device.Holding[0x0B]);
                // Only the first character is checked: '泵' must sit whole in holding word 0x10,
                // one 16-bit word per character.
                Assert.Equal('泵', (char)rtu.Device.Holding[0x10]);
                Set(page, "EquipmentID", "");
                Set(page, "EquipmentDES", "");
                Click(page, "Read");
                Assert.Equal("34", Get(page, "EquipmentID"));
                Assert.Equal("泵站 1", Get(page, "EquipmentDES"));
            }
        }

        [Fact]
        public void AlarmNumbers()
        {
            using (Rtu rtu = new Rtu())
            {
                IDD_TEL_COF page = new IDD_TEL_COF();
                page.ReadData();
                // The third number and setting boxes map to index 2 in holding, the same entry
                // ModelTests checks through the model.
                Set(page, "TelNumber3", "13912345678");
                Set(page, "TelSetting3", "5");
                Click(page, "Write");
                Assert.Equal('1', (char)rtu.Device.Holding[0x320 + 2 * 21]);
                // 0x50 + 2 is the setting word of that same third entry.
                Assert.Equal(5, rtu.Device.Holding[0x50 + 2]);
                Set(page, "TelNumber3", "");
                Set(page, "TelSetting3", "");
                Click(page, "Read");
                Assert.Equal("13912345678", Get(page, "TelNumber3"));
                Assert.Equal("5", Get(page, "TelSetting3"));
            }
        }

        [Fact]
        public void BadEntryWritesNothing()
        {
            using (Rtu rtu = new Rtu())
            {
                IDD_TEL_COF page = new IDD_TEL_COF();
                page.ReadData();
                Set(page, "TelNumber1", "13912345678");
                // The setting is not a number, so the whole Write must fail before the valid
                // number in TelNumber1 is sent.
                Set(page, "TelSetting1", "abc");
                List<string> texts = Click(page, "Write");
                // The refusal is matched by its Chinese part only.
                Assert.Contains(texts, t => t.Contains("数据格式有误"));
                // Holding[0x320], where TelNumber1's text would begin, must still be 0.
                Assert.Equal(0, rtu.Device.Holding[0x320]);
                Assert.Empty(rtu.Device.History);              // no save arrived
            }
        }

        [Fact]
        public void OtherSettings()
        {
            using (Rtu rtu = new Rtu())
            {
                rtu.Device.Holding[0x200] = 2024;
                IDD_OTHER_COF page = new IDD_OTHER_COF();
                page.ReadData();
                // The cloud boxes are loaded by their own call, loadcloud, after ReadData.
                page.loadcloud();
                Assert.Equal("2024", Get(page, "SysTime0"));

                Set(page, "SysTime0", "2025");
                Set(page, "SysTime5", "30");
                // The buttons on this page keep their designer names. The asserts tie button3 and
                // button1 to writing and reading the time words, button4 and button2 to the cloud
                // settings, and button5 to the password change.
                Click(page, "button3");
                Assert.Equal(2025, rtu.Device.Holding[0x200]);
                // SysTime0 and SysTime5 land at holding 0x200 and 0x205.
                Assert.Equal(30, rtu.Device.Holding[0x205]);
                Set(page, "SysTime0", "");
                Click(page, "button1");
                Assert.Equal("2025", Get(page, "SysTime0"));
                Assert.Equal("30", Get(page, "SysTime5"));

                Set(page, "CloudIp", "cloud.example.org");
                Set(page, "CloudPort", "1883");
                Click(page, "button4");
                // The cloud IP goes to flash, not holding: its 'c' is expected at 0x20E * 0x200 +
                // 6, byte 6 of block 0x20E.
                Assert.Equal((byte)'c', rtu.Device.Flash[0x20E * 0x200 + 6]);
                Set(page, "CloudIp", "");
                Set(page, "CloudPort", "");
                Click(page, "button2");
                Assert.Equal("cloud.example.org", Get(page, "CloudIp"));
                Assert.Equal("1883", Get(page, "CloudPort"));

                Set(page, "PassWord", "1234");
                Set(page, "NewPassWord", "4321");
                Click(page, "button5");
                // The password change writes the new password to holding word 0 and the old one to
                // word 1.
                Assert.Equal(4321, rtu.Device.Holding[0]);
                Assert.Equal(1234, rtu.Device.Holding[1]);
            }
        }

        [Fact]
        public void RelaySettings()
        {
            using (Rtu rtu = new Rtu())
            {
                IDD_DOUT_COF page = new IDD_DOUT_COF();
                page.ReadData();
                Set(page, "DoutName2", "水泵");
                Set(page, "DoutCloseTime2", "15");
                Click(page, "Write");
                Assert.Equal('水', (char)rtu.Device.Holding[0x540 + 20]);
                Assert.Equal(15, rtu.Device.Holding[0x60 + 8 + 4 + 1]);
                Set(page, "DoutName2", "");
                Set(page, "DoutCloseTime2", "");
                Click(page, "Read");
                Assert.Equal("水泵", Get(page, "DoutName2"));
                Assert.Equal("15", Get(page, "DoutCloseTime2"));
            }
        }

        [Fact]
        public void HistoryRecord()
        {
            using (Rtu rtu = new Rtu())
            {
                rtu.Device.AddRecord(1, new DateTime(2024, 5, 6, 7, 8, 9), 0, 3);   // DI3 alarm
                // One record is put into the device history directly, and Write_Save logs a
                // second, so the page must list two.
                frmLogin.objMCU.DEVICE_COF.Write_Save();                              // the device logs the save
                IDD_RECORDS page = new IDD_RECORDS();
                page.ReadData();
                ListBox list = Ui.Find<ListBox>(page, "listBox1");
                // RecordNum and the list count agree at 2: the alarm record first, the save's
                // operation record second.
                Assert.Equal("2", Get(page, "RecordNum"));
                Assert.Equal(2, list.Items.Count);
                Assert.Contains("报警记录", (string)list.Items[0]);
                Assert.Contains("DI3", (string)list.Items[0]);
                Assert.Contains("操作记录", (string)list.Items[1]);

                // Clear is confirmed with Yes and must empty both the list and the device history.
                Click(page, "Clear", DialogResult.Yes);
                Assert.Empty(list.Items);
                Assert.Empty(rtu.Device.History);
                // Reading again after Clear shows the device really holds no records, not just
                // that the list was emptied.
                Click(page, "Read");
                Assert.Empty(list.Items);
            }
        }
    }
}
