/*
 * Windows Forms page that shows up to 16 slave-device mappings held in the shared Cache named
 * "S275-RTU" and moves them to and from the device through frmLogin.objMCU.SlaveReg. Reading
 * clears the table and the cache, reads the two control-command settings and the slave list, then
 * each slave's register entries with retries, filling rows and locking the local register ranges
 * they map. The context menu and double click open add, edit and test-write dialogs for the
 * selected row. Adding refills the row from the cache once the dialog submits, while deleting only
 * clears the row and unlocks its range in the cache. Writing sends the slave list and then each
 * register entry as a hex string that RemoteMCU.LoadCustom prefixes with a header.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using MelroVo.BaseClass;
using MelroVo.Slave;
using MelroVo.Dialog;

namespace MelroVo.Dialog
{
    /// <summary>
    /// 从机信息配置界面
    /// </summary>
    public class IDD_SLAVE : Form
    {
        /// <summary>
        /// Result of the last control-command change made by button1 or button2, exposed through
        /// the ret property.
        /// </summary>
        private MODBUSRESULT _ret;
        /// <summary>
        /// 任何类似的功能，都能使用封装后的方法调用，ret如果引用成功或失败结果
        /// </summary>
        public MODBUSRESULT ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        private Panel panelSlaveTools;
        private System.Windows.Forms.ContextMenuStrip SlaveMenu;
        private ToolStripMenuItem EditorSlaveToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem AddSlaveToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private Button btn_Read;
        private Button btn_Save;
        private Button btn_Delete;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem clearDisplayToolStripMenuItem;
        private Panel panel_Slave;
        /// <summary>
        /// Details view that always holds 16 rows, one per mapping slot. Column 0 is the 1-based
        /// slot number, then 1 slave address, 2 data type, 3 function code, 4 slave start address,
        /// 5 count, 6 local mapped start and 7 local mapped end. An empty column 1 marks a free
        /// slot.
        /// </summary>
        private System.Windows.Forms.ListView LvSlave;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private ToolStripMenuItem WriteStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private Label label9;
        private ComboBox comboBox2;
        private Button button2;
        private ComboBox comboBox1;
        private Button button1;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Designer container whose components are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 构造函数
        public IDD_SLAVE()
        {            
            // Must run first, because the English overrides below index into comboBox Items that
            // InitializeComponent adds, two per box.
            this.InitializeComponent();
            LocalizationManager.ApplyResource(this);
            // Any language flag other than "C" replaces the designer's Chinese texts with English,
            // after LocalizationManager has applied its resources.
            if (frmLogin.lang_flag != "C")
            {
                AddSlaveToolStripMenuItem.Text = "Add Slave Device";
                EditorSlaveToolStripMenuItem.Text = "Edit Slave Device";
                WriteStripMenuItem.Text = "Test Write Instruction";
                deleteToolStripMenuItem.Text = "Delete Slave Device";
                clearDisplayToolStripMenuItem.Text = "Clear Display";
                comboBox2.Items[0] = "05 Instruction";
                comboBox2.Items[1] = "15 Instruction";
                button2.Text = "Modify";
                comboBox1.Items[0] = "06 Instruction";
                comboBox1.Items[1] = "16 Instruction";
                button1.Text = "Modify";
                label1.Text = "Holding Register Control Instruction";
                label2.Text = "Coil Control Instruction";
                label9.Text = "Note: \r\n1.Before adding a device,please click \"Read\" to read the mapping device list.\r\n2.Selecting an empty row allows adding a mapped device by right-clicking\r\n3.Up to 16 devices can be added";
                btn_Delete.Text = "Delete All Devices";
                btn_Read.Text = "Read";
                btn_Save.Text = "Write";
                columnHeader1.Text = "No.";
                columnHeader2.Text = "Slave Address";
                columnHeader3.Text = "Data Type";
                columnHeader8.Text = "Function Code";
                columnHeader4.Text = "Slave Register Start Address";
                columnHeader5.Text = "Number of Readings";
                columnHeader6.Text = "Local Mapped Register Start Address";
                columnHeader7.Text = "Local Mapped Register End Address";


            }
        }
        #endregion
        #region Load 和 显示
        private void IDD_SLAVE_Load(object sender, EventArgs e)
        {
            // A width of -2 makes WinForms size each column to fit its header text.
            foreach (ColumnHeader ch in this.LvSlave.Columns)
            {
                ch.Width = -2;
            }
            // Builds the 16 fixed slots numbered 1 to 16. Each one gets an empty subitem for every
            // column after the first, so the handlers can index SubItems[1] through SubItems[7]
            // without a range check.
            for (int i = 0; i <= 15; i++)
            {
                ListViewItem lv =new ListViewItem();
                lv.Text = Convert.ToString(i + 1);
                this.LvSlave.Items.Add(lv);
                for (int j = 1; j <= LvSlave.Columns.Count - 1; j++)
                {
                    lv.SubItems.Add(""); 
                }
            }
        }
        /// <summary>
        /// Appends the bytes to the text box as two-digit upper-case hex, each followed by a space,
        /// then a newline. For example {0x01, 0xA0} adds "01 A0 " and a line break.
        /// </summary>
        public void ShowByteArray(byte[] by, TextBox Box)
        {
            string str = String.Empty;
            for (int i = 0; i < by.Length; i++)
            {
                str += by[i].ToString("X2") + " ";
            }
            Box.Text = Box.Text + str + Environment.NewLine;
        }
        #endregion
        #region 设备列表操作
        /// <summary>
        /// Returns true when no row is selected and false as soon as a selected row is found, so
        /// callers read true as "nothing to act on" and return early.
        /// </summary>
        private bool IsSelectedItem(System.Windows.Forms.ListView Lv)
        {
            bool blr = true;
            for (int i = 0; i <= Lv.Items.Count - 1; i++)
            {
                if (Lv.Items[i].Selected == true)
                {
                    blr = false;
                    break;
                }
            }
            return blr;

        }
        /// <summary>
        /// Returns the index of the first selected row, or -1 when none is selected. MultiSelect is
        /// off, so at most one row can be selected.
        /// </summary>
        private int SelectIndex(System.Windows.Forms.ListView Lv)
        {
            int blr = -1;
            for (int i = 0; i <= Lv.Items.Count - 1; i++)
            {
                if (Lv.Items[i].Selected == true)
                {
                    blr = i;
                    break;
                }
            }

            return blr;
        }
        /// <summary>
        /// A blank cell, or one holding only a full-width space, counts as 0. Anything else goes
        /// through Convert.ToInt16, so non-numeric text throws FormatException and values outside
        /// -32768..32767 throw OverflowException.
        /// </summary>
        private Int32 GetListviewItemValue(string str)
        {
            if (str.Trim() == "" || str.Trim() == "　")
            {
                return 0;
            }
            else
            {
                return Convert.ToInt16(str);
            }
        }
        #endregion
        #region 右击选项
        /// <summary>
        /// Every mouse press first disables the four row actions. A left click leaves them
        /// disabled, and only a right click in MouseClick turns the suitable ones back on.
        /// </summary>
        private void LvSlave_MouseDown(object sender, MouseEventArgs e)
        {
            AddSlaveToolStripMenuItem.Enabled = false;
            EditorSlaveToolStripMenuItem.Enabled = false;
            WriteStripMenuItem.Enabled = false;
            deleteToolStripMenuItem.Enabled = false;
        }
        private void LvSlave_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Decides the menu from the selected row. A free slot offers only Add, and a
                // filled slot offers Edit and Delete.
                int item = this.SelectIndex(this.LvSlave);
                if (this.LvSlave.Items[item].SubItems[1].Text.Trim() == "")//空行
                {
                    AddSlaveToolStripMenuItem.Enabled = true;
                    EditorSlaveToolStripMenuItem.Enabled = false;
                    WriteStripMenuItem.Enabled = false;
                    deleteToolStripMenuItem.Enabled = false;
                }
                else
                {
                    AddSlaveToolStripMenuItem.Enabled = false;
                    EditorSlaveToolStripMenuItem.Enabled = true;
                    library lib = library.Instance();
                    string FuncText = this.LvSlave.Items[item].SubItems[3].Text;
                    // Test write is offered only for write function codes 15 and 16, compared as
                    // the text shown in column 3.
                    if (FuncText == "15" || FuncText == "16")
                    {
                        WriteStripMenuItem.Enabled = true;
                    }
                    deleteToolStripMenuItem.Enabled = true;
                }
            }
        }
        /// <summary>
        /// 双击进入编辑态
        /// </summary>
        private void LvSlave_DoubleClick(object sender, EventArgs e)
        {
            // A double click on a free slot runs the same path as the Add menu item, and on a
            // filled slot the test-write handler, which does nothing unless the function code is
            // 15 or 16.
            if (IsSelectedItem(this.LvSlave) == true) return;
            int item = this.SelectIndex(this.LvSlave);
            if (this.LvSlave.Items[item].SubItems[1].Text.Trim() == "")
            {
                this.SettingSlaveToolStripMenuItem_Click(sender, e);
            }
            else
            {
                toolStripMenuItem3_Click(sender, e);
            }
        }
        /// <summary>
        /// 增加从机设备，对应菜单添加
        /// </summary>
        private void SettingSlaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selection. A filled slot must be deleted before it can be
            // added again, and a free slot opens the settings dialog for that slot, with the row
            // index passed as the device id.
            if (IsSelectedItem(this.LvSlave) == true) return;

            int item = this.SelectIndex(this.LvSlave);
            if (LvSlave.Items[item].SubItems[1].Text.Trim() != "")
            {
                MessageBox.Show("先删除后再操作(Delete before you act)。");
            }
            else
            {
                IDD_SLAVE_SETTING setting = new IDD_SLAVE_SETTING((byte)item);
                try
                {
                    setting.ShowDialog();
                    // The dialog is disposed as soon as it closes, before the cache is read.
                    setting.Dispose();//Mono: 未释放的对话框在终结时崩溃
                    Cache cacher = Cache.Instance("S275-RTU");
                    // The row is filled only when the dialog reports a submit. The slave whose
                    // DevID equals the row index supplies every column.
                    if (cacher.isSubmit)
                    {
                        library lib = library.Instance();

                        foreach (SlaveInfo slave in cacher.ArrSlave)
                        {
                            if (item == slave.DevID)
                            {
                                LvSlave.Items[item].SubItems[1].Text = Convert.ToString(slave.TarId);
                                LvSlave.Items[item].SubItems[2].Text = lib.GetDataTypeByRegSeq((int)slave.RegSeq);
                                LvSlave.Items[item].SubItems[3].Text = Convert.ToString(slave.FunCode);
                                LvSlave.Items[item].SubItems[4].Text = Convert.ToString(slave.StartAddr);
                                LvSlave.Items[item].SubItems[5].Text = Convert.ToString(slave.len);
                                LvSlave.Items[item].SubItems[6].Text = Convert.ToString(slave.RegSeq);
                                // The end address is start + count - 1 for bool and word ranges,
                                // start + count*2 - 1 for Int and start + count*4 - 1 for Double.
                                // With RegSeq 100 and len 5 that gives 104, 109 or 119. Each range
                                // is tested half-open [Min, Max), and because these are separate
                                // ifs a later matching range overwrites an earlier one.
                                if (slave.RegSeq >= cacher.MinBool && slave.RegSeq < cacher.MaxBool)
                                {
                                    LvSlave.Items[item].SubItems[7].Text = Convert.ToString(slave.len + slave.RegSeq - 1);
                                }
                                if (slave.RegSeq >= cacher.MinWord && slave.RegSeq < cacher.MaxWord)
                                {
                                    LvSlave.Items[item].SubItems[7].Text = Convert.ToString(slave.len + slave.RegSeq - 1);
                                }
                                if (slave.RegSeq >= cacher.MinInt && slave.RegSeq < cacher.MaxInt)
                                {
                                    LvSlave.Items[item].SubItems[7].Text = Convert.ToString(slave.len * 2 + slave.RegSeq - 1);
                                }
                                if (slave.RegSeq >= cacher.MinDouble && slave.RegSeq < cacher.MaxDouble)
                                {
                                    LvSlave.Items[item].SubItems[7].Text = Convert.ToString(slave.len * 4 + slave.RegSeq - 1);
                                }
                                break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the dialog or from filling the row is shown as its
                    // message and the row is left as filled so far.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// 编辑从机设备，对应菜单编辑，弹出编辑对应类型的设备窗体
        /// </summary>
        private void EditorSlaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsSelectedItem(this.LvSlave) == true) return;
            try
            {
                // The selection is checked both outside and inside the try.
                if (IsSelectedItem(this.LvSlave) == true) return;
                int item = this.SelectIndex(this.LvSlave);
                if (this.LvSlave.Items[item].SubItems[1].Text.Trim() == "")
                {
                    MessageBox.Show("先添加设备后再编辑(Add devices before editing)");
                    return;
                }
                try
                {
                    library lib = library.Instance();
                    string FuncText = this.LvSlave.Items[item].SubItems[3].Text;
                    // Data type index 0 opens the boolean editor. Otherwise function code "16"
                    // selects the 16-bit integer editor and any other code the general integer
                    // editor, all keyed by row index.
                    if (lib.GetDataTypeIndex(this.LvSlave.Items[item].SubItems[2].Text) == 0)
                    {
                        IDD_EDITOR_BOOLEAN boolean = new IDD_EDITOR_BOOLEAN((byte)item);
                        boolean.ShowDialog();
                    }
                    else
                    {
                        if (FuncText == "16")
                        {
                            IDD_EDITOR_INTEGER16 integer16 = new IDD_EDITOR_INTEGER16((byte)item);
                            integer16.ShowDialog();
                        }
                        else
                        {
                            IDD_EDITOR_INTEGER integer = new IDD_EDITOR_INTEGER((byte)item);
                            integer.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            { }
        }
        /// <summary>
        /// 删除选中的从机设备
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IsSelectedItem(this.LvSlave) == true) return;
            // Only after the user confirms with OK is anything removed, and a free slot is left
            // untouched.
            if (MessageBox.Show("删除配置(Delete the configuration)?", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int item = SelectIndex(LvSlave);
                if (this.LvSlave.Items[item].SubItems[1].Text.Trim() == "")
                {
                    return;
                }
                Cache cache = Cache.Instance("S275-RTU");
                library lib = library.Instance();
                int len = Convert.ToInt32(lib.TryString(this.LvSlave.Items[item].SubItems[5].Text));
                try
                {
                    // Removes the slot's slave and register entries from the local cache only,
                    // with no device write. The change reaches the device on the next Write.
                    cache.DeleteArrSlave(item);
                    cache.DeleteArrReg(item);
                    // The mapped start and end are read from columns 6 and 7 before the loop below
                    // blanks them, so the order of these steps matters for the unlock.
                    int buttom = Convert.ToInt32(lib.TryString(this.LvSlave.Items[item].SubItems[6].Text));
                    int upper = Convert.ToInt32(lib.TryString(this.LvSlave.Items[item].SubItems[7].Text));
                    for (int i = 1; i <= this.LvSlave.Columns.Count - 1; i++)
                    {
                        this.LvSlave.Items[item].SubItems[i].Text = string.Empty;

                    }
                    // Frees the local register range this slot had locked, so another slot can map
                    // into it.
                    cache.UnLockCacheArrary(buttom, upper);
                }
                finally
                {                   
                }
            }
        }
        private void DeleteDevice(int flag = 5)
        {
            
        }
        private void DeleteRegister(int flag = 5)
        {
            // Shows a progress window over the range 0 to 319 with a fixed caption.
            SlaveMessage msg = new SlaveMessage();
            msg.MaxValue = 319;
            msg.MinValue = 0;
            msg.ActionMessage("Delelte Register Message......");
            msg.Show(this);
        }
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确认删除所有设备(Sure to delete all devices)?", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // The table and the cache are cleared before the device write, so the local view
                // is empty even when that write fails.
                SoftInterface.Instance().ClearListView(LvSlave);
                Cache cache = Cache.Instance("S275-RTU");
                cache.Clear();
                try
                {
                    MODBUSRESULT rev = MODBUSRESULT.OK;
                    String str = "";
                    String sub = "";
                    // Builds 256 bytes as 512 hex digits.
                    for (int i = 0; i < 256; i++)//初始化缓存
                    {
                        str += "00";//全部默认为不可写
                    }
                    // str.Length / 2 is the byte count, because each byte takes two hex digits.
                    // The header returned by LoadCustom for the slave-list address A_DevInfo goes
                    // in front of the payload before it is sent.
                    sub = RemoteMCU.LoadCustom(33280, (uint)frmLogin.objMCU.SlaveReg.A_DevInfo, str.Length / 2);
                    str = str.Insert(0, sub);
                    rev = frmLogin.objMCU.SlaveReg.SendWriteString(str, 4608);
                    // Success and failure are both shown in a non-modal frmShowMsg owned by this
                    // form.
                    if (rev != MODBUSRESULT.OK)
                    {
                        frmShowMsg msg = new frmShowMsg();
                        msg.Msg = "从机信息删除失败(Failed to delete slave information)！";
                        msg.Show(this);
                        return;
                    }
                    else
                    {
                        frmShowMsg msg = new frmShowMsg();
                        msg.Msg = "从机信息删除成功(The slave information was deleted successfully)";
                        msg.Show(this);
                    }
                }
                catch
                {
                    MessageBox.Show(this, "数据出错，请重试(Data error, try again)!\n",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        #endregion
        #region 读取功能

        private void btn_Read_Click(object sender, EventArgs e)
        {            
            bool boSuccess = true;//读取错误标志
            // A read always starts from an empty table and an empty cache, so only slaves the
            // device reports are shown and locked afterwards.
            SoftInterface.Instance().ClearListView(LvSlave);
            Cache cache = Cache.Instance("S275-RTU");
            cache.Clear();
                     
            SlaveMessage msg = new SlaveMessage();
            // Only a placeholder until the slave list is read, after which GetSlaveMaxValue gives
            // the real total.
            msg.MaxValue = 320;//最大值待会更新
            msg.MinValue = 0;
            msg.ActionMessage("读取从机信息中(Reading slave information)......");
            msg.Show(this);
            try
            {
                MODBUSRESULT result = MODBUSRESULT.OK;
                int re_ctimes = 0;
                // Reads the holding-register control setting. A stored 0 selects the 06 entry and
                // any other value the 16 entry, and the coil setting below maps the same way to 05
                // or 15.
                frmLogin.objMCU.SlaveReg.ReadHldCtrlCommand();
                if (frmLogin.objMCU.SlaveReg.modubs_ctrl_hld_cmd == 0)
                {
                    this.comboBox1.SelectedIndex = 0;
                }
                else
                {
                    this.comboBox1.SelectedIndex = 1;
                }

                frmLogin.objMCU.SlaveReg.ReadCoilCtrlCommand();
                if (frmLogin.objMCU.SlaveReg.modubs_ctrl_coil_cmd == 0)
                {
                    this.comboBox2.SelectedIndex = 0;
                }
                else
                {
                    this.comboBox2.SelectedIndex = 1;
                }
                result = frmLogin.objMCU.SlaveReg.ReadSlaveList();

                // Position 1 stands for the slave list itself, matching the extra 1 that
                // GetSlaveMaxValue adds.
                msg.Pos = 1;
                if (result != MODBUSRESULT.OK)
                {
                    msg.Close();
                    frmShowMsg msgBack = new frmShowMsg();
                    msgBack.Msg = "读取从机信息失败(Read slave information failed)!";
                    msgBack.Show(this);
                    return;
                }
                // Must run before the loop, because GetSlaveMaxValue also fills in len for slaves
                // whose len is 0 from their no field. The register loop below reads exactly len
                // entries.
                msg.MaxValue = this.GetSlaveMaxValue();//遍历最大长度
                for (int i = 0; i < frmLogin.objMCU.SlaveReg.MaxSlaveListLen; i++)
                {
                    SlaveInfo slave = cache.ArrSlave[i];
                    library lib = library.Instance();
                    // A stop request returns at once, without closing the progress window, calling
                    // UpdateReadFlag or showing a result.
                    if (msg.IsStop)
                    {
                        return;
                    }
                    // The retry count resets once per slave, so all registers of one slave share
                    // the same budget of three retries.
                    re_ctimes = 0;                 
                    // A slot counts as used only with a target id from 1 to 249 and a function
                    // code from 1 to 16. Other slots stay blank and lock nothing.
                    if (slave.TarId != 0 && slave.TarId < 250 && (slave.FunCode > 0 && slave.FunCode <= 16))
                    {
                        LvSlave.Items[i].SubItems[1].Text = Convert.ToString(slave.TarId);
                        // The data type here comes from SrcType, while the add path derives it
                        // from RegSeq.
                        LvSlave.Items[i].SubItems[2].Text = lib.GetDataTypeBySrcType((int)slave.SrcType);
                        LvSlave.Items[i].SubItems[3].Text = Convert.ToString(slave.FunCode);
                        LvSlave.Items[i].SubItems[4].Text = Convert.ToString(slave.StartAddr);
                        LvSlave.Items[i].SubItems[5].Text = Convert.ToString(slave.len);

                        int RegSeq = slave.RegSeq;
                        LvSlave.Items[i].SubItems[6].Text = Convert.ToString(RegSeq);

                        // Ranges are tested inclusively and the first match wins. The end address
                        // and the cache map to lock follow the same start + len*k - 1 rule as
                        // adding, with k of 1, 1, 2 and 4. For example an Int slave at 200 with
                        // len 3 locks 200..205.
                        if (RegSeq >= cache.MinBool && RegSeq <= cache.MaxBool)
                        {
                            int RegSeq_bz1 = slave.RegSeq + slave.len - 1;

                            LvSlave.Items[i].SubItems[7].Text = Convert.ToString(RegSeq_bz1);

                            cache.LockCacheArrary(cache.MapBool, RegSeq, RegSeq_bz1);
                        }
                        else if (RegSeq >= cache.MinWord && RegSeq <= cache.MaxWord)
                        {
                            int RegSeq_bz2 = slave.RegSeq + slave.len - 1;
                            LvSlave.Items[i].SubItems[7].Text = Convert.ToString(RegSeq_bz2);
                            cache.LockCacheArrary(cache.MapWord, RegSeq, RegSeq_bz2);
                        }
                        else if (RegSeq >= cache.MinInt && RegSeq <= cache.MaxInt)
                        {
                            int RegSeq_bz3 = slave.RegSeq + slave.len * 2 - 1;

                            LvSlave.Items[i].SubItems[7].Text = Convert.ToString(RegSeq_bz3);

                            cache.LockCacheArrary(cache.MapInt, RegSeq, RegSeq_bz3);
                        }
                        else if (RegSeq >= cache.MinDouble && RegSeq <= cache.MaxDouble)
                        {
                            int RegSeq_bz4 = slave.RegSeq + slave.len * 4 - 1;

                            LvSlave.Items[i].SubItems[7].Text = Convert.ToString(RegSeq_bz4);

                            cache.LockCacheArrary(cache.MapDouble, RegSeq, RegSeq_bz4);

                        }
                        // Turns the slot and its mapped start into an index in the device's
                        // register list. The read covers len entries from there, cut off at
                        // MaxRegListLen.
                        int addr = cache.Get_RegInfoaddr(i, slave.RegSeq);

                        if (addr < frmLogin.objMCU.SlaveReg.MaxRegListLen)
                        {
                            for (var j = addr; j < addr + slave.len; j++)
                            {
                                if (msg.IsStop)
                                {
                                    return;
                                }
                                if (j >= frmLogin.objMCU.SlaveReg.MaxRegListLen)
                                    break;
                                result = frmLogin.objMCU.SlaveReg.ReadRegInfo(j);
                                if (result != MODBUSRESULT.OK)
                                {
                                    re_ctimes++;
                                    if (re_ctimes <= 3)
                                    {
                                        // Stepping j back before continue repeats the same
                                        // register. After the fourth failure for the slave, the
                                        // register loop stops and the outer break ends the whole
                                        // read.
                                        j--;continue;
                                    }
                                    else
                                    {
                                        boSuccess = false;
                                        break;
                                    }
                                    
                                }
                                else
                                {
                                    msg.Pos++;
                                }
                            }
                            if (!boSuccess)
                                break;
                        }
                    }
                }
                // Runs whether or not every register was read, and the message below reports
                // success or failure from boSuccess.
                cache.UpdateReadFlag();
                msg.Close();
                frmShowMsg messageShow = new frmShowMsg();
                if (boSuccess)
                    messageShow.Msg = "读取从机信息成功(Read slave information succeeded)";
                else
                {
                    messageShow.Msg = "读取从机信息失败(Read slave information failed)！";
                }
                messageShow.Show(this);
            }
            catch
            {
                // Any exception closes the progress window and shows a format error. The table may
                // keep the rows filled so far.
                msg.Close();
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)!\n",
                "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 获得总的进度条数
        /// </summary>
        /// <returns></returns>
        private Int32 GetSlaveMaxValue()
        {
            // The total is the sum of len over every used slot, plus 1 for the slave list, or 0
            // when no slot is used. Two slots with len 4 and 10 give 15.
            Int32 MaxValue = 0;
            Int32 flag = 0;
            Cache cache = Cache.Instance("S275-RTU");
            // Always scans the first 16 cache entries. Here a target id from 1 to 254 counts as
            // used.
            for (int i = 0; i < 16; i++)
            {
                SlaveInfo slave = cache.ArrSlave[i];
                if (slave.TarId > 0 && slave.TarId < 255 && (slave.FunCode > 0 && slave.FunCode <= 16))
                {
                    // A len of 0 with a nonzero no is filled in from the register type of RegSeq.
                    // Types 0 and 1 take no as it is, type 2 takes no/2 and type 3 takes no/4,
                    // rounding down, so no=10 of type 3 gives 2. Other types leave len at 0.
                    if (slave.len == 0 && slave.no != 0)
                    {
                        int srctype = cache.Get_RegType(slave.RegSeq);
                        if (srctype == 0)
                        {
                            slave.len = slave.no;
                        }
                        else if (srctype == 1)
                        {
                            slave.len = slave.no;
                        }
                        else if (srctype == 2)
                        {
                            slave.len = (ushort)(slave.no / 2);
                        }
                        else if (srctype == 3)
                        {
                            slave.len = (ushort)(slave.no / 4);
                        }
                        // Written back into the cache so later reads and writes use the filled-in
                        // length.
                        cache.ArrSlave[i].len = slave.len;
                    }
                    MaxValue += slave.len;
                    flag = 1;
                }
            }
            if (flag == 1)
            {
                MaxValue += 1; //本机信息
            }
            return MaxValue;
        }
        #endregion
        #region 写入功能
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user confirms with OK.
            if (MessageBox.Show(this, "确认写入从机信息(Sure to write slave information)?\n",
                              "提示", MessageBoxButtons.OKCancel,
                               MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                Cache cache = Cache.Instance("S275-RTU");               
                bool boSuccess = true;//写入错误标志
                SlaveMessage msg = new SlaveMessage();
                // Uses the same progress total as reading, computed from the current cache before
                // anything is sent.
                msg.MaxValue = this.GetSlaveMaxValue();
                msg.MinValue = 0;
                msg.ActionMessage("写入从机信息中(Writing slave information)......");
                msg.Show(this);

                try
                {
                    MODBUSRESULT rev = MODBUSRESULT.OK;
                    string str = "";
                    string sub = "";
                    int re_ctimes = 0;
                    // The whole slave list goes first as one frame. If it fails, no register
                    // entries are sent.
                    str = frmLogin.objMCU.SlaveReg.LoadSlaveList();
                    sub = RemoteMCU.LoadCustom(33280, (uint)frmLogin.objMCU.SlaveReg.A_DevInfo, str.Length / 2);
                    str = str.Insert(0, sub);
                    rev = frmLogin.objMCU.SlaveReg.SendWriteString(str, 4608);
                    if (rev != MODBUSRESULT.OK)
                    {
                        msg.Close();
                        frmShowMsg msgBack = new frmShowMsg();
                        msgBack.Msg = "写入从机信息失败(Writing slave information failed)！";
                        msgBack.Show(this);
                        return;
                    }
                    msg.Pos = 1;//进度条控件从1开始

                    for (int i = 0; i < frmLogin.objMCU.SlaveReg.MaxSlaveListLen; i++)
                    {
                        SlaveInfo slave = cache.ArrSlave[i];
                        re_ctimes = 0;
                        if (msg.IsStop)
                        {
                            return;
                        }

                        // Uses the same used-slot test as reading, with target id 1 to 249 and
                        // function code 1 to 16.
                        if (slave.TarId != 0 && slave.TarId < 250 && (slave.FunCode > 0 && slave.FunCode <= 16))
                        {
                            int addr = cache.Get_RegInfoaddr(i, slave.RegSeq);

                            if (addr < frmLogin.objMCU.SlaveReg.MaxRegListLen)
                            {
                                for (var j = addr; j < addr + slave.len; j++)
                                {
                                    if (msg.IsStop)
                                    {
                                        return;
                                    }
                                    if (j >= frmLogin.objMCU.SlaveReg.MaxRegListLen)
                                    {
                                        break;
                                    }
                                    // Each register entry is sent as its own frame, addressed by
                                    // REG_ADDR(j) and with a byte count of half the hex length.
                                    str = frmLogin.objMCU.SlaveReg.LoadRegInfo(j);
                                    sub = RemoteMCU.LoadCustom(33280, (uint)frmLogin.objMCU.SlaveReg.REG_ADDR(j), str.Length / 2);
                                    str = str.Insert(0, sub);
                                    rev = frmLogin.objMCU.SlaveReg.SendWriteString(str, 4608);
                                    if (rev != MODBUSRESULT.OK)
                                    {
                                        re_ctimes++;
                                        if (re_ctimes <= 3)
                                        {
                                            // Retries the same register. After the fourth failure
                                            // for the slave, only this slave's register loop
                                            // stops, and the outer loop goes on to the remaining
                                            // slots.
                                            j--; continue;
                                        }
                                        else
                                        {
                                            boSuccess = false;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        msg.Pos++;
                                    }
                                }
                            }
                        }
                    }
                    // Called after a complete pass whether it succeeded or not, with the outcome
                    // shown from boSuccess.
                    cache.UpdateReadFlag();
                    msg.Close();
                    frmShowMsg messageShow = new frmShowMsg();
                    if (boSuccess)
                        messageShow.Msg = "写入从机信息成功(Writing slave information succeeded).";
                    else
                    {
                        messageShow.Msg = "写入从机信息失败(Writing slave information failed)";
                    }
                    messageShow.Show(this);
                }
                catch
                {
                    MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)!\n",
                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        private void clearDisplayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears only the table and the local cache after OK, without touching the device.
            if (MessageBox.Show("清除显示(Clear the display?)?", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                SoftInterface.Instance().ClearListView(LvSlave);
                Cache cacher = Cache.Instance("S275-RTU");
                cacher.Clear();
            }
        }
        public void WriteSlave(int flag)
        {
          
        }
        public void ReadRegister(int flag)
        {
           
        }
        public void ReadRegisterA(int flag, SlaveInfo slave)
        {
            
        }
        public void WriteRegister(int flag)
        {
            
        }
        public void WriteRegisterA(int flag, SlaveInfo slave)
        {
            
        }
        #endregion
        private void LvSlave_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
       
        #region 资源释放
        /// <summary>
        /// Standard form disposal that releases the designer container before the base class cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout. It wires Add to SettingSlaveToolStripMenuItem_Click and Write to
        /// toolStripMenuItem3_Click, attaches the context menu to LvSlave, and adds the two
        /// instruction choices to each combo box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SlaveMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddSlaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.EditorSlaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.WriteStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.clearDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelSlaveTools = new System.Windows.Forms.Panel();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_Delete = new System.Windows.Forms.Button();
            this.btn_Read = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.panel_Slave = new System.Windows.Forms.Panel();
            this.LvSlave = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.SlaveMenu.SuspendLayout();
            this.panelSlaveTools.SuspendLayout();
            this.panel_Slave.SuspendLayout();
            this.SuspendLayout();
            // 
            // SlaveMenu
            // 
            this.SlaveMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.SlaveMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddSlaveToolStripMenuItem,
            this.toolStripMenuItem2,
            this.EditorSlaveToolStripMenuItem,
            this.toolStripMenuItem1,
            this.WriteStripMenuItem,
            this.toolStripSeparator1,
            this.deleteToolStripMenuItem,
            this.toolStripMenuItem4,
            this.clearDisplayToolStripMenuItem});
            this.SlaveMenu.Name = "SlaveMenu";
            this.SlaveMenu.Size = new System.Drawing.Size(189, 178);
            // 
            // AddSlaveToolStripMenuItem
            // 
            this.AddSlaveToolStripMenuItem.Name = "AddSlaveToolStripMenuItem";
            this.AddSlaveToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.AddSlaveToolStripMenuItem.Text = "增加从机设备";
            this.AddSlaveToolStripMenuItem.Click += new System.EventHandler(this.SettingSlaveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(185, 6);
            // 
            // EditorSlaveToolStripMenuItem
            // 
            this.EditorSlaveToolStripMenuItem.Name = "EditorSlaveToolStripMenuItem";
            this.EditorSlaveToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.EditorSlaveToolStripMenuItem.Text = "编辑从机设备";
            this.EditorSlaveToolStripMenuItem.Click += new System.EventHandler(this.EditorSlaveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(185, 6);
            // 
            // WriteStripMenuItem
            // 
            this.WriteStripMenuItem.Name = "WriteStripMenuItem";
            this.WriteStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.WriteStripMenuItem.Text = "测试写指令";
            this.WriteStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(185, 6);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.deleteToolStripMenuItem.Text = "删除从机设备";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(185, 6);
            // 
            // clearDisplayToolStripMenuItem
            // 
            this.clearDisplayToolStripMenuItem.Name = "clearDisplayToolStripMenuItem";
            this.clearDisplayToolStripMenuItem.Size = new System.Drawing.Size(188, 30);
            this.clearDisplayToolStripMenuItem.Text = "清除显示";
            this.clearDisplayToolStripMenuItem.Click += new System.EventHandler(this.clearDisplayToolStripMenuItem_Click);
            // 
            // panelSlaveTools
            // 
            this.panelSlaveTools.Controls.Add(this.comboBox2);
            this.panelSlaveTools.Controls.Add(this.button2);
            this.panelSlaveTools.Controls.Add(this.comboBox1);
            this.panelSlaveTools.Controls.Add(this.button1);
            this.panelSlaveTools.Controls.Add(this.label1);
            this.panelSlaveTools.Controls.Add(this.label2);
            this.panelSlaveTools.Controls.Add(this.label9);
            this.panelSlaveTools.Controls.Add(this.btn_Delete);
            this.panelSlaveTools.Controls.Add(this.btn_Read);
            this.panelSlaveTools.Controls.Add(this.btn_Save);
            this.panelSlaveTools.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSlaveTools.Location = new System.Drawing.Point(0, 310);
            this.panelSlaveTools.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelSlaveTools.Name = "panelSlaveTools";
            this.panelSlaveTools.Size = new System.Drawing.Size(1422, 408);
            this.panelSlaveTools.TabIndex = 1;
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "05指令",
            "15指令"});
            this.comboBox2.Location = new System.Drawing.Point(355, 274);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(127, 32);
            this.comboBox2.TabIndex = 281;
            this.comboBox2.Text = "05指令";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(573, 274);
            this.button2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 35);
            this.button2.TabIndex = 280;
            this.button2.Text = "修改";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "06指令",
            "16指令"});
            this.comboBox1.Location = new System.Drawing.Point(355, 228);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(127, 32);
            this.comboBox1.TabIndex = 278;
            this.comboBox1.Text = "06指令";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(573, 226);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 35);
            this.button1.TabIndex = 277;
            this.button1.Text = "修改";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(18, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 24);
            this.label1.TabIndex = 279;
            this.label1.Text = "保持寄存器控制指令";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(18, 274);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 24);
            this.label2.TabIndex = 282;
            this.label2.Text = "线圈控制指令";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(18, 78);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(421, 96);
            this.label9.TabIndex = 264;
            this.label9.Text = "注：\r\n1.增加设备前，请先点“读取”，读出映射设备列表\r\n2.选中空行，可以右击添加映射设备 \r\n3.最多可以增加16个设备。";
            // 
            // btn_Delete
            // 
            this.btn_Delete.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Delete.Location = new System.Drawing.Point(528, 10);
            this.btn_Delete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Size = new System.Drawing.Size(138, 35);
            this.btn_Delete.TabIndex = 3;
            this.btn_Delete.Text = "删除所有设备";
            this.btn_Delete.UseVisualStyleBackColor = true;
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Read
            // 
            this.btn_Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Read.Location = new System.Drawing.Point(675, 10);
            this.btn_Read.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(112, 35);
            this.btn_Read.TabIndex = 1;
            this.btn_Read.Text = "读取";
            this.btn_Read.UseVisualStyleBackColor = true;
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Save.Location = new System.Drawing.Point(796, 10);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(112, 35);
            this.btn_Save.TabIndex = 0;
            this.btn_Save.Text = "写入";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // panel_Slave
            // 
            this.panel_Slave.Controls.Add(this.LvSlave);
            this.panel_Slave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Slave.Location = new System.Drawing.Point(0, 0);
            this.panel_Slave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel_Slave.Name = "panel_Slave";
            this.panel_Slave.Size = new System.Drawing.Size(1422, 310);
            this.panel_Slave.TabIndex = 2;
            // 
            // LvSlave
            // 
            this.LvSlave.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader8,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.LvSlave.ContextMenuStrip = this.SlaveMenu;
            this.LvSlave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LvSlave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LvSlave.FullRowSelect = true;
            this.LvSlave.GridLines = true;
            this.LvSlave.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.LvSlave.HideSelection = false;
            this.LvSlave.LabelWrap = false;
            this.LvSlave.Location = new System.Drawing.Point(0, 0);
            this.LvSlave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LvSlave.MultiSelect = false;
            this.LvSlave.Name = "LvSlave";
            this.LvSlave.Size = new System.Drawing.Size(1422, 310);
            this.LvSlave.TabIndex = 4;
            this.LvSlave.UseCompatibleStateImageBehavior = false;
            this.LvSlave.View = System.Windows.Forms.View.Details;
            this.LvSlave.SelectedIndexChanged += new System.EventHandler(this.LvSlave_SelectedIndexChanged);
            this.LvSlave.DoubleClick += new System.EventHandler(this.LvSlave_DoubleClick);
            this.LvSlave.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LvSlave_MouseClick);
            this.LvSlave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LvSlave_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 53;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "从机地址";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 83;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "数据类型";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 110;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "功能码";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 65;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "从机寄存器起始地址";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 162;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "读取数量";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "本机映射寄存器起始地址";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 193;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "本机映射寄存器结束地址";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 192;
            // 
            // IDD_SLAVE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1422, 718);
            this.Controls.Add(this.panel_Slave);
            this.Controls.Add(this.panelSlaveTools);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "IDD_SLAVE";
            this.Load += new System.EventHandler(this.IDD_SLAVE_Load);
            this.SlaveMenu.ResumeLayout(false);
            this.panelSlaveTools.ResumeLayout(false);
            this.panelSlaveTools.PerformLayout();
            this.panel_Slave.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Opens the value-writing dialog for a filled slot whose function code is 15 or 16, and
        /// does nothing for any other code.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)//写命令下发
        {
            if (IsSelectedItem(this.LvSlave) == true) return;
            try
            {
                if (IsSelectedItem(this.LvSlave) == true) return;
                int item = this.SelectIndex(this.LvSlave);
                if (this.LvSlave.Items[item].SubItems[1].Text.Trim() == "")
                {
                    MessageBox.Show("先添加设备后再编辑(Add devices before editing)");
                    return;
                }
                try
                {
                    library lib = library.Instance();
                    string FuncText = this.LvSlave.Items[item].SubItems[3].Text;
                    if (FuncText == "15" || FuncText == "16")
                    {
                        // The dialog takes the row index, the function code and the local mapped
                        // start from column 6. Parse failures throw and are shown by the catch
                        // below.
                        string Funcaddr =this.LvSlave.Items[item].SubItems[6].Text;
                        IDD_WRITE_VALUE write = IDD_WRITE_VALUE.Instance((byte)item,byte.Parse(FuncText), ushort.Parse(Funcaddr));
                        write.ShowDialog();
                        // The dialog is disposed as soon as it closes.
                        write.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            { }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The clicked button is disabled while the synchronous device call runs and enabled
            // again once its result message has been closed.
            Button btn = (Button)sender;
            btn.Enabled = false;
            // The preset value remains in _ret only if neither setter returns.
            _ret = MODBUSRESULT.DataValueInvalid;

            // Index 0 sends the 06 setting. Any other index, including -1 when nothing is chosen,
            // sends the 16 setting.
            if (comboBox1.SelectedIndex == 0)
            {
                _ret = frmLogin.objMCU.SlaveReg.SetHldCtrlCommand06();
            }
            else
            {
                _ret = frmLogin.objMCU.SlaveReg.SetHldCtrlCommand16();
            }         

            if (_ret == MODBUSRESULT.OK)
            {
                MessageBox.Show("配置成功(Configuration succeeded)");
            }
            else
            {
                MessageBox.Show("配置失败(Configuration failed)");
            }

            btn.Enabled = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            _ret = MODBUSRESULT.DataValueInvalid;
            // Index 0 sends the 05 coil setting. Any other index, including -1, sends the 15
            // setting, and the result lands in _ret as for button1.
            if (comboBox2.SelectedIndex == 0)
            {
                _ret = frmLogin.objMCU.SlaveReg.SetCoilCtrlCommand05();
            }
            else
            {
                _ret = frmLogin.objMCU.SlaveReg.SetCoilCtrlCommand15();
            }
            if (_ret == MODBUSRESULT.OK)
            {
                MessageBox.Show("配置成功(Configuration succeeded)");
            }
            else
            {
                MessageBox.Show("配置失败(Configuration failed)");
            }
            btn.Enabled = true;
        }
        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
