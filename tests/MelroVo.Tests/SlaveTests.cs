/*
 * Exercises the slave mapping table, its add and edit dialogs, the register page and the helpers
 * that encode their fields. IDD_SLAVE is driven through its buttons and through menu handlers
 * called by name. A dialog opened from a menu handler is reached by a 50 ms WinForms Timer started
 * just before the call. The timer finds it in Application.OpenForms, fills it and clicks OK. All
 * tests use the Cache for "S275-RTU", and several call Clear first so earlier contents cannot
 * interfere.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelroVo;
using MelroVo.Dialog;
using MelroVo.Slave;
using Xunit;

namespace MelroVo.Tests
{
    // Slave Mapping Table (IDD_SLAVE and its add dialog) and Mapped Register Data (IDD_REGISTER).
    public class SlaveTests
    {
        /// <summary>
        /// Looked up by name on each access, so every test sees the same cache instance.
        /// </summary>
        static Cache C { get { return Cache.Instance("S275-RTU"); } }

        // A menu item's handler of the page.
        static void Menu(Form f, string handler)
        {
            // Invokes the handler by name with the page as sender, as a menu click would.
            Ui.Call(f, handler, f, EventArgs.Empty);
        }

        // Right-click Add on the row; the add dialog gets these entries and OK. Returns the MessageBox texts.
        static List<string> Add(IDD_SLAVE page, int row, string tarId, string fc, int type, string len, int regSeq = 0)
        {
            List<string> texts = new List<string>();
            // The row is selected first so the add handler knows which slot to fill.
            Ui.Find<ListView>(page, "LvSlave").Items[row].Selected = true;
            // The timer ticks on the UI thread while the menu handler runs, which lets it reach
            // the dialog that handler opens.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Other forms, and a dialog not yet visible, are skipped, so the fields
                        // are set only once the dialog is shown.
                        if (!(f is IDD_SLAVE_SETTING) || !f.Visible) continue;
                        // Stopping first keeps a later tick from filling the dialog a second time.
                        timer.Stop();
                        Ui.Find<TextBox>(f, "txt_TarId").Text = tarId;
                        Ui.Find<ComboBox>(f, "cmb_FunCode").SelectedItem = fc;
                        Ui.Find<ComboBox>(f, "cmb_DataType").SelectedIndex = type;
                        Ui.Find<TextBox>(f, "txt_Len").Text = len;
                        Ui.Find<ComboBox>(f, "cmb_RegSeq").SelectedIndex = regSeq;
                        // OK's message texts are collected: none means success, one gives the
                        // reason for a refusal.
                        texts.AddRange(Ui.Run(() => Ui.Click(f, "btn_Ok")));
                        // The dialog is closed here either way, so the menu handler can return
                        // even when OK refused the entries.
                        f.Close();
                        break;
                    }
                };
                timer.Start();
                Menu(page, "SettingSlaveToolStripMenuItem_Click");
            }
            return texts;
        }

        static string Row(ListView lv, int i)
        {
            string s = "";
            // Column 0 is skipped, and each later subitem is followed by '|'. An all-blank row
            // with 8 columns gives the seven bars asserted below.
            for (int k = 1; k < lv.Columns.Count; k++) s += lv.Items[i].SubItems[k].Text + "|";
            return s;
        }

        [Fact]
        public void SlaveTableRoundTrip()
        {
            using (new Rtu())
            using (IDD_SLAVE page = new IDD_SLAVE())
            {
                page.Show();
                ListView lv = Ui.Find<ListView>(page, "LvSlave");
                Ui.Run(() => Ui.Click(page, "btn_Read"));
                // Read fills 16 rows, and the first is blank.
                Assert.Equal(16, lv.Items.Count);
                Assert.Equal("|||||||", Row(lv, 0));

                // Row 0 gets target 5, function 02, type index 0 (bool), length 2. Row 1 gets
                // target 6, function 03, type index 1, length 3.
                Assert.Empty(Add(page, 0, "5", "02", 0, "2"));
                Assert.Empty(Add(page, 1, "6", "03", 1, "3"));
                // Each row gets map addresses from its start: the bool row 64..65 and the 16-bit
                // row 20000..20002, one address per unit of length.
                Assert.Equal("5|布尔|2|0|2|64|65|", Row(lv, 0));
                Assert.Equal("6|16位数据|3|0|3|20000|20002|", Row(lv, 1));
                // Save raises exactly this confirmation. With Ui.Run's answer it goes on to write,
                // as the Read below shows.
                Assert.Equal(new[] { "确认写入从机信息(Sure to write slave information)?\n" }, Ui.Run(() => Ui.Click(page, "btn_Save")));
                Ui.Run(() => Ui.Click(page, "btn_Read"));
                Assert.Equal("5|布尔|2|0|2|64|65|", Row(lv, 0));
                Assert.Equal("6|16位数据|3|0|3|20000|20002|", Row(lv, 1));
                // The third register after the bool area, C.LenBool + 2, must belong to device 1,
                // the slave in row 1.
                Assert.Equal(1, C.ArrReg[C.LenBool + 2].DevID);

                lv.Items[0].Selected = true;
                // Deleting row 0 reaches the device only through the following Save.
                Ui.Run(() => Menu(page, "deleteToolStripMenuItem_Click"));
                Ui.Run(() => Ui.Click(page, "btn_Save"));
                Ui.Run(() => Ui.Click(page, "btn_Read"));
                Assert.Equal("|||||||", Row(lv, 0));
                Assert.Equal("6|16位数据|3|0|3|20000|20002|", Row(lv, 1));
                Assert.Contains("读取从机信息成功(Read slave information succeeded)", Ui.Notices());
            }
        }

        // Edit Slave Device: the mouse enters the type cell of 20001 (a click on it, then on its arrow) and OK
        // follows without a pick: the register keeps its type.
        [Fact]
        public void EditorKeepsATypeLeftWithoutAPick()
        {
            using (new Rtu())
            using (IDD_SLAVE page = new IDD_SLAVE())
            {
                page.Show();
                Ui.Run(() => Ui.Click(page, "btn_Read"));
                // A 16-bit slave of length 3 maps 20000..20002, so the editor has a row for 20001.
                Assert.Empty(Add(page, 0, "5", "03", 1, "3"));
                // Get_RegInfoaddr finds the ArrReg index of device 0, address 20001, so the type
                // can be checked after the edit.
                int reg = C.Get_RegInfoaddr(0, 20001);
                using (Timer timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                        {
                            // The editor is used only once its grid holds at least 3 rows, the
                            // slave's three registers.
                            if (!(f is IDD_EDITOR_INTEGER) || Ui.Find<DataGridView>(f, "Dg").RowCount < 3) continue;
                            timer.Stop();
                            DataGridView dg = Ui.Find<DataGridView>(f, "Dg");
                            // The cell's bounds give two click points in grid coordinates: 20
                            // pixels into the cell, and 5 pixels in from its right edge.
                            System.Drawing.Rectangle cell = dg.GetCellDisplayRectangle(3, 1, false);
                            // At each point a button-down and a button-up go straight to the
                            // grid's WndProc. lParam packs y in the high 16 bits and x in the low
                            // 16, and wParam 1 marks the held left button on the down message.
                            foreach (int x in new[] { cell.X + 20, cell.Right - 5 })
                                foreach (int msg in new[] { 0x201, 0x202 })   // WM_LBUTTONDOWN (MK_LBUTTON), WM_LBUTTONUP
                                    Ui.Call(dg, "WndProc", Message.Create(dg.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)((cell.Y + cell.Height / 2) << 16 | x)));
                            // OK is clicked with no item picked from the type list.
                            Ui.Click(f, "btn_Ok");
                            break;
                        }
                    };
                    timer.Start();
                    Menu(page, "EditorSlaveToolStripMenuItem_Click");
                }
                // 1 is the type that Add gave through type index 1, so the register kept it.
                Assert.Equal(1, C.ArrReg[reg].DataType);   // 16位有符号整型_AB
                Assert.Equal(20001, C.ArrReg[reg].RegAddr);
            }
        }

        [Fact]
        public void AddRefusesAMapRangeInUse()
        {
            using (new Rtu())
            using (IDD_SLAVE page = new IDD_SLAVE())
            {
                page.Show();
                // Clear empties the cache, so the two adds meet no earlier mapping.
                C.Clear();
                Assert.Empty(Add(page, 0, "1", "01", 0, "1", 2));                     // bool at 66
                // Four bools from 64 would cover 64..67 and overlap the 66 already in use, so this
                // add must get exactly the data-format message.
                Assert.Equal(new[] { "数据格式有误，请重新输入(Data format incorrect)！\n" }, Add(page, 1, "1", "01", 0, "4"));   // 64..67
                // After the refusal, isSubmit must stay false and row 1's first column must stay
                // empty.
                Assert.False(C.isSubmit);
                Assert.Equal("", Ui.Find<ListView>(page, "LvSlave").Items[1].SubItems[1].Text);
            }
        }

        [Fact]
        public void AttribBitsAndMapAddresses()
        {
            SoftInterface si = SoftInterface.Instance();
            int[] bits = { 1, 3, 2, 5, 4, 0 };   // grid columns: recovery SMS, relay 0..3, enabled
            // Each pass sets one flag alone. For c = 0 (recovery SMS), GetAttrib must give 1 << 1
            // = 2, ShowAttrib must find bit 1, and it must not find the next column's bit 3.
            for (int c = 0; c < 6; c++)
            {
                bool[] v = new bool[6];
                v[c] = true;
                byte attrib = si.GetAttrib(v[0], v[1], v[2], v[3], v[4], v[5]);
                Assert.Equal(1 << bits[c], attrib);
                Assert.True(si.ShowAttrib(attrib, bits[c]));
                Assert.False(si.ShowAttrib(attrib, bits[(c + 1) % 6]));
            }
            C.Clear();
            C.ArrSlave[3].DevID = 3;
            C.ArrSlave[3].RegSeq = 20132;
            Assert.Equal(20132, si.GetRegSeq(3));
            // From RegSeq 20132, GetMapAddress with 3 and 2 is expected to give 20138, six higher.
            Assert.Equal(20138, si.GetMapAddress(si.GetRegSeq(3), 3, 2));
            // Type names as the combos show them map to codes: the 32-bit unsigned ABCD name to 9,
            // and 常闭 to input type 1.
            Assert.Equal(9, si.GetDATATYPE("32位无符号整型_ABCD"));
            Assert.Equal(1, si.GetInputType("常闭"));
            library lib = library.Instance();
            // WriteRegSeq and ReadRegSeq must be inverses at 127.
            Assert.Equal(127, lib.ReadRegSeq(lib.WriteRegSeq(127)));   // the last coil keeps its map address on the device
        }

        [Fact]
        public void RegisterPageReadsMappedValuesWithRatio()
        {
            using (Rtu rtu = new Rtu())
            using (IDD_REGISTER page = new IDD_REGISTER())
            {
                C.Clear();
                // Slave 0 uses function code 2 on two points from 64, and slave 1 uses function
                // code 3 on two registers from 20000.
                C.ArrSlave[0] = new SlaveInfo { TarId = 1, FunCode = 2, no = 2, len = 2, RegSeq = 64, DevID = 0 };
                C.ArrSlave[1] = new SlaveInfo { TarId = 1, FunCode = 3, no = 2, len = 2, RegSeq = 20000, DevID = 1 };
                // A ratio of 0.5 on the second 16-bit register turns its -10 into -5.
                C.ArrReg[C.LenBool + 1].ratio = 0.5;
                C.UpdateReadFlag();
                rtu.Device.Coils[65] = true;
                // 0xFFF6 is -10 as a signed 16-bit value.
                rtu.Device.Holding[20001] = 0xFFF6;   // -10
                // 20002 holds 7 but lies outside the two mapped registers, so its row must stay
                // blank.
                rtu.Device.Holding[20002] = 7;        // not mapped
                page.Show();
                Ui.Run(() => Ui.Click(page, "button1"));
                ListView b = Ui.Find<ListView>(page, "lvBool"), w = Ui.Find<ListView>(page, "lv16Byte");
                // Rows 0..2 must read 0, 1 and blank: 64 is clear, coil 65 is set, and the third
                // is unmapped. The trailing space in the expected text is that blank value.
                Assert.Equal("0 1 ", b.Items[0].SubItems[1].Text + " " + b.Items[1].SubItems[1].Text + " " + b.Items[2].SubItems[1].Text);
                // Rows 0..2 must read 0, -10 × 0.5 = -5, and blank for the unmapped 20002.
                Assert.Equal("0 -5 ", w.Items[0].SubItems[1].Text + " " + w.Items[1].SubItems[1].Text + " " + w.Items[2].SubItems[1].Text);
                Assert.Contains("读取数据成功(Read succeeded)...", Ui.Notices());
            }
        }

        // Periodic reading reads the blocks that Read does: the upper 16-bit block and the second 32-bit block too.
        [Fact]
        public void PeriodicReadingReadsEveryBlock()
        {
            using (Rtu rtu = new Rtu())
            using (IDD_REGISTER page = new IDD_REGISTER())
            {
                C.Clear();
                // Slave 1 has SrcType 2, and its value is expected in the 32-bit list, not the
                // 16-bit one.
                C.ArrSlave[0] = new SlaveInfo { TarId = 1, FunCode = 3, no = 1, len = 1, RegSeq = 20100, DevID = 0 };
                C.ArrSlave[1] = new SlaveInfo { TarId = 1, FunCode = 3, no = 2, len = 1, RegSeq = 20200, DevID = 1, SrcType = 2 };
                C.UpdateReadFlag();
                rtu.Device.Holding[20100] = 0xFFF6;   // -10
                rtu.Device.Holding[20201] = 7;
                page.Show();
                // The tick handler is called directly, and no message may appear.
                Assert.Empty(Ui.Run(() => Ui.Call(page, "timer1_Tick", page, EventArgs.Empty)));
                // Row 100 of the 16-bit list shows address 20100, and row 36 of the 32-bit list
                // the 7 held at 20201.
                Assert.Equal("-10", Ui.Find<ListView>(page, "lv16Byte").Items[100].SubItems[1].Text);
                Assert.Equal("7", Ui.Find<ListView>(page, "lv32Byte").Items[36].SubItems[1].Text);
            }
        }

        // A text in a number cell is refused before any row is stored: the editor stays open, the rows as they were.
        [Fact]
        public void EditorsRefuseATextInANumberCell()
        {
            // frmLogin.name is set to the cache name the other tests use, before the editors are
            // built.
            frmLogin.name = "S275-RTU";
            C.Clear();
            C.ArrSlave[1] = new SlaveInfo { TarId = 1, FunCode = 3, no = 2, len = 2, RegSeq = 20000, DevID = 1, SrcType = 1 };
            C.ArrSlave[2] = new SlaveInfo { TarId = 1, FunCode = 1, no = 2, len = 2, RegSeq = 64, DevID = 2 };
            // Two 16-bit registers at 20000..20001 are given to device 1 and two bools at 64..65
            // to device 2, so each editor gets two rows.
            for (int k = 0; k < 2; k++)
            {
                C.ArrReg[C.LenBool + k].DevID = 1;
                C.ArrReg[C.LenBool + k].RegAddr = (ushort)(20000 + k);
                C.ArrReg[k].DevID = 2;
                C.ArrReg[k].RegAddr = (ushort)(64 + k);
            }
            foreach (Form editor in new Form[] { new IDD_EDITOR_INTEGER(1), new IDD_EDITOR_BOOLEAN(2) })
                using (editor)
                {
                    editor.Show();
                    DataGridView dg = Ui.Find<DataGridView>(editor, "Dg");
                    // Messages are pumped, at most 40 times, until the grid has its two rows.
                    for (int i = 0; i < 40 && dg.RowCount < 2; i++) Application.DoEvents();
                    // Column 7 of the integer editor and column 5 of the boolean one take numbers,
                    // and row 1 gets text there.
                    dg[editor is IDD_EDITOR_INTEGER ? 7 : 5, 1].Value = "abc";   // low limit / confirmation time
                    // Exactly one message must be shown.
                    Assert.Single(Ui.Run(() => Ui.Click(editor, "btn_Ok")));
                    Assert.True(editor.Visible);
                    // Byte 0 of the first register's name still being 0 shows that no row was
                    // stored.
                    Assert.Equal(0, C.ArrReg[editor is IDD_EDITOR_INTEGER ? C.LenBool : 0].name[0]);
                }
        }
    }
}
