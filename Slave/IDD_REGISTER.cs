/*
 * Shows the current values of a slave's mapped coils and holding registers in four lists: boolean,
 * 16-bit, 32-bit and 64-bit. It reads them over Modbus through frmLogin.objMCU._objMB. Load builds
 * one blank row per mapped address from the shared Cache. The context menus, the Read button and
 * the periodic timer then send coil and register reads, strip header and CRC from the hex
 * response, and decode each value by the DataType of the matching ArrReg entry. A cell is written
 * only where the cache's ReadFlag is 1, scaled by the register's ratio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MelroVo.BaseClass;

namespace MelroVo.Slave
{
    /// <summary>
    /// Form holding the four value lists. Every read handler looks up the cache by the fixed name
    /// S275-RTU and addresses slave "01", so register info and read flags during reads all come
    /// from that one cache instance.
    /// </summary>
    public class IDD_REGISTER : System.Windows.Forms.Form
    {
        /// <summary>
        /// Backs the public ret property. Each read handler declares a local ret of the same name,
        /// which shadows this field, so no read in this form stores its status here.
        /// </summary>
        private MODBUSRESULT _ret;
        /// <summary>
        /// Starts at 0, which makes button1_Click ask once whether the slave list has been read.
        /// Answering OK sets it to 1 so later clicks skip the question. Setting DiapFlag to any
        /// non-zero value from outside skips the prompt as well.
        /// </summary>
        private byte _DiapFlag = 0;

        /// <summary>
        /// Exposes _DiapFlag without checks, so a caller can pre-answer or re-arm the slave-list
        /// confirmation used by button1_Click.
        /// </summary>
        public byte DiapFlag
        {
            get { return _DiapFlag; }
            set { _DiapFlag = value; }
        }

        /// <summary>
        /// Plain accessor pair over _ret with no validation; nothing in this form reads or writes
        /// it.
        /// </summary>
        public MODBUSRESULT ret
        {
            get
            {
                return _ret;
            }
            set
            {
                _ret = value;
            }
        }

        #region UI
        /// <summary>
        /// Owns the four context menus and timer1, which InitializeComponent creates with this
        /// container, so Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox group_Boolean;
        /// <summary>
        /// One row per coil: column 0 holds the mapped address, SubItems[1] the value. The read
        /// handlers write row i from coil bit i when ReadFlag[i] is 1, so row order must match the
        /// coil order.
        /// </summary>
        private System.Windows.Forms.ListView lvBool;
        private System.Windows.Forms.GroupBox group_16Byte;
        /// <summary>
        /// Rows 0-63 are filled from the block read at 0x4E20 and rows 64-127 from the block at
        /// 0x4E60, so the word reads index up to row 127.
        /// </summary>
        private System.Windows.Forms.ListView lv16Byte;
        private System.Windows.Forms.GroupBox group_32Byte;
        /// <summary>
        /// Each row is one two-register value: rows 0-31 come from the block at 0x4EA0 and rows
        /// 32-63 from the block at 0x4EE0.
        /// </summary>
        private System.Windows.Forms.ListView lv32Byte;
        private System.Windows.Forms.GroupBox group_64Byte;
        /// <summary>
        /// Each row is one four-register value, filled in four blocks of 16 rows from 0x4F20,
        /// 0x4F60, 0x4FA0 and 0x4FE0.
        /// </summary>
        private System.Windows.Forms.ListView lv64Byte;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        /// <summary>
        /// Each list has its own menu with a read item and a clear item. Of the four menu reads,
        /// only the boolean read clears its list before filling it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Boolean;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Word;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Int;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Double;
        private System.Windows.Forms.ToolStripMenuItem Pop_Read_Boolean;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Pop_Read_Word;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Pop_Read_Int;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem Pop_Read_Double;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        /// <summary>
        /// Reads all four areas in one click and, unlike the menu and timer reads, blanks rows
        /// whose ReadFlag is not 1.
        /// </summary>
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Holds the polling period in whole seconds. A new value only takes effect when checkBox1
        /// is switched on again.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Drives periodic reads; its Interval is set only in checkBox1_CheckedChanged, right
        /// before Start.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Carries the instruction to read the slave list first, the same precondition
        /// button1_Click asks the user to confirm.
        /// </summary>
        private System.Windows.Forms.Label label9;
        #endregion

        /// <summary>
        /// Builds the designer controls, whose captions default to Chinese, then applies
        /// localization resources. For any lang_flag other than "C" the English captions below are
        /// assigned afterwards, so they win over anything set earlier for the same controls.
        /// </summary>
        public IDD_REGISTER()
        {
            InitializeComponent();
            MelroVo.BaseClass.LocalizationManager.ApplyResource(this);
            if (frmLogin.lang_flag != "C") {
                this.group_Boolean.Text = "Boolean";
                this.columnHeader1.Text = "Mapped Register Address";
                this.columnHeader2.Text = "Current Value";
                this.Pop_Read_Boolean.Text = "Read Current Value";
                this.clearToolStripMenuItem.Text = "Clear";

                this.group_16Byte.Text = "16-bit";
                this.columnHeader3.Text = "Mapped Register Address";
                this.columnHeader4.Text = "Current Value";
                this.Pop_Read_Word.Text = "Read Current Value";
                this.clearToolStripMenuItem1.Text = "Clear";

                this.group_32Byte.Text = "32-bit";
                this.columnHeader5.Text = "Mapped Register Address";
                this.columnHeader6.Text = "Current Value";
                this.Pop_Read_Int.Text = "Read Current Value";
                this.clearToolStripMenuItem2.Text = "Clear";

                this.group_64Byte.Text = "64-bit";
                this.columnHeader8.Text = "Mapped Register Address";
                this.columnHeader9.Text = "Current Value";
                this.Pop_Read_Double.Text = "Read Current Value";
                this.clearToolStripMenuItem3.Text = "Clear";

                this.button1.Text = "Read";
                this.checkBox1.Text = "Periodic Reading";
                this.label1.Text = "Unit (s), min. 2s";
                // The English note breaks lines with \n, where the designer's Chinese text uses
                // \r\n. The label is AutoSize, so its size follows whichever text ends up here.
                this.label9.Text = "Note: \n1.Before reading data, \nread the slave list\n in 'Slave Mapping Table' \nto display correct values.";

              
            }
        }

        /// <summary>
        /// Runs before the form is first shown. It hides the wider groups for S272-RTU devices,
        /// narrows that device's word range, auto-sizes the columns and adds one blank-valued row
        /// per mapped address. Later reads can then write Items[i].SubItems[1] by index without
        /// creating rows.
        /// </summary>
        private void IDD_REGISTER_Load(object sender, EventArgs e)
        {
            if (frmLogin.name == "S272-RTU") {
                this.group_64Byte.Visible = false;
                this.group_32Byte.Visible = false;
            }

            // Matches any device name containing S272-RTU, the exact name included, and hides the
            // 32-bit and 64-bit groups. Their lists are still filled below, and button1 and the
            // timer still write into them while hidden.
            if (frmLogin.name.Contains("S272-RTU"))
            {
                this.group_64Byte.Visible = false;
                this.group_32Byte.Visible = false;
            }

            // Load takes the cache keyed by the logged-in device name, while the reads and
            // Activated always use the instance named S275-RTU. When the names differ, row counts
            // here come from another instance than the flags and register info used during reads.
            Cache cache = Cache.Instance(frmLogin.name);
            if (frmLogin.name == "S272-RTU")
            {
                // For exactly S272-RTU the word range becomes 20000..20063. That gives 64 rows in
                // lv16Byte (20063 - 20000 + 1), matching LenWord 64.
                cache.MinWord = 20000;
                cache.MaxWord = 20063;
                // Follows the same rule as the constructor: "C" selects the Chinese type names,
                // any other flag the English ones. Only the boolean and 16-bit types are offered
                // for this device.
                if (frmLogin.lang_flag == "C")
                    cache.CONST_SelectDataType = new string[] { "布尔", "16位数据" };
                else
                    cache.CONST_SelectDataType = new string[] { "Bool", "16bits data" };
                cache.LenWord = 64;
            }

            //设置列宽自适应
            foreach (ColumnHeader cl in this.lvBool.Columns)
            {
                // A width of -2 tells the ListView to fit the column to its header text. The value
                // cells are still empty at this point, so the header decides the width.
                cl.Width = -2;
            }

            foreach (ColumnHeader cl in this.lv16Byte.Columns)
            {
                cl.Width = -2;
            }

            foreach (ColumnHeader cl in this.lv32Byte.Columns)
            {
                cl.Width = -2;
            }

            foreach (ColumnHeader cl in this.lv64Byte.Columns)
            {
                cl.Width = -2;
            }



            //线圈
            for (int i = cache.MinBool; i <= cache.MaxBool; i++)
            {
                // Rows span MinBool..MaxBool inclusive, for example bounds 0 and 63 give 64 rows.
                // Each row gets an empty sub-item so SubItems[1] exists when a read writes its
                // value.
                ListViewItem lvi = new ListViewItem();
                lvi.Text = Convert.ToString(i);//映射地址
                lvi.SubItems.Add("");
                this.lvBool.Items.Add(lvi);
            }

            //16位寄存器
            for (int i = 0; i <= (cache.MaxWord - cache.MinWord); i++)
            {
                // Row i shows address MinWord + i, so the row count is MaxWord - MinWord + 1; with
                // 20000..20063 the last row shows 20063.
                ListViewItem lvi = new ListViewItem();
                lvi.Text = Convert.ToString(cache.MinWord + i);//映射地址
                lvi.SubItems.Add("");
                this.lv16Byte.Items.Add(lvi);
            }


            //32位寄存器
            for (int i = 0; i <= (cache.MaxInt - cache.MinInt) / 2; i++)
            {
                // Each 32-bit value spans two registers, so rows step by 2. With MinInt 20128 and
                // MaxInt 20255, integer division gives (127) / 2 = 63, so 64 rows at 20128, 20130,
                // ..., 20254.
                ListViewItem lvi = new ListViewItem();
                lvi.Text = Convert.ToString(cache.MinInt + i * 2);//映射地址
                lvi.SubItems.Add("");
                this.lv32Byte.Items.Add(lvi);
            }


            //64位寄存器
            for (int i = 0; i <= (cache.MaxDouble - cache.MinDouble) / 4; i++)
            {
                // Each 64-bit value spans four registers, so rows step by 4. Integer division
                // drops a trailing partial group: a span of 10 gives 10 / 4 = 2, so three rows at
                // offsets 0, 4 and 8.
                ListViewItem lvi = new ListViewItem();
                lvi.Text = Convert.ToString(cache.MinDouble + i * 4);//映射地址
                lvi.SubItems.Add("");
                this.lv64Byte.Items.Add(lvi);
            }
        }

        ////寄存器布尔映射区
        private void Pop_Read_Boolean_Click(object sender, System.EventArgs e)
        {
             // The boolean menu read calls ClearListView on its list before sending anything; the
             // word, int and double menu reads do not.
             SoftInterface.Instance().ClearListView(this.lvBool);

            // Stays false unless the coil read returns OK; it only selects the success or failure
            // popup text.
            bool result = false;
            try
            {
                MODBUSRESULT ret = MODBUSRESULT.DataFormatError;
                string msg = string.Empty;
                // Function 0x01 reads coils from slave "01": 64 coils starting at 0x0040, which is
                // 64. The response comes back in msg as hex text, which the parsing below relies
                // on.
                ret = frmLogin.objMCU._objMB.ReadMultiCoil("01", 0x01, 0x0040, 64, out msg);

                if (ret == MODBUSRESULT.OK)
                {
                    Cache cache = Cache.Instance("S275-RTU");
                    library lib = library.Instance();
                    // Drops six leading and four trailing characters. In a hex-text Modbus RTU
                    // response these are slave address, function code and byte count, two
                    // characters each, then the two-byte CRC. For 64 coils the payload is 8 bytes:
                    // Substring(6, 26 - 10) keeps 16 of 26 characters.
                    msg = msg.Substring(6, msg.Length - 10);
                    // A width of 2 takes one payload byte per piece. Each piece is parsed as hex
                    // into arr, so "A5" becomes 165.
                    string[] arrstr = lib.StringToArrayString(msg, 2);
                    int[] arr = new int[arrstr.Length];
                    for (int i = 0; i <= arrstr.Length - 1; i++)
                    {
                        arr[i] = Convert.ToInt32("0x" + arrstr[i], 16);
                    }

                    int n = 0;
                    // Eight flags per byte, so the 8 payload bytes expand to 64 entries, one per
                    // coil in order.
                    string[] arrfx = new string[arrstr.Length * 8];
                    for (int i = 0; i < arr.Length; i++)
                    {
                        string str = lib.IntToBin(arr[i], 8);
                        for (int j = 0; j <= (str.Length - 1); j++)
                        {
                            if (n <= arrfx.Length - 1)
                            {
                                // Modbus packs the first coil of each byte into its lowest bit, so
                                // the binary string is read from its last character backwards. If
                                // IntToBin gives "00000101" for 5, the flags come out
                                // 1,0,1,0,0,0,0,0: coils 0 and 2 of that byte are on.
                                arrfx[n] = str[7 - j].ToString();//0/1
                            }
                            n++;
                        }
                    }

                    for (int i = 0; i <= arrfx.Length - 1; i++)
                    {
                        // Only rows whose ReadFlag is 1 are updated; the others keep whatever text
                        // they had. If lvBool has fewer rows than flags, the indexer throws and
                        // the catch below reports a data format error.
                        if (cache.ReadFlag[i] == 1)
                        {
                            lvBool.Items[i].SubItems[1].Text = arrfx[i];
                        }
                    }

                    result = true;
                }


                // Shown with this form as owner through Show rather than ShowDialog, so the
                // handler returns without waiting for the popup to close.
                frmShowMsg ShowMsg = new frmShowMsg();
                if (result)
                {
                    ShowMsg.Msg = "Read success...";
                }
                else
                {
                    ShowMsg.Msg = "Read failed...";
                }
                ShowMsg.Show(this);
            }
            catch
            {
                // Any exception ends up here, whether from the Modbus call, substring, hex parsing
                // or row indexing. The message speaks of a data format error whatever the cause.
                MessageBox.Show(this, "Data format error, please enter again ！\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Delegates to SoftInterface.ClearListView for lvBool, the same call the boolean read
        /// makes before reading.
        /// </summary>
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SoftInterface soft = SoftInterface.Instance();
            soft.ClearListView(this.lvBool);
        }

        ////16位映射寄存器区
        private void Pop_Read_Word_Click(object sender, System.EventArgs e)
        {
            // Turns true if either of the two 64-register reads returns OK. The popup therefore
            // reports success even when one of the blocks failed.
            bool result = false;
            try
            {
                MODBUSRESULT ret = MODBUSRESULT.DataFormatError;
                string msg = string.Empty;
                // Function 0x03 reads 64 holding registers starting at 0x4E20 (20000) into rows
                // 0-63. The second call at 0x4E60 (20064) continues the range into rows 64-127.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4E20, 64, out msg);

                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    RegInfo reg;
                    SlaveInfo slave = cache.ArrSlave[0];
                    // Strips header and CRC as in the coil read. Here 64 registers give 128
                    // payload bytes, 256 hex characters.
                    msg = msg.Substring(6, msg.Length - 10);
                    // A width of 4 takes one 16-bit register per piece, 64 pieces for this block.
                    string[] arrstr = lib.StringToArrayString(msg, 4);

                    for (int i = 0; i < arrstr.Length; i++)
                    {
                        // ArrReg holds LenBool boolean entries first, then the 16-bit entries, so
                        // word i sits at LenBool + i. ReadFlag uses the same layout and the same
                        // index.
                        reg = cache.ArrReg[cache.LenBool + i];//16位寄存器数据都从20000开始
                        // DataType 1 and 2 are decoded as signed. Convert.ToInt16 with base 16
                        // reads the four digits as two's complement, so "FFFE" gives -2 before it
                        // is multiplied by ratio.
                        if (reg.DataType >= 1 && reg.DataType <= 2)
                        {
                            if (cache.ReadFlag[cache.LenBool + i] == 1)
                            {
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToInt16(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 3 && reg.DataType <= 4)
                        {
                            // DataType 3 and 4 are decoded as unsigned, so "FFFE" gives 65534
                            // before the same ratio scaling.
                            if (cache.ReadFlag[cache.LenBool + i] == 1)
                            {
                                //数据类型为无符号整形时，系数倍数还是按原倍数处理
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt16(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                        }
                        else
                        {
                            // Any other DataType blanks the cell even when its ReadFlag is 1,
                            // since the value cannot be decoded as a 16-bit type.
                            lv16Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }

                    result = true;
                }

                // The second block is requested even if the first failed. msg is reused and
                // overwritten by this call.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4E60, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    RegInfo reg;
                    SlaveInfo slave = cache.ArrSlave[0];
                    msg = msg.Substring(6, msg.Length - 10);
                    string[] arrstr = lib.StringToArrayString(msg, 4);

                    // i runs 64..127 so it can index both the list row and the ArrReg/ReadFlag
                    // slot, while the pieces are taken from zero with i - 64. lv16Byte needs at
                    // least 128 rows, or the indexer throws into the catch.
                    for (int i = 64; i < 64 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + i];//16位寄存器数据都从20000开始
                        if (reg.DataType >= 1 && reg.DataType <= 2)
                        {
                            if (cache.ReadFlag[cache.LenBool + i] == 1)
                            {
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToInt16(arrstr[i-64], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 3 && reg.DataType <= 4)
                        {
                            if (cache.ReadFlag[cache.LenBool + i] == 1)
                            {
                                //数据类型为无符号整形时，系数倍数还是按原倍数处理
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt16(arrstr[i-64], 16)) * reg.ratio).ToString();
                            }
                        }
                        else
                        {
                            lv16Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }

                    result = true;
                }



                frmShowMsg ShowMsg = new frmShowMsg();
                if (result)
                {
                    ShowMsg.Msg = "Read success...";
                }
                else
                {
                    ShowMsg.Msg = "Read failed...";
                }
                ShowMsg.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "Data format error, please enter again ！\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Empties lv16Byte through ClearListView. The word read itself never clears first, so
        /// stale cells stay until overwritten or cleared here.
        /// </summary>
        private void clearToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SoftInterface soft = SoftInterface.Instance();
            soft.ClearListView(this.lv16Byte);
        }

        ////32位映射寄存器区
        private void Pop_Read_Int_Click(object sender, System.EventArgs e)
        {
            // Turns true if either of the two 32-bit blocks reads OK.
            bool result = false;
            try
            {
                MODBUSRESULT ret = MODBUSRESULT.DataFormatError;
                string msg = string.Empty;
                // The 64 registers from 0x4EA0 (20128) hold 32 values of two registers each for
                // rows 0-31. The block at 0x4EE0 (20192) fills rows 32-63.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4EA0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    RegInfo reg;
                    SlaveInfo slave = cache.ArrSlave[0];
                    msg = msg.Substring(6, msg.Length - 10);
                    // A width of 8 takes two registers per piece, 32 pieces per block. The first
                    // register's digits come first, so it forms the high half of each value.
                    string[] arrstr = lib.StringToArrayString(msg, 8);
                    for (int i = 0; i < arrstr.Length; i++)
                    {
                        // The 32-bit entries follow the LenBool boolean and LenWord 16-bit entries
                        // in both ArrReg and ReadFlag.
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + i];
                        // DataType 5-8 are signed: Convert.ToInt32 on eight hex digits is two's
                        // complement, so "FFFFFFFF" gives -1.
                        if (reg.DataType >= 5 && reg.DataType <= 8)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToInt32(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 9 && reg.DataType <= 12)
                        {
                            // DataType 9-12 are unsigned, so "FFFFFFFF" gives 4294967295 before
                            // scaling.
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt32(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 13 && reg.DataType <= 16)
                        {
                            // DataType 13-16 are IEEE single floats. The eight digits are parsed
                            // to an Int32, turned into bytes and reinterpreted, so "3F800000"
                            // yields 1.0. Both BitConverter calls use the machine's byte order, so
                            // the bit pattern is kept intact.
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                // Convert.ToInt32 with base 16 accepts the "0x" prefix, so adding
                                // it does not change the parsed value.
                                Int32 val = Convert.ToInt32("0x" + arrstr[i], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                float result_flag = BitConverter.ToSingle(data, 0);
                                // ratio is cast to float, so the scaled result stays in single
                                // precision before it is formatted.
                                result_flag = result_flag * (float)reg.ratio;
                                lv32Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            // A DataType outside 5-16 leaves the cell blank regardless of its
                            // flag.
                            lv32Byte.Items[i].SubItems[1].Text = "";
                        }
                    }
                    result = true;
                }

                // Second half at 0x4EE0: i runs 32..63 for the row and the ArrReg slot, and i - 32
                // selects the piece.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4EE0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 8);
                    for (int i = 32; i < 32 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + i];
                        if (reg.DataType >= 5 && reg.DataType <= 8)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToInt32(arrstr[i-32], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 9 && reg.DataType <= 12)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt32(arrstr[i-32], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 13 && reg.DataType <= 16)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                Int32 val = Convert.ToInt32("0x" + arrstr[i-32], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                float result_flag = BitConverter.ToSingle(data, 0);
                                result_flag = result_flag * (float)reg.ratio;
                                lv32Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv32Byte.Items[i].SubItems[1].Text = "";
                        }
                    }
                    result = true;
                }

                frmShowMsg ShowMsg = new frmShowMsg();
                if (result)
                {
                    ShowMsg.Msg = "Read success...";
                }
                else
                {
                    ShowMsg.Msg = "Read failed...";
                }
                ShowMsg.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "Data format error, please enter again ！\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
       

        /// <summary>
        /// Empties lv32Byte through ClearListView; the 32-bit read never clears before writing.
        /// </summary>
        private void clearToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SoftInterface soft = SoftInterface.Instance();
            soft.ClearListView(this.lv32Byte);
        }


        ////64位映射寄存器区
        private void Pop_Read_Double_Click(object sender, System.EventArgs e)
        {
            // Four reads of 64 registers cover 64 doubles; result turns true if any of them
            // returns OK.
            bool result = false;
            try
            {
                MODBUSRESULT ret = MODBUSRESULT.DataFormatError;
                string msg = string.Empty;
                // 0x4F20 (20256) holds 16 values of four registers each for rows 0-15. 0x4F60,
                // 0x4FA0 and 0x4FE0 each sit 0x40 registers further on and continue at rows 16, 32
                // and 48.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4F20, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    // A width of 16 takes one four-register value per piece, 16 pieces per
                    // 64-register block.
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 0; i < arrstr.Length; i++)
                    {
                        // The 64-bit entries follow the boolean, 16-bit and 32-bit entries, hence
                        // the index LenBool + LenWord + LenInt + i.
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + cache.LenInt + i];
                        // This area has no integer decoding: only DataType 17-20 produces a value,
                        // and every other type blanks the cell.
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + cache.LenInt + i] == 1)
                            {
                                // The sixteen hex digits are reinterpreted as an IEEE double, so
                                // "3FF0000000000000" gives 1.0 and "C000000000000000" gives -2.0.
                                // The result is then scaled by ratio in double precision.
                                Int64 val = Convert.ToInt64("0x" + arrstr[i], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // Second quarter: rows and slots 16-31, with the piece taken at i - 16.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4F60, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 16; i < 16 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + cache.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + cache.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i-16], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // Third quarter: rows and slots 32-47, with the piece taken at i - 32.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4FA0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 32; i < 32 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + cache.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + cache.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i-32], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // Last quarter: rows and slots 48-63, with the piece taken at i - 48. lv64Byte
                // needs 64 rows for this block to fit.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4FE0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 48; i < 48 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + cache.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + cache.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i-48], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // Success is reported if at least one of the four blocks read OK. An exception in
                // any block skips the blocks after it.
                frmShowMsg ShowMsg = new frmShowMsg();
                if (result)
                {
                    ShowMsg.Msg = "Read success...";
                }
                else
                {
                    ShowMsg.Msg = "Read failed...";
                }
                ShowMsg.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "Data format error, please enter again ！\n", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Empties lv64Byte through ClearListView, the only clearing step for this list in the menu
        /// path.
        /// </summary>
        private void clearToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            SoftInterface soft = SoftInterface.Instance();
            soft.ClearListView(this.lv64Byte);
        }
        /// <summary>
        /// Wired to the word menu's Opening event; the empty body cancels nothing, so the menu
        /// always opens.
        /// </summary>
        private void contextMenuStrip_Word_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the double menu's Opening event; the empty body lets the menu open unchanged.
        /// </summary>
        private void contextMenuStrip_Double_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the boolean menu's Opening event; the empty body lets the menu open unchanged.
        /// </summary>
        private void contextMenuStrip_Boolean_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Each activation calls UpdateReadFlag on the S275-RTU cache. The ReadFlag values every
        /// read tests are whatever that call left at the last activation. Timer reads that run
        /// while another window is active use those same values.
        /// </summary>
        private void IDD_REGISTER_Activated(object sender, EventArgs e)
        {
            Cache cache = Cache.Instance("S275-RTU");
            cache.UpdateReadFlag();
        }

        /// <summary>
        /// Sends nine requests in order: coils, two 16-bit, two 32-bit and four 64-bit blocks,
        /// filling all four lists. Unlike the menu and timer reads, a row whose ReadFlag is not 1
        /// is set to an empty string, so no stale value stays visible.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            bool result = false;
            try
            {
                // The question appears only while _DiapFlag is 0. Cancel returns before any
                // request is sent; OK sets the flag so later clicks skip it for the life of this
                // form.
                if (_DiapFlag == 0) {
                    DialogResult dr = MessageBox.Show(this, "是否已经读取从机列表(Whether the slave list has been read)", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    if (dr == DialogResult.OK)
                    {
                        _DiapFlag = 1;
                    }
                    else {
                        return;
                    }
                }

                Cache cache = Cache.Instance("S275-RTU");
                MODBUSRESULT ret = MODBUSRESULT.DataFormatError;
                string msg = string.Empty;
                // Same 64-coil request and decoding as the boolean menu read; the only difference
                // is that rows without a flag are blanked.
                ret = frmLogin.objMCU._objMB.ReadMultiCoil("01", 0x01, 0x0040, 64, out msg);

                if (ret == MODBUSRESULT.OK)
                {
                    Cache cache_1 = Cache.Instance("S275-RTU");
                    library lib = library.Instance();
                    msg = msg.Substring(6, msg.Length - 10);
                    string[] arrstr = lib.StringToArrayString(msg, 2);
                    int[] arr = new int[arrstr.Length];
                    for (int i = 0; i <= arrstr.Length - 1; i++)
                    {
                        arr[i] = Convert.ToInt32("0x" + arrstr[i], 16);
                    }

                    int n = 0;
                    string[] arrfx = new string[arrstr.Length * 8];
                    for (int i = 0; i < arr.Length; i++)
                    {
                        string str = lib.IntToBin(arr[i], 8);
                        for (int j = 0; j <= (str.Length - 1); j++)
                        {
                            if (n <= arrfx.Length - 1)
                            {
                                arrfx[n] = str[7 - j].ToString();//0/1
                            }
                            n++;
                        }
                    }

                    for (int i = 0; i <= arrfx.Length - 1; i++)
                    {
                        if (cache_1.ReadFlag[i] == 1)
                        {
                            lvBool.Items[i].SubItems[1].Text = arrfx[i];
                        }
                        else
                        {
                            // Rows whose ReadFlag is not 1 are cleared here rather than left
                            // unchanged as in the menu read.
                            lvBool.Items[i].SubItems[1].Text = "";
                        }
                    }

                    result = true;
                }


                // From here on each block mirrors the matching menu handler, with blanking of
                // non-flagged rows added: first 16-bit block, rows 0-63.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4E20, 64, out msg);

                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache_1 = Cache.Instance("S275-RTU");
                    RegInfo reg;
                    SlaveInfo slave = cache_1.ArrSlave[0];
                    msg = msg.Substring(6, msg.Length - 10);
                    string[] arrstr = lib.StringToArrayString(msg, 4);

                    for (int i = 0; i < arrstr.Length; i++)
                    {
                        reg = cache_1.ArrReg[cache_1.LenBool + i];//16位寄存器数据都从20000开始
                        if (reg.DataType >= 1 && reg.DataType <= 2)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + i] == 1)
                            {
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToInt16(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                            else
                            {
                                lv16Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else if (reg.DataType >= 3 && reg.DataType <= 4)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + i] == 1)
                            {
                                //数据类型为无符号整形时，系数倍数还是按原倍数处理
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt16(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                            else
                            {
                                lv16Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else
                        {
                            lv16Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }

                    result = true;
                }

                // Second 16-bit block at 0x4E60, rows 64-127, pieces indexed by i - 64.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4E60, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache_1 = Cache.Instance("S275-RTU");
                    RegInfo reg;
                    SlaveInfo slave = cache_1.ArrSlave[0];
                    msg = msg.Substring(6, msg.Length - 10);
                    string[] arrstr = lib.StringToArrayString(msg, 4);

                    for (int i = 64; i < 64 + arrstr.Length; i++)
                    {
                        reg = cache_1.ArrReg[cache_1.LenBool + i];//16位寄存器数据都从20000开始
                        if (reg.DataType >= 1 && reg.DataType <= 2)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + i] == 1)
                            {
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToInt16(arrstr[i-64], 16)) * reg.ratio).ToString();
                            }
                            else
                            {
                                lv16Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else if (reg.DataType >= 3 && reg.DataType <= 4)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + i] == 1)
                            {
                                //数据类型为无符号整形时，系数倍数还是按原倍数处理
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt16(arrstr[i-64], 16)) * reg.ratio).ToString();
                            }
                            else
                            {
                                lv16Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else
                        {
                            lv16Byte.Items[i].SubItems[1].Text = "";
                        }
                    }

                    result = true;
                }


                // First 32-bit block at 0x4EA0, rows 0-31, with signed, unsigned and float
                // decoding by DataType.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4EA0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache_1 = Cache.Instance("S275-RTU");
                    RegInfo reg;
                    SlaveInfo slave = cache_1.ArrSlave[0];
                    msg = msg.Substring(6, msg.Length - 10);
                    string[] arrstr = lib.StringToArrayString(msg, 8);
                    for (int i = 0; i < arrstr.Length; i++)
                    {
                        reg = cache_1.ArrReg[cache_1.LenBool + cache_1.LenWord + i];
                        if (reg.DataType >= 5 && reg.DataType <= 8)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToInt32(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                            else
                            {
                                lv32Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else if (reg.DataType >= 9 && reg.DataType <= 12)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt32(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                            else
                            {
                                lv32Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else if (reg.DataType >= 13 && reg.DataType <= 16)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + i] == 1)
                            {
                                Int32 val = Convert.ToInt32("0x" + arrstr[i], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                float result_flag = BitConverter.ToSingle(data, 0);
                                result_flag = result_flag * (float)reg.ratio;
                                lv32Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                            else
                            {
                                lv32Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else
                        {
                            lv32Byte.Items[i].SubItems[1].Text = "";
                        }
                    }
                    result = true;
                }

                // Second 32-bit block at 0x4EE0, rows 32-63, pieces indexed by i - 32.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4EE0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache_1 = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 8);
                    for (int i = 32; i < 32 + arrstr.Length; i++)
                    {
                        reg = cache_1.ArrReg[cache_1.LenBool + cache_1.LenWord + i];
                        if (reg.DataType >= 5 && reg.DataType <= 8)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToInt32(arrstr[i-32], 16)) * reg.ratio).ToString();
                            }
                            else
                            {
                                lv32Byte.Items[i].SubItems[1].Text = "";
                            }

                        }
                        else if (reg.DataType >= 9 && reg.DataType <= 12)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt32(arrstr[i-32], 16)) * reg.ratio).ToString();
                            }
                            else
                            {
                                lv32Byte.Items[i].SubItems[1].Text = "";
                            }

                        }
                        else if (reg.DataType >= 13 && reg.DataType <= 16)
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + i] == 1)
                            {
                                Int32 val = Convert.ToInt32("0x" + arrstr[i-32], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                float result_flag = BitConverter.ToSingle(data, 0);
                                result_flag = result_flag * (float)reg.ratio;
                                lv32Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                            else
                            {
                                lv32Byte.Items[i].SubItems[1].Text = "";
                            }

                        }
                        else
                        {
                            lv32Byte.Items[i].SubItems[1].Text = "";
                        }
                    }
                    result = true;
                }

                // First 64-bit block at 0x4F20, rows 0-15; only DataType 17-20 yields a value.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4F20, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache_1 = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 0; i < arrstr.Length; i++)
                    {
                        reg = cache_1.ArrReg[cache_1.LenBool + cache_1.LenWord + cache_1.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + cache_1.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                            else
                            {
                                lv64Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // Second 64-bit block at 0x4F60, rows 16-31.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4F60, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache_1 = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 16; i < 16 + arrstr.Length; i++)
                    {
                        reg = cache_1.ArrReg[cache_1.LenBool + cache_1.LenWord + cache_1.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + cache_1.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i-16], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                            else
                            {
                                lv64Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // Third 64-bit block at 0x4FA0, rows 32-47.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4FA0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache_1 = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 32; i < 32 + arrstr.Length; i++)
                    {
                        reg = cache_1.ArrReg[cache_1.LenBool + cache_1.LenWord + cache_1.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + cache_1.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i-32], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                            else
                            {
                                lv64Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // Fourth 64-bit block at 0x4FE0, rows 48-63, ending the sequence.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4FE0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache_1 = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 48; i < 48 + arrstr.Length; i++)
                    {
                        reg = cache_1.ArrReg[cache_1.LenBool + cache_1.LenWord + cache_1.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache_1.ReadFlag[cache_1.LenBool + cache_1.LenWord + cache_1.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i-48], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                            else
                            {
                                lv64Byte.Items[i].SubItems[1].Text = "";
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }
                // The popup text is bilingual here, unlike the English-only menu popups. Success
                // needs only one of the nine requests to return OK.
                frmShowMsg ShowMsg = new frmShowMsg();
                if (result)
                {
                    ShowMsg.Msg = "读取数据成功(Read succeeded)...";
                }
                else
                {
                    ShowMsg.Msg = "读取数据失败(Read failed)...";
                }
                ShowMsg.Show(this);
            }
            catch
            {
                // An exception in any block skips all blocks after it, since control leaves the
                // try. Rows already filled keep their new values.
                MessageBox.Show(this, "数据出错，请重试(Data error, try again)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        
        
        /// <summary>
        /// 定时器读取
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Periodic reads show no success popup; only an exception produces a message.
            bool result = false;
            try
            {
                MODBUSRESULT ret = MODBUSRESULT.DataFormatError;
                string msg = string.Empty;
                // Each tick repeats button1_Click's nine requests without the slave-list question.
                // Like the menu reads, it leaves rows whose ReadFlag is not 1 untouched.
                ret = frmLogin.objMCU._objMB.ReadMultiCoil("01", 0x01, 0x0040, 64, out msg);

                if (ret == MODBUSRESULT.OK)
                {
                    Cache cache = Cache.Instance("S275-RTU");
                    library lib = library.Instance();
                    msg = msg.Substring(6, msg.Length - 10);
                    string[] arrstr = lib.StringToArrayString(msg, 2);
                    int[] arr = new int[arrstr.Length];
                    for (int i = 0; i <= arrstr.Length - 1; i++)
                    {
                        arr[i] = Convert.ToInt32("0x" + arrstr[i], 16);
                    }

                    int n = 0;
                    string[] arrfx = new string[arrstr.Length * 8];
                    for (int i = 0; i < arr.Length; i++)
                    {
                        string str = lib.IntToBin(arr[i], 8);
                        for (int j = 0; j <= (str.Length - 1); j++)
                        {
                            if (n <= arrfx.Length - 1)
                            {
                                arrfx[n] = str[7 - j].ToString();//0/1
                            }
                            n++;
                        }
                    }

                    for (int i = 0; i <= arrfx.Length - 1; i++)
                    {
                        if (cache.ReadFlag[i] == 1)
                        {
                            lvBool.Items[i].SubItems[1].Text = arrfx[i];
                        }
                    }

                    result = true;
                }


                // 16-bit block at 0x4E20 for rows 0-63; non-flagged rows keep their previous text.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4E20, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    RegInfo reg;
                    SlaveInfo slave = cache.ArrSlave[0];
                    msg = msg.Substring(6, msg.Length - 10);
                    string[] arrstr = lib.StringToArrayString(msg, 4);

                    for (int i = 0; i < arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + i];//16位寄存器数据都从20000开始
                        if (reg.DataType >= 1 && reg.DataType <= 2)
                        {
                            if (cache.ReadFlag[cache.LenBool + i] == 1)
                            {
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToInt16(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 3 && reg.DataType <= 4)
                        {
                            if (cache.ReadFlag[cache.LenBool + i] == 1)
                            {
                                //数据类型为无符号整形时，系数倍数还是按原倍数处理
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt16(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                        }
                        else
                        {
                            lv16Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }

                    result = true;
                }

                // 16-bit block at 0x4E60 for rows 64-127.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4E60, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    RegInfo reg;
                    SlaveInfo slave = cache.ArrSlave[0];
                    msg = msg.Substring(6, msg.Length - 10);
                    string[] arrstr = lib.StringToArrayString(msg, 4);

                    for (int i = 64; i < 64 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + i];//16位寄存器数据都从20000开始
                        if (reg.DataType >= 1 && reg.DataType <= 2)
                        {
                            if (cache.ReadFlag[cache.LenBool + i] == 1)
                            {
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToInt16(arrstr[i-64], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 3 && reg.DataType <= 4)
                        {
                            if (cache.ReadFlag[cache.LenBool + i] == 1)
                            {
                                //数据类型为无符号整形时，系数倍数还是按原倍数处理
                                lv16Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt16(arrstr[i-64], 16)) * reg.ratio).ToString();
                            }
                        }
                        else
                        {
                            lv16Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }

                    result = true;
                }


                // 32-bit block at 0x4EA0 for rows 0-31, decoded by DataType 5-8, 9-12 or 13-16.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4EA0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    RegInfo reg;
                    SlaveInfo slave = cache.ArrSlave[0];
                    msg = msg.Substring(6, msg.Length - 10);
                    string[] arrstr = lib.StringToArrayString(msg, 8);
                    for (int i = 0; i < arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + i];
                        if (reg.DataType >= 5 && reg.DataType <= 8)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToInt32(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 9 && reg.DataType <= 12)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt32(arrstr[i], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 13 && reg.DataType <= 16)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                Int32 val = Convert.ToInt32("0x" + arrstr[i], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                float result_flag = BitConverter.ToSingle(data, 0);
                                result_flag = result_flag * (float)reg.ratio;
                                lv32Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv32Byte.Items[i].SubItems[1].Text = "";
                        }
                    }
                    result = true;
                }

                // 32-bit block at 0x4EE0 for rows 32-63.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4EE0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 8);
                    for (int i = 32; i < 32 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + i];
                        if (reg.DataType >= 5 && reg.DataType <= 8)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToInt32(arrstr[i-32], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 9 && reg.DataType <= 12)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                lv32Byte.Items[i].SubItems[1].Text = ((Convert.ToUInt32(arrstr[i-32], 16)) * reg.ratio).ToString();
                            }
                        }
                        else if (reg.DataType >= 13 && reg.DataType <= 16)
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + i] == 1)
                            {
                                Int32 val = Convert.ToInt32("0x" + arrstr[i-32], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                float result_flag = BitConverter.ToSingle(data, 0);
                                result_flag = result_flag * (float)reg.ratio;
                                lv32Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv32Byte.Items[i].SubItems[1].Text = "";
                        }
                    }
                    result = true;
                }

                // 64-bit block at 0x4F20 for rows 0-15, decoded as doubles for DataType 17-20.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4F20, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 0; i < arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + cache.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + cache.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // 64-bit block at 0x4F60 for rows 16-31.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4F60, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 16; i < 16 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + cache.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + cache.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i-16], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // 64-bit block at 0x4FA0 for rows 32-47.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4FA0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 32; i < 32 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + cache.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + cache.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i-32], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }

                // 64-bit block at 0x4FE0 for rows 48-63, the last request of each tick.
                ret = frmLogin.objMCU._objMB.ReadMultiRegister("01", 0x03, 0x4FE0, 64, out msg);
                if (ret == MODBUSRESULT.OK)
                {
                    library lib = library.Instance();
                    Cache cache = Cache.Instance("S275-RTU");
                    msg = msg.Substring(6, msg.Length - 10);
                    RegInfo reg;
                    string[] arrstr = lib.StringToArrayString(msg, 16);

                    for (int i = 48; i < 48 + arrstr.Length; i++)
                    {
                        reg = cache.ArrReg[cache.LenBool + cache.LenWord + cache.LenInt + i];
                        if (reg.DataType >= 17 && reg.DataType <= 20)//浮点数
                        {
                            if (cache.ReadFlag[cache.LenBool + cache.LenWord + cache.LenInt + i] == 1)
                            {
                                Int64 val = Convert.ToInt64("0x" + arrstr[i-48], 16);
                                byte[] data = BitConverter.GetBytes(val);
                                double result_flag = BitConverter.ToDouble(data, 0);
                                result_flag = result_flag * reg.ratio;
                                lv64Byte.Items[i].SubItems[1].Text = (result_flag.ToString());
                            }
                        }
                        else
                        {
                            lv64Byte.Items[i].SubItems[1].Text = ("");
                        }
                    }
                    result = true;
                }
            }
            catch
            {
                // The timer is stopped before the modal box. The box runs its own message loop, so
                // a running Windows Forms timer could keep firing ticks and open more boxes while
                // it is shown.
                timer1.Stop();
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Restarts only if periodic reading is still checked when the box closes. It keeps
                // the interval set at the last check in checkBox1_CheckedChanged.
                if (checkBox1.Checked)
                {
                    timer1.Start();
                }
            }
        }

        /// <summary>
        ///定时器设置
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Turning periodic reading on reads the seconds from textBox1. An empty box becomes 2,
            // and anything below 2 is raised to 2 and written back: "0" becomes 2 s, "15" becomes
            // 15000 ms.
            if (checkBox1.Checked == true)
            {
                if (this.textBox1.Text ==  "") {
                    this.textBox1.Text = "2";
                }
                // KeyPress admits only digits and backspace, and MaxLength is 4, so typed text is
                // at most 9999, within Int16. Text that is not a number makes Convert.ToInt16
                // throw.
                int time_int = Convert.ToInt16(this.textBox1.Text);
                if (time_int < 2)
                {
                    time_int = 2;
                    this.textBox1.Text = "2";
                }
                // Interval is in milliseconds; 9999 s gives 9999000, well inside int. Editing the
                // text while the box stays checked changes nothing until it is unchecked and
                // checked again.
                timer1.Interval = time_int * 1000;
                timer1.Start();
            }
            else
            {
                // Unchecking stops further ticks; cells keep the values from the last tick.
                timer1.Stop();
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)8 is backspace; leaving Handled false lets the box delete the character before
            // the caret.
            if (e.KeyChar == (char)8)
            {
                e.Handled = false;//backspace  光标前移一位
            }
            else
            {
                // Handled true drops the key, so only the ten digits pass. ToUpper leaves digits
                // unchanged, so it has no effect on the result.
                e.Handled = ("0123456789".IndexOf(char.ToUpper(e.KeyChar)) < 0);//只能输入数字
            }
        }
        /// <summary>
        /// Wired to the 64-bit group's Enter event; the empty body does nothing when focus enters
        /// the group.
        /// </summary>
        private void group_64Byte_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On an explicit dispose the components container is released, and with it the context
        /// menus and timer1 created inside it. base.Dispose then handles the form's own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four 345-pixel groups docked left at x 0, 345, 690 and 1035, each filled by a
        /// details-view ListView with two columns and its own context menu. The read button,
        /// interval box, checkbox and labels sit to their right. Captions start in Chinese. timer1
        /// gets no Interval here; checkBox1_CheckedChanged sets it before Start. Load and Activated
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.group_Boolean = new System.Windows.Forms.GroupBox();
            this.lvBool = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip_Boolean = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Pop_Read_Boolean = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.group_16Byte = new System.Windows.Forms.GroupBox();
            this.lv16Byte = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip_Word = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Pop_Read_Word = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.clearToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.group_32Byte = new System.Windows.Forms.GroupBox();
            this.lv32Byte = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip_Int = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Pop_Read_Int = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.clearToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.group_64Byte = new System.Windows.Forms.GroupBox();
            this.lv64Byte = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip_Double = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Pop_Read_Double = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.clearToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.group_Boolean.SuspendLayout();
            this.contextMenuStrip_Boolean.SuspendLayout();
            this.group_16Byte.SuspendLayout();
            this.contextMenuStrip_Word.SuspendLayout();
            this.group_32Byte.SuspendLayout();
            this.contextMenuStrip_Int.SuspendLayout();
            this.group_64Byte.SuspendLayout();
            this.contextMenuStrip_Double.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Boolean
            // 
            this.group_Boolean.Controls.Add(this.lvBool);
            this.group_Boolean.Dock = System.Windows.Forms.DockStyle.Left;
            this.group_Boolean.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.group_Boolean.Location = new System.Drawing.Point(0, 0);
            this.group_Boolean.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.group_Boolean.Name = "group_Boolean";
            this.group_Boolean.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.group_Boolean.Size = new System.Drawing.Size(345, 576);
            this.group_Boolean.TabIndex = 0;
            this.group_Boolean.TabStop = false;
            this.group_Boolean.Text = "布尔";
            // 
            // lvBool
            // 
            this.lvBool.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvBool.ContextMenuStrip = this.contextMenuStrip_Boolean;
            this.lvBool.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBool.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvBool.FullRowSelect = true;
            this.lvBool.GridLines = true;
            this.lvBool.HideSelection = false;
            this.lvBool.Location = new System.Drawing.Point(4, 29);
            this.lvBool.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvBool.Name = "lvBool";
            this.lvBool.Size = new System.Drawing.Size(337, 542);
            this.lvBool.TabIndex = 0;
            this.lvBool.UseCompatibleStateImageBehavior = false;
            this.lvBool.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "映射寄存器地址";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "当前值";
            // 
            // contextMenuStrip_Boolean
            // 
            this.contextMenuStrip_Boolean.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip_Boolean.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Pop_Read_Boolean,
            this.toolStripMenuItem1,
            this.clearToolStripMenuItem});
            this.contextMenuStrip_Boolean.Name = "contextMenuStrip_Boolean";
            this.contextMenuStrip_Boolean.Size = new System.Drawing.Size(171, 70);
            this.contextMenuStrip_Boolean.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Boolean_Opening);
            // 
            // Pop_Read_Boolean
            // 
            this.Pop_Read_Boolean.Name = "Pop_Read_Boolean";
            this.Pop_Read_Boolean.Size = new System.Drawing.Size(170, 30);
            this.Pop_Read_Boolean.Text = "读取当前值";
            this.Pop_Read_Boolean.Click += new System.EventHandler(this.Pop_Read_Boolean_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 6);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(170, 30);
            this.clearToolStripMenuItem.Text = "清除";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // group_16Byte
            // 
            this.group_16Byte.Controls.Add(this.lv16Byte);
            this.group_16Byte.Dock = System.Windows.Forms.DockStyle.Left;
            this.group_16Byte.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.group_16Byte.Location = new System.Drawing.Point(345, 0);
            this.group_16Byte.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.group_16Byte.Name = "group_16Byte";
            this.group_16Byte.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.group_16Byte.Size = new System.Drawing.Size(345, 576);
            this.group_16Byte.TabIndex = 1;
            this.group_16Byte.TabStop = false;
            this.group_16Byte.Text = "16位";
            // 
            // lv16Byte
            // 
            this.lv16Byte.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lv16Byte.ContextMenuStrip = this.contextMenuStrip_Word;
            this.lv16Byte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv16Byte.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv16Byte.FullRowSelect = true;
            this.lv16Byte.GridLines = true;
            this.lv16Byte.HideSelection = false;
            this.lv16Byte.Location = new System.Drawing.Point(4, 29);
            this.lv16Byte.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lv16Byte.Name = "lv16Byte";
            this.lv16Byte.Size = new System.Drawing.Size(337, 542);
            this.lv16Byte.TabIndex = 0;
            this.lv16Byte.UseCompatibleStateImageBehavior = false;
            this.lv16Byte.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "映射寄存器地址";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "当前值";
            // 
            // contextMenuStrip_Word
            // 
            this.contextMenuStrip_Word.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip_Word.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Pop_Read_Word,
            this.toolStripMenuItem2,
            this.clearToolStripMenuItem1});
            this.contextMenuStrip_Word.Name = "contextMenuStrip_Word";
            this.contextMenuStrip_Word.Size = new System.Drawing.Size(171, 70);
            this.contextMenuStrip_Word.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Word_Opening);
            // 
            // Pop_Read_Word
            // 
            this.Pop_Read_Word.Name = "Pop_Read_Word";
            this.Pop_Read_Word.Size = new System.Drawing.Size(170, 30);
            this.Pop_Read_Word.Text = "读取当前值";
            this.Pop_Read_Word.Click += new System.EventHandler(this.Pop_Read_Word_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(167, 6);
            // 
            // clearToolStripMenuItem1
            // 
            this.clearToolStripMenuItem1.Name = "clearToolStripMenuItem1";
            this.clearToolStripMenuItem1.Size = new System.Drawing.Size(170, 30);
            this.clearToolStripMenuItem1.Text = "清除";
            this.clearToolStripMenuItem1.Click += new System.EventHandler(this.clearToolStripMenuItem1_Click);
            // 
            // group_32Byte
            // 
            this.group_32Byte.Controls.Add(this.lv32Byte);
            this.group_32Byte.Dock = System.Windows.Forms.DockStyle.Left;
            this.group_32Byte.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.group_32Byte.Location = new System.Drawing.Point(690, 0);
            this.group_32Byte.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.group_32Byte.Name = "group_32Byte";
            this.group_32Byte.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.group_32Byte.Size = new System.Drawing.Size(345, 576);
            this.group_32Byte.TabIndex = 2;
            this.group_32Byte.TabStop = false;
            this.group_32Byte.Text = "32位";
            // 
            // lv32Byte
            // 
            this.lv32Byte.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.lv32Byte.ContextMenuStrip = this.contextMenuStrip_Int;
            this.lv32Byte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv32Byte.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv32Byte.FullRowSelect = true;
            this.lv32Byte.GridLines = true;
            this.lv32Byte.HideSelection = false;
            this.lv32Byte.Location = new System.Drawing.Point(4, 29);
            this.lv32Byte.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lv32Byte.Name = "lv32Byte";
            this.lv32Byte.Size = new System.Drawing.Size(337, 542);
            this.lv32Byte.TabIndex = 0;
            this.lv32Byte.UseCompatibleStateImageBehavior = false;
            this.lv32Byte.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "映射寄存器地址";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "当前值";
            // 
            // contextMenuStrip_Int
            // 
            this.contextMenuStrip_Int.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip_Int.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Pop_Read_Int,
            this.toolStripMenuItem3,
            this.clearToolStripMenuItem2});
            this.contextMenuStrip_Int.Name = "contextMenuStrip_IntFloat";
            this.contextMenuStrip_Int.Size = new System.Drawing.Size(171, 70);
            // 
            // Pop_Read_Int
            // 
            this.Pop_Read_Int.Name = "Pop_Read_Int";
            this.Pop_Read_Int.Size = new System.Drawing.Size(170, 30);
            this.Pop_Read_Int.Text = "读取当前值";
            this.Pop_Read_Int.Click += new System.EventHandler(this.Pop_Read_Int_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(167, 6);
            // 
            // clearToolStripMenuItem2
            // 
            this.clearToolStripMenuItem2.Name = "clearToolStripMenuItem2";
            this.clearToolStripMenuItem2.Size = new System.Drawing.Size(170, 30);
            this.clearToolStripMenuItem2.Text = "清除";
            this.clearToolStripMenuItem2.Click += new System.EventHandler(this.clearToolStripMenuItem2_Click);
            // 
            // group_64Byte
            // 
            this.group_64Byte.Controls.Add(this.lv64Byte);
            this.group_64Byte.Dock = System.Windows.Forms.DockStyle.Left;
            this.group_64Byte.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.group_64Byte.Location = new System.Drawing.Point(1035, 0);
            this.group_64Byte.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.group_64Byte.Name = "group_64Byte";
            this.group_64Byte.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.group_64Byte.Size = new System.Drawing.Size(345, 576);
            this.group_64Byte.TabIndex = 3;
            this.group_64Byte.TabStop = false;
            this.group_64Byte.Text = "64位";
            this.group_64Byte.Enter += new System.EventHandler(this.group_64Byte_Enter);
            // 
            // lv64Byte
            // 
            this.lv64Byte.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9});
            this.lv64Byte.ContextMenuStrip = this.contextMenuStrip_Double;
            this.lv64Byte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv64Byte.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv64Byte.FullRowSelect = true;
            this.lv64Byte.GridLines = true;
            this.lv64Byte.HideSelection = false;
            this.lv64Byte.Location = new System.Drawing.Point(4, 29);
            this.lv64Byte.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lv64Byte.Name = "lv64Byte";
            this.lv64Byte.Size = new System.Drawing.Size(337, 542);
            this.lv64Byte.TabIndex = 0;
            this.lv64Byte.UseCompatibleStateImageBehavior = false;
            this.lv64Byte.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "映射寄存器地址";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "当前值";
            // 
            // contextMenuStrip_Double
            // 
            this.contextMenuStrip_Double.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip_Double.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Pop_Read_Double,
            this.toolStripMenuItem4,
            this.clearToolStripMenuItem3});
            this.contextMenuStrip_Double.Name = "contextMenuStrip_Double";
            this.contextMenuStrip_Double.Size = new System.Drawing.Size(171, 70);
            this.contextMenuStrip_Double.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Double_Opening);
            // 
            // Pop_Read_Double
            // 
            this.Pop_Read_Double.Name = "Pop_Read_Double";
            this.Pop_Read_Double.Size = new System.Drawing.Size(170, 30);
            this.Pop_Read_Double.Text = "读取当前值";
            this.Pop_Read_Double.Click += new System.EventHandler(this.Pop_Read_Double_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(167, 6);
            // 
            // clearToolStripMenuItem3
            // 
            this.clearToolStripMenuItem3.Name = "clearToolStripMenuItem3";
            this.clearToolStripMenuItem3.Size = new System.Drawing.Size(170, 30);
            this.clearToolStripMenuItem3.Text = "清除";
            this.clearToolStripMenuItem3.Click += new System.EventHandler(this.clearToolStripMenuItem3_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(1410, 220);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(130, 47);
            this.button1.TabIndex = 4;
            this.button1.Text = "读取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(1410, 146);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.textBox1.MaxLength = 4;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(77, 31);
            this.textBox1.TabIndex = 5;
            this.textBox1.Text = "2";
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox1.Location = new System.Drawing.Point(1501, 148);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 28);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "定时读取";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(1407, 187);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 24);
            this.label1.TabIndex = 7;
            this.label1.Text = "单位(秒),最小2秒";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(1389, 294);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(295, 96);
            this.label9.TabIndex = 263;
            this.label9.Text = "注：\r\n1.读取数据前，请在“从机映射表”\r\n先读出从机列表，才可在此显示正\r\n确的数值";
            // 
            // IDD_REGISTER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1769, 576);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.group_64Byte);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.group_32Byte);
            this.Controls.Add(this.group_16Byte);
            this.Controls.Add(this.group_Boolean);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "IDD_REGISTER";
            this.Text = "IDD_REGISTER";
            this.Activated += new System.EventHandler(this.IDD_REGISTER_Activated);
            this.Load += new System.EventHandler(this.IDD_REGISTER_Load);
            this.group_Boolean.ResumeLayout(false);
            this.contextMenuStrip_Boolean.ResumeLayout(false);
            this.group_16Byte.ResumeLayout(false);
            this.contextMenuStrip_Word.ResumeLayout(false);
            this.group_32Byte.ResumeLayout(false);
            this.contextMenuStrip_Int.ResumeLayout(false);
            this.group_64Byte.ResumeLayout(false);
            this.contextMenuStrip_Double.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
