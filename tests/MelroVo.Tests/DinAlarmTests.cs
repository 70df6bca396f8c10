using System.Linq;
using System.Windows.Forms;
using MelroVo;
using Xunit;

namespace MelroVo.Tests
{
    // DI报警设置 (IDD_DIN_ALARM): the DI alarm SMS / dial matrix, through the page's own ReadData and buttons.
    public class DinAlarmTests
    {
        static string Ticked(Form page)
        {
            // The names are sorted, so the comparison does not rest on control order.
            return string.Join(",", page.Controls.OfType<CheckBox>().Where(c => c.Checked).Select(c => c.Name).OrderBy(n => n));
        }

        [Fact]
        public void TickedMatrixComesBackFromTheDevice()
        {
            using (Rtu rtu = new Rtu())
            using (IDD_DIN_ALARM page = new IDD_DIN_ALARM())
            using (IDD_DIN_ALARM again = new IDD_DIN_ALARM())
            {
                // 0x81 is bits 0 and 7; it is preset so ReadData's ticks are known before the page
                // writes.
                rtu.Device.Holding[0xF0 + 4 * 9 + 2] = 0x81;   // TEL9 (号码9) SMS on DI0 and DI7
                page.ReadData();
                Assert.Equal("AlarmSMSBox10,AlarmSMSBox108", Ticked(page));

                foreach (string box in new[] { "AlarmSMSBox1", "AlarmSMSBox35", "DINDialingBox28", "DINDialingBox101" })
                    Ui.Find<CheckBox>(page, box).Checked = true;
                Ui.Find<CheckBox>(page, "AlarmSMSBox108").Checked = false;
                Ui.Run(() => Ui.Click(page, "Write"));
                Assert.Contains("写入成功(Write succeeded)...", Ui.Notices());
                Assert.Equal(1, rtu.Device.Holding[0xF0 + 4 * 0 + 2]);        // TEL0 SMS: DI0
                Assert.Equal(1 << 4, rtu.Device.Holding[0xF0 + 4 * 2 + 2]);   // TEL2 SMS: DI4
                Assert.Equal(1 << 7, rtu.Device.Holding[0xF0 + 4 * 1 + 3]);   // TEL1 dial: DI7
                Assert.Equal(1, rtu.Device.Holding[0xF0 + 4 * 9 + 3]);        // TEL9 dial: DI0

                // This runs outside Ui.Run, so a MessageBox here would block the test.
                Ui.Click(again, "Read");
                Assert.Equal(Ticked(page), Ticked(again));
            }
        }
    }
}
