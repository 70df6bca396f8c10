/*
 * These tests drive the main window, frmRTU, against an RtuDevice served on a pseudo-terminal pair
 * by the Rtu harness. Ui reaches the window's private fields and handlers by reflection, and
 * Ui.Run answers message boxes and file dialogs while a menu action runs. Each test then reads the
 * device's registers and flash directly. The window and the config objects talk to whatever
 * frmLogin.objMCU and frmLogin.name hold, and Rtu.Connect sets both, so the device last connected
 * is the one a menu item works on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MelroVo;
using Xunit;

namespace MelroVo.Tests
{
    // The main window's jobs: the tree, the config file, factory reset and reboot.
    public class FrmRtuTests
    {
        /// <summary>
        /// Passes the harness port and frmLogin.name, which Rtu's constructor or Connect has set
        /// from the device's product code. The window is shown before it is returned, so the caller
        /// disposes it.
        /// </summary>
        static frmRTU Open(Rtu rtu)
        {
            frmStart.stype = false;
            frmRTU main = new frmRTU(rtu.Port, frmLogin.name, 0);
            main.Show();
            return main;
        }

        static void ClickNode(frmRTU main, string name)
        {
            // Find searches all child levels, and [0] throws if no node has that name, which fails
            // the test.
            TreeNode node = Ui.Field<TreeView>(main, "treeView1").Nodes.Find(name, true)[0];
            // Calls the click handler directly with a null sender and a single left click,
            // bypassing any hit test on the tree.
            Ui.Call(main, "treeView1_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        [Fact]
        public void TreeOpensEachPageOnceInItsTab()
        {
            using (Rtu rtu = new Rtu())
            using (frmRTU main = Open(rtu))
            {
                TabControl tabs = Ui.Field<TabControl>(main, "tabControl1");
                Assert.Single(tabs.TabPages);
                Assert.IsType<IDD_TREETEST_FORM>(tabs.TabPages[0].Controls[0]);
                ClickNode(main, "cnodes11");
                ClickNode(main, "cnodes20");
                // The second click on cnodes11 must select its existing tab rather than add one,
                // which is why the count stays 3 and tab 1 ends up selected.
                ClickNode(main, "cnodes11");
                Assert.Equal(3, tabs.TabPages.Count);
                Assert.IsType<IDD_TEL_COF>(tabs.TabPages[1].Controls[0]);
                Assert.IsType<IDD_DOUT_COF>(tabs.TabPages[2].Controls[0]);
                Assert.Same(tabs.TabPages[1], tabs.SelectedTab);

                // The close box closes the selected tab; with none left, a click on the strip does nothing.
                for (int n = 3; n >= 0; n--)
                {
                    // While tabs remain, the click lands 10 px inside the right edge of the
                    // selected tab's rectangle. At n = 0 no tab exists, so a fixed rectangle puts
                    // the click at (20, 8). The counts go 3→2, 2→1, 1→0, then stay 0.
                    System.Drawing.Rectangle r = n > 0 ? tabs.GetTabRect(tabs.SelectedIndex) : new System.Drawing.Rectangle(0, 0, 30, 20);
                    Ui.Call(main, "tabControl1_MouseDown", tabs, new MouseEventArgs(MouseButtons.Left, 1, r.Right - 10, r.Y + 8, 0));
                    Assert.Equal(Math.Max(n - 1, 0), tabs.TabPages.Count);
                }
            }
        }

        // Runs a config-file menu item; its file dialog opens in dir and takes the name it proposes.
        static List<string> FileMenu(Rtu rtu, string dir, string item)
        {
            // Points frmLogin.objMCU at this device, so the export reads from a and the load
            // writes to b, even when both exist at once.
            rtu.Connect();
            using (frmRTU main = Open(rtu))
            {
                // With both dialogs starting in dir, the name each proposes resolves there, and
                // Ui.Run's timer presses Save or Open on it.
                Ui.Field<FileDialog>(main, "SaveFileDialog1").InitialDirectory = dir;
                Ui.Field<FileDialog>(main, "OpenFileDialog1").InitialDirectory = dir;
                return Ui.Run(() => Ui.Field<ToolStripMenuItem>(main, item).PerformClick());
            }
        }

        // The registers a load must leave equal: all but the save flags (0x4F, 0x1D7) and the history.
        static int[] Settings(Rtu rtu)
        {
            int[] skip = { 0x4F, 0x1D7 };
            // Takes holding registers 0..0x7FF and drops 0x4F, 0x1D7 and the history block
            // 0x232..0x2B3, which holds the record window and counters RtuDevice changes on its
            // own. That leaves 2048 − 2 − 130 = 1916 values to compare.
            return Enumerable.Range(0, 0x800).Where(a => !skip.Contains(a) && !(a >= 0x232 && a <= 0x2B3)).Select(a => (int)rtu.Device.Holding[a]).ToArray();
        }

        [Fact]
        public void ExportThenLoadCarriesTheSettingsToAnotherDevice()
        {
            // A fresh directory named by a GUID, so no earlier run's file can satisfy the load.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "melrovo-" + Guid.NewGuid().ToString("N"))).FullName;
            using (Rtu a = new Rtu())
            using (Rtu b = new Rtu())
            {
                // These writes go through the program's own config objects, so a's registers and
                // flash hold non-default values for the file to carry.
                a.Connect();
                RemoteMCU m = frmLogin.objMCU;
                m.DEVICE_COF.Read();
                m.DEVICE_COF.Equipment_ID = 321;
                m.DEVICE_COF.Equipment_DES = "pump station 4";
                m.DEVICE_COF.Write();
                m.TEL_COF.Read();
                m.TEL_COF.TEL_Number[1] = "13912345678";
                m.TEL_COF.Write();
                m.COM_COF.Read();
                m.COM_COF.RS485_Baud_RateH = 5;
                m.COM_COF.Write();
                m.GPRS_COF.Read();
                m.GPRS_COF.GprsIp1 = "iot.example.net";
                m.GPRS_COF.Write();
                m.UserParaments.ReadCloudConf();
                m.UserParaments.CloudConfIp = "cloud.example.org";
                m.UserParaments.WriteCloudConf();

                FileMenu(a, dir, "exportToolStripMenuItem");
                Assert.Equal(513, File.ReadAllLines(Path.Combine(dir, "S275-RTU.blc")).Length);
                FileMenu(b, dir, "loadToolStripMenuItem");

                // The 321 written as Equipment_ID must appear at 0x0B on b, which started with
                // every register at 0.
                Assert.Equal(321, b.Device.Holding[0x0B]);
                Assert.Equal(Settings(a), Settings(b));
                // Flash bytes 0xA000..0xAFFF and 0x41C00..0x41CFF must match too, not just the
                // registers.
                Assert.Equal(a.Device.Flash.Skip(0xA000).Take(0x1000), b.Device.Flash.Skip(0xA000).Take(0x1000));
                Assert.Equal(a.Device.Flash.Skip(0x41C00).Take(0x100), b.Device.Flash.Skip(0x41C00).Take(0x100));
            }

            // A reply lost midway (the hour timers' read) fails the export, and no file is written.
            using (Rtu c = new Rtu(connect: false))
            {
                // Rtu.Answer drops the reply to the next request that starts at 0x1B0 and resets
                // LoseAt to -1. The check that LoseAt is -1 afterwards therefore proves the export
                // actually sent that read.
                c.LoseAt = 0x1B0;
                // A subdirectory, so the file exported above cannot pass for this export's output.
                dir = Directory.CreateDirectory(Path.Combine(dir, "lost")).FullName;
                Assert.Contains(FileMenu(c, dir, "exportToolStripMenuItem"), t => t.Contains("导出配置信息失败"));
                Assert.Equal(-1, c.LoseAt);
                Assert.False(File.Exists(Path.Combine(dir, "S275-RTU.blc")));
            }
        }

        [Fact]
        public void LoadOfAnotherModelsFileWritesNothing()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "melrovo-" + Guid.NewGuid().ToString("N"))).FullName;
            using (Rtu a = new Rtu())
            using (Rtu b = new Rtu())
            {
                // A fresh RtuDevice has 0 at 0x0B, so 77 set here and carried into the file tells
                // whether the load wrote it to b.
                a.Device.Holding[0x0B] = 77;
                FileMenu(a, dir, "exportToolStripMenuItem");
                string file = Path.Combine(dir, "S275-RTU.blc");
                // Only the first line changes; the settings below it stay as exported.
                File.WriteAllLines(file, new[] { "S274-RTU" }.Concat(File.ReadAllLines(file).Skip(1)));
                List<string> texts = FileMenu(b, dir, "loadToolStripMenuItem");
                Assert.Contains(texts, t => t.Contains("版本错误"));
                Assert.Equal(0, b.Device.Holding[0x0B]);
            }
        }

        // Closing the window calls Application.Exit, which (under Mono) raises FormClosing again.
        [Fact]
        public void ClosingTheMainWindowEndsWithoutRecursion()
        {
            using (Rtu rtu = new Rtu())
            {
                // Not in a using block, so the IsDisposed check shows that Close itself disposed
                // the window.
                frmRTU main = Open(rtu);
                main.Close();
                Application.DoEvents();   // takes Application.Exit's quit message off the queue
                Assert.True(main.IsDisposed);
            }
        }

        [Fact]
        public void FactoryResetAndReboot()
        {
            using (Rtu rtu = new Rtu())
            using (frmRTU main = Open(rtu))
            {
                // The reset menu item must write 1 to 0x79. On that write the stub clears the
                // holding registers and flash but keeps 0x0E, 0x79 and the history count.
                Ui.Run(() => Ui.Field<ToolStripMenuItem>(main, "initToolStripMenuItem").PerformClick());
                Assert.Equal(1, rtu.Device.Holding[0x79]);
                // The notice form is still open after Run returns, so Ui.Notices can read its
                // text.
                Assert.Contains("初始化成功...", Ui.Notices());
                Ui.Run(() => Ui.Field<ToolStripMenuItem>(main, "重启ToolStripMenuItem").PerformClick());
                // A write covering 0x6D1 also makes the stub set 0x6D2 to 1.
                Assert.Equal(1, rtu.Device.Holding[0x6D1]);
                Assert.Contains("重启成功", Ui.Notices());
            }
        }
    }
}
