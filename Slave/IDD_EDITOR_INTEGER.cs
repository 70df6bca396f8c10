/*
 * A dialog that edits the register entries of one slave device held in the shared Cache. When
 * shown, it walks the cache's register array and builds one grid row for each entry whose DevID
 * matches. Each row holds the decoded 40-byte UTF-16 name and SMS buffers, the limits, the ratio
 * and the attribute flags. On OK it first checks the limit and confirm-time text of every row,
 * then writes each row back into the cache entry found from the device ID and column 0. Strings
 * are re-encoded into zero-padded 40-byte buffers and the check boxes are packed back into attrib.
 * Cancel and closing only clear the grid.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace MelroVo.Slave
{
    /// <summary>
    /// One instance edits one device; the rows shown and saved are tied to the ID passed to the
    /// constructor.
    /// </summary>
    public class IDD_EDITOR_INTEGER : System.Windows.Forms.Form
    {
        /// <summary>
        /// 从机ID
        /// </summary>
        private byte DevID;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ID">从机ID</param>
        public IDD_EDITOR_INTEGER(byte ID)
        {
            InitializeComponent();
            // ApplyResource walks controls that InitializeComponent has just created, so it must
            // follow that call.
            BaseClass.LocalizationManager.ApplyResource(this);
            DevID = ID;
        }

        /// <summary>
        /// 窗口载入处理函数
        /// </summary>
        private void IDD_EDITOR_INTEGER_Load(object sender, System.EventArgs e)
        {
            this.Dg.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.Dg.RowHeadersVisible = false;
            this.Dg.AllowUserToAddRows = false;
            this.Dg.AllowUserToResizeColumns = false;
            this.Dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.BindingContext = new BindingContext();    //Mono: 先创建, 否则第一次编辑下拉单元格时才创建, 会结束编辑并提交空值

            // isSubmit is cleared every time the dialog loads, and nothing in this form sets it
            // back to true.
            Cache SlaveCacheData = Cache.Instance(frmLogin.name);
            SlaveCacheData.isSubmit = false;
        }

        /// <summary>
        /// 窗口展现事件处理函数
        /// </summary>
        private void IDD_EDITOR_INTEGER_Shown(object sender, System.EventArgs e)
        {
            //先清空列表数据
            this.Dg.Rows.Clear();

            // Turns sorting off on every column, including Column3 and Column8 that the designer
            // left on Automatic, so rows stay in cache order.
            foreach (DataGridViewColumn col in this.Dg.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            Cache SlaveCacheData = Cache.Instance(frmLogin.name);
            library lib = library.Instance();
            SoftInterface SoftBase = SoftInterface.Instance();

            //添加行
            int k = 0;
            // k counts only the rows whose data type fell into one of the three groups, and it is
            // the sequence number handed to GetMapAddress.
            for (int i = 0; i <= (SlaveCacheData.ArrReg).Length - 1; i++)
            {
                RegInfo RegVal = SlaveCacheData.ArrReg[i];

                //如果是该ID的配置
                if (RegVal.DevID == DevID)
                {
                    try
                    {
                        byte[] t = new byte[2];
                        string a = "";
                        DataGridViewRow BasePacts = new DataGridViewRow();

                        DataGridViewTextBoxCell RegisterAddresCell = new DataGridViewTextBoxCell();

                        //设置映射寄存器
                        if (RegVal.DataType >= 1 && RegVal.DataType <= 4)
                        {
                            RegisterAddresCell.Value = SoftBase.GetMapAddress(SoftBase.GetRegSeq(this.DevID), k, 1);
                            k++;
                        }
                        if (RegVal.DataType >= 5 && RegVal.DataType <= 16)
                        {
                            RegisterAddresCell.Value = SoftBase.GetMapAddress(SoftBase.GetRegSeq(this.DevID), k, 2);
                            k++;
                        }
                        if (RegVal.DataType >= 17 && RegVal.DataType <= 20)
                        {
                            RegisterAddresCell.Value = SoftBase.GetMapAddress(SoftBase.GetRegSeq(this.DevID), k, 4);
                            k++;
                        }
                        BasePacts.Cells.Add(RegisterAddresCell);

                        //从机寄存器（隐藏）
                        DataGridViewTextBoxCell IndexCell = new DataGridViewTextBoxCell();
                        // The hidden column keeps the array index i; the save path does not read
                        // it and finds entries through column 0 instead.
                        IndexCell.Value = i;
                        BasePacts.Cells.Add(IndexCell);

                        DataGridViewTextBoxCell RegNameCell = new DataGridViewTextBoxCell();
                        RegNameCell.MaxInputLength = 40;

                        //设置通道名称
                        string tempName = "";
                        // The name buffer is read as 20 little-endian UTF-16 code units, stopping
                        // at the first NUL unit; bytes 0x41,0x00 become "A". A buffer shorter than
                        // 40 bytes throws here, and the catch below drops just this row.
                        for (int j = 0; j < 20; j++)
                        {
                            t[0] = RegVal.name[j * 2];
                            t[1] = RegVal.name[j * 2 + 1];
                            a = System.Text.Encoding.Unicode.GetString(t);

                            if (a == "\0")
                            {
                                break;
                            }
                            tempName += a;
                        }

                        // An empty stored name is shown as the default name for the data type with
                        // the register address appended, so the user never sees a blank channel.
                        if (tempName == "" || tempName.Length == 0)
                        {
                            RegNameCell.Value = lib.DefaultChannelName(RegVal.DataType) + RegVal.RegAddr;
                        }
                        else
                        {
                            RegNameCell.Value = tempName;
                        }

                        BasePacts.Cells.Add(RegNameCell);

                        //设置数据类型
                        DataGridViewComboBoxCell DataTypeSelectCell = new DataGridViewComboBoxCell();
                        // The combo offers only the types of the entry's own group, the same group
                        // that chose the address width above. A type outside every group gets an
                        // empty combo with no value.
                        if (RegVal.DataType >= 1 && RegVal.DataType <= 4)
                        {
                            for (int j = 1; j <= 4; j++)
                            {
                                DataTypeSelectCell.Items.Add(SlaveCacheData.CONST_ArrayDataType[j]);
                            }
                            DataTypeSelectCell.Value = SlaveCacheData.CONST_ArrayDataType[RegVal.DataType];
                        }
                        if (RegVal.DataType >= 5 && RegVal.DataType <= 16)
                        {
                            for (int j = 5; j <= 16; j++)
                            {
                                DataTypeSelectCell.Items.Add(SlaveCacheData.CONST_ArrayDataType[j]);
                            }
                            DataTypeSelectCell.Value = SlaveCacheData.CONST_ArrayDataType[RegVal.DataType];
                        }
                        if (RegVal.DataType >= 17 && RegVal.DataType <= 20)
                        {
                            for (int j = 17; j <= 20; j++)
                            {
                                DataTypeSelectCell.Items.Add(SlaveCacheData.CONST_ArrayDataType[j]);
                            }
                            DataTypeSelectCell.Value = SlaveCacheData.CONST_ArrayDataType[RegVal.DataType];
                        }
                        BasePacts.Cells.Add(DataTypeSelectCell);

                        //设置系数
                        DataGridViewTextBoxCell RatioCell = new DataGridViewTextBoxCell();
                        // A zero or negative stored ratio is displayed as "1"; the save path turns
                        // a blank or "0" ratio back into 1.
                        if (RegVal.ratio <= 0)
                        {
                            RatioCell.Value = "1";
                        }
                        else
                        {
                            RatioCell.Value = lib.DoubleToString(RegVal.ratio);
                        }
                        BasePacts.Cells.Add(RatioCell);

                        //设置报警确认时间
                        DataGridViewTextBoxCell ConfirmSecCell = new DataGridViewTextBoxCell();
                        ConfirmSecCell.MaxInputLength = 40;
                        ConfirmSecCell.Value = RegVal.ConfirmSec.ToString();
                        BasePacts.Cells.Add(ConfirmSecCell);

                        //设置高限值
                        DataGridViewTextBoxCell HighLimitCell = new DataGridViewTextBoxCell();
                        DataGridViewTextBoxCell LowLimitCell = new DataGridViewTextBoxCell();

                        HighLimitCell.MaxInputLength = 40;
                        LowLimitCell.MaxInputLength = 40;

                        // Limits are stored as byte arrays and shown through ByteArrayToFloat with
                        // the current culture's float formatting; the save path parses them back
                        // after TryString.
                        HighLimitCell.Value = lib.ByteArrayToFloat(RegVal.HighLim).ToString();
                        LowLimitCell.Value = lib.ByteArrayToFloat(RegVal.LowLim).ToString();

                        BasePacts.Cells.Add(HighLimitCell);
                        BasePacts.Cells.Add(LowLimitCell);

                        //设置高限报警短信内容
                        DataGridViewTextBoxCell HighSmsCell = new DataGridViewTextBoxCell();
                        HighSmsCell.MaxInputLength = 40;

                        tempName = "";
                        // Same NUL-terminated 20-unit UTF-16 decoding as the name; an empty result
                        // stays empty here, with no default text.
                        for (int j = 0; j < 20; j++)
                        {
                            t[0] = RegVal.HighSms[j * 2];
                            t[1] = RegVal.HighSms[j * 2 + 1];
                            a = System.Text.Encoding.Unicode.GetString(t);

                            if (a == "\0")
                            {
                                break;
                            }
                            tempName += a;
                        }
                        HighSmsCell.Value = tempName;
                        BasePacts.Cells.Add(HighSmsCell);

                        //设置低限报警短信内容
                        DataGridViewTextBoxCell LowSmsCell = new DataGridViewTextBoxCell();
                        LowSmsCell.MaxInputLength = 40;

                        tempName = "";
                        for (int j = 0; j < 20; j++)
                        {
                            t[0] = RegVal.LowSms[j * 2];
                            t[1] = RegVal.LowSms[j * 2 + 1];
                            a = System.Text.Encoding.Unicode.GetString(t);

                            if (a == "\0") 
                            {
                                break;
                            }
                            tempName += a;
                        }
                        LowSmsCell.Value = tempName;
                        BasePacts.Cells.Add(LowSmsCell);

                        //设置恢复短信内容
                        DataGridViewTextBoxCell RecoverSmsCell = new DataGridViewTextBoxCell();
                        RecoverSmsCell.MaxInputLength = 40;

                        tempName = "";
                        for (int j = 0; j < 20; j++)
                        {
                            t[0] = RegVal.RecoverSms[j * 2];
                            t[1] = RegVal.RecoverSms[j * 2 + 1];
                            a = System.Text.Encoding.Unicode.GetString(t);

                            if (a == "\0")
                            {
                                break;
                            }
                            tempName += a;
                        }
                        RecoverSmsCell.Value = tempName;
                        BasePacts.Cells.Add(RecoverSmsCell);

                        //选择其他属性
                        DataGridViewCheckBoxCell RecoverSmsSelectCell = new DataGridViewCheckBoxCell();
                        // The six check cells (columns 11–16) read attribute indices 1, 3, 2, 5,
                        // 4, 0 in that order. The save path passes the same six columns to
                        // GetAttrib in column order, so both must change together.
                        RecoverSmsSelectCell.Value = SoftBase.ShowAttrib(RegVal.attrib, 1);
                        BasePacts.Cells.Add(RecoverSmsSelectCell);

                        DataGridViewCheckBoxCell RelaySelectCell = new DataGridViewCheckBoxCell();
                        RelaySelectCell.Value = SoftBase.ShowAttrib(RegVal.attrib, 3);
                        BasePacts.Cells.Add(RelaySelectCell);

                        DataGridViewCheckBoxCell HighSmsSelectCell = new DataGridViewCheckBoxCell();
                        HighSmsSelectCell.Value = SoftBase.ShowAttrib(RegVal.attrib, 2);
                        BasePacts.Cells.Add(HighSmsSelectCell);

                        DataGridViewCheckBoxCell Relay2SelectCell = new DataGridViewCheckBoxCell();
                        Relay2SelectCell.Value = SoftBase.ShowAttrib(RegVal.attrib, 5);
                        BasePacts.Cells.Add(Relay2SelectCell);

                        DataGridViewCheckBoxCell Relay1SelectCell = new DataGridViewCheckBoxCell();
                        Relay1SelectCell.Value = SoftBase.ShowAttrib(RegVal.attrib, 4);
                        BasePacts.Cells.Add(Relay1SelectCell);

                        DataGridViewCheckBoxCell EnableSelectCell = new DataGridViewCheckBoxCell();
                        EnableSelectCell.Value = SoftBase.ShowAttrib(RegVal.attrib, 0);
                        BasePacts.Cells.Add(EnableSelectCell);

                        Dg.Rows.Add(BasePacts);
                    }
                    catch (System.Exception ex)
                    {
                        // An exception in one entry shows its message and skips that row only; the
                        // loop goes on with the next entry.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            this.Dg.AllowUserToResizeRows = false;
            this.Dg.MultiSelect = false;
            // Column 0 keeps the width the AllCells auto-size gave it during filling, instead of
            // resizing afterwards.
            this.Dg.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        }

        /// <summary>
        /// 确认按钮(保存按钮)
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            Cache SlaveCacheData = Cache.Instance(frmLogin.name);
            library lib = library.Instance();
            SoftInterface SoftBase = SoftInterface.Instance();
            //先校验所有行的数值输入
            try
            {
                // Checks every row before any entry is touched, so a bad high limit, low limit or
                // confirm time aborts the save with nothing changed. A null cell throws on
                // ToString and is caught here as well. Text such as "70000" for the time overflows
                // UInt16 and also stops the save.
                for (int i = 0; i <= Dg.RowCount - 1; i++)
                {
                    float.Parse(lib.TryString(Dg[6, i].Value.ToString()));
                    float.Parse(lib.TryString(Dg[7, i].Value.ToString()));
                    Convert.ToUInt16(Dg[5, i].Value);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }
            //开始读取
            for (int i = 0; i <= Dg.RowCount - 1; i++)
            {
                RegInfo RegVal = new RegInfo();

                DataGridViewTextBoxCell RegisterAddresCell = (DataGridViewTextBoxCell)Dg[0, i];
                //从机寄存器
                UInt16 RegAddr = Convert.ToUInt16(RegisterAddresCell.Value);

                //数组下标
                int RegInfoIndex = SlaveCacheData.Get_RegInfoaddr(DevID, RegAddr);
                // Get_RegInfoaddr resolves (device ID, address) to an array index, and the entry
                // at that index becomes the base that the cell values overwrite.
                RegVal = SlaveCacheData.ArrReg[RegInfoIndex];

                DataGridViewComboBoxCell DataTypeSelectCell = (DataGridViewComboBoxCell)Dg[3, i];
                string DataType = DataTypeSelectCell.Value.ToString();

                // GetDATATYPE turns the combo's display text back into the numeric type code
                // stored in the entry.
                byte type = SoftBase.GetDATATYPE(DataType);
                RegVal.DataType = type;

                DataGridViewTextBoxCell HighLimitCell = (DataGridViewTextBoxCell)Dg[6, i];
                DataGridViewTextBoxCell LowLimitCell = (DataGridViewTextBoxCell)Dg[7, i];

                RegVal.HighLim = new byte[8];
                RegVal.LowLim = new byte[8];

                DataGridViewTextBoxCell RatioCell = (DataGridViewTextBoxCell)Dg[4, i];
                string RatioValue = RatioCell.Value.ToString();
                // Only blank text or the exact trimmed text "0" becomes 1; text such as "0.0" goes
                // to StringToDouble unchanged.
                if (RatioValue.Trim() == "" || RatioValue.Trim() == "0")
                {
                    RatioValue = "1";
                }
                RegVal.ratio = lib.StringToDouble(RatioValue);
                // The limits pass through TryString before float.Parse, matching the validation
                // pass, and are then stored as byte arrays.
                RegVal.HighLim = lib.FloatToByteArray(float.Parse(lib.TryString(HighLimitCell.Value.ToString())));
                RegVal.LowLim = lib.FloatToByteArray(float.Parse(lib.TryString(LowLimitCell.Value.ToString())));

                DataGridViewCheckBoxCell otherSel_Recover = (DataGridViewCheckBoxCell)Dg[11, i];
                // Each check cell's value is turned into text and then into a bool through
                // StringToBoolean.
                bool value_Recover = lib.StringToBoolean(otherSel_Recover.Value.ToString());

                DataGridViewCheckBoxCell otherSel_Relay = (DataGridViewCheckBoxCell)Dg[12, i];
                bool value_Relay = lib.StringToBoolean(otherSel_Relay.Value.ToString());

                DataGridViewCheckBoxCell otherSel_HighSms = (DataGridViewCheckBoxCell)Dg[13, i];
                bool value_HighSms = lib.StringToBoolean(otherSel_HighSms.Value.ToString());

                DataGridViewCheckBoxCell other2Sel_Relay = (DataGridViewCheckBoxCell)Dg[14, i];
                bool value_Relay2 = lib.StringToBoolean(other2Sel_Relay.Value.ToString());

                DataGridViewCheckBoxCell other3Sel_Relay = (DataGridViewCheckBoxCell)Dg[15, i];
                bool value_Relay3 = lib.StringToBoolean(other3Sel_Relay.Value.ToString());

                DataGridViewCheckBoxCell other4Sel_Relay = (DataGridViewCheckBoxCell)Dg[16, i];
                bool value_Relay4 = lib.StringToBoolean(other4Sel_Relay.Value.ToString());

                // All six flags are combined into the single attrib value, replacing whatever bits
                // the entry held before.
                RegVal.attrib = SoftBase.GetAttrib(value_Recover, value_Relay, value_HighSms, value_Relay2, value_Relay3, value_Relay4);

                //通道名称
                byte[] temp;
                int tempLen = 0;
                int k;
                DataGridViewTextBoxCell ChannelNameCell = (DataGridViewTextBoxCell)Dg[2, i];
                // The name is encoded as UTF-16 and cut at 40 bytes, then the rest of the buffer
                // is zeroed. For example, "Temp" fills bytes 0–7 and zeroes bytes 8–39, so the
                // NUL-stop decoding on Shown reads it back exactly.
                temp = System.Text.Encoding.Unicode.GetBytes(ChannelNameCell.Value.ToString());
                tempLen = temp.Length;
                if (tempLen > 40) tempLen = 40;
                for (k = 0; k < tempLen; k++)
                {
                    RegVal.name[k] = temp[k];
                }
                for (; k < 40; k++)
                {
                    RegVal.name[k] = 0x00;
                }

                DataGridViewTextBoxCell ConfirmSecTimeCell = (DataGridViewTextBoxCell)Dg[5, i];
                // Already known to fit UInt16 from the validation pass.
                RegVal.ConfirmSec = Convert.ToUInt16(ConfirmSecTimeCell.Value);

                DataGridViewTextBoxCell HighSms = (DataGridViewTextBoxCell)Dg[8, i];
                // A null SMS cell sets tempLen to 0, so the copy loop is skipped and the whole
                // 40-byte buffer is zeroed, clearing any old text.
                if (HighSms.Value == null)
                    tempLen = 0;
                else
                {
                    temp = System.Text.Encoding.Unicode.GetBytes(HighSms.Value.ToString());
                    tempLen = temp.Length;
                }
                // Same 40-byte cap and zero padding as the name; Column11's 20-character input
                // limit fits within 40 UTF-16 bytes.
                if (tempLen > 40) tempLen = 40;
                for (k = 0; k < tempLen; k++) { RegVal.HighSms[k] = temp[k]; }
                for (; k < 40; k++) { RegVal.HighSms[k] = 0x00; }

                DataGridViewTextBoxCell LowSms = (DataGridViewTextBoxCell)Dg[9, i];
                if (LowSms.Value == null)
                    tempLen = 0;
                else
                {
                    temp = System.Text.Encoding.Unicode.GetBytes(LowSms.Value.ToString());
                    tempLen = temp.Length;
                }
                if (tempLen > 40) tempLen = 40;
                for (k = 0; k < tempLen; k++) { RegVal.LowSms[k] = temp[k]; }
                for (; k < 40; k++) { RegVal.LowSms[k] = 0x00; }


                // The recovery SMS column (index 10) feeds RecoverSms with the same null handling
                // and padding.
                DataGridViewTextBoxCell ExitsSms = (DataGridViewTextBoxCell)Dg[10, i];
                if (ExitsSms.Value == null)
                    tempLen = 0;
                else
                {
                    temp = System.Text.Encoding.Unicode.GetBytes(ExitsSms.Value.ToString());
                    tempLen = temp.Length;
                }
                if (tempLen > 40) tempLen = 40;
                for (k = 0; k < tempLen; k++) { RegVal.RecoverSms[k] = temp[k]; }
                for (; k < 40; k++) { RegVal.RecoverSms[k] = 0x00; }

                // The entry's RegAddr is set to the column-0 value and its DevID to this dialog's
                // device, whatever the slot held before.
                RegVal.RegAddr = Convert.ToUInt16(RegisterAddresCell.Value);
                RegVal.DevID = this.DevID;
                // Assigns the edited entry back to the slot found above, so the cache holds the
                // new values whether RegInfo is a class or a struct.
                SlaveCacheData.ArrReg[RegInfoIndex] = RegVal;
            }
            // Reached only after every row is saved.
            Close();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 窗口关闭处理函数
        /// </summary>
        private void IDD_EDITOR_INTEGER_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the grid however the form closes; the cache keeps whatever btn_Ok_Click
            // wrote, or is untouched on cancel.
            this.Dg.Rows.Clear();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose; finalizer calls go straight to
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            panel_Bottom = new System.Windows.Forms.Panel();
            btn_Cancel = new System.Windows.Forms.Button();
            btn_Ok = new System.Windows.Forms.Button();
            panel_RegInteger = new System.Windows.Forms.Panel();
            Dg = new System.Windows.Forms.DataGridView();
            Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            RegisterAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            Ratio = new System.Windows.Forms.DataGridViewComboBoxColumn();
            Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column14 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column15 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            Column16 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            panel_Bottom.SuspendLayout();
            panel_RegInteger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Dg).BeginInit();
            SuspendLayout();
            // 
            // panel_Bottom
            // 
            panel_Bottom.Controls.Add(btn_Cancel);
            panel_Bottom.Controls.Add(btn_Ok);
            panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel_Bottom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            panel_Bottom.Location = new System.Drawing.Point(0, 517);
            panel_Bottom.Margin = new System.Windows.Forms.Padding(4);
            panel_Bottom.Name = "panel_Bottom";
            panel_Bottom.Size = new System.Drawing.Size(1325, 75);
            panel_Bottom.TabIndex = 3;
            // 
            // btn_Cancel
            // 
            btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_Cancel.Location = new System.Drawing.Point(1209, 19);
            btn_Cancel.Margin = new System.Windows.Forms.Padding(4);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new System.Drawing.Size(100, 29);
            btn_Cancel.TabIndex = 1;
            btn_Cancel.Text = "取消";
            btn_Cancel.UseVisualStyleBackColor = true;
            btn_Cancel.Click += btn_Cancel_Click;
            // 
            // btn_Ok
            // 
            btn_Ok.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btn_Ok.Location = new System.Drawing.Point(1101, 19);
            btn_Ok.Margin = new System.Windows.Forms.Padding(4);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new System.Drawing.Size(100, 29);
            btn_Ok.TabIndex = 0;
            btn_Ok.Text = "确定";
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += btn_Ok_Click;
            // 
            // panel_RegInteger
            // 
            panel_RegInteger.Controls.Add(Dg);
            panel_RegInteger.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_RegInteger.Location = new System.Drawing.Point(0, 0);
            panel_RegInteger.Margin = new System.Windows.Forms.Padding(4);
            panel_RegInteger.Name = "panel_RegInteger";
            panel_RegInteger.Size = new System.Drawing.Size(1325, 517);
            panel_RegInteger.TabIndex = 6;
            // 
            // Dg
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            Dg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            Dg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Dg.Columns.AddRange(new DataGridViewColumn[] { Column1, RegisterAddress, Column2, Column3, Ratio, Column5, Column9, Column10, Column11, Column12, Column7, Column8, Column4, Column13, Column14, Column15, Column16 });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            Dg.DefaultCellStyle = dataGridViewCellStyle2;
            Dg.Dock = System.Windows.Forms.DockStyle.Fill;
            Dg.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            Dg.Location = new System.Drawing.Point(0, 0);
            Dg.Margin = new System.Windows.Forms.Padding(4);
            Dg.MultiSelect = false;
            Dg.Name = "Dg";
            Dg.RowHeadersWidth = 51;
            Dg.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            Dg.RowsDefaultCellStyle = dataGridViewCellStyle3;
            Dg.RowTemplate.Height = 23;
            Dg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            Dg.Size = new System.Drawing.Size(1325, 517);
            Dg.TabIndex = 6;
            // 
            // Column1
            // 
            Column1.HeaderText = "映射地址";
            Column1.MaxInputLength = 40;
            Column1.MinimumWidth = 6;
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 125;
            // 
            // RegisterAddress
            // 
            RegisterAddress.HeaderText = "从机寄存器";
            RegisterAddress.MaxInputLength = 40;
            RegisterAddress.MinimumWidth = 6;
            RegisterAddress.Name = "RegisterAddress";
            RegisterAddress.ReadOnly = true;
            RegisterAddress.Visible = false;
            RegisterAddress.Width = 125;
            // 
            // Column2
            // 
            Column2.HeaderText = "通道名称";
            Column2.MaxInputLength = 20;
            Column2.MinimumWidth = 6;
            Column2.Name = "Column2";
            Column2.Width = 200;
            // 
            // Column3
            // 
            Column3.HeaderText = "数据类型";
            Column3.MinimumWidth = 6;
            Column3.Name = "Column3";
            Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Column3.Width = 250;
            // 
            // Ratio
            // 
            Ratio.HeaderText = "系数";
            Ratio.MinimumWidth = 6;
            Ratio.Name = "Ratio";
            Ratio.Width = 125;
            // 
            // Column5
            // 
            Column5.HeaderText = "报警确认时间";
            Column5.MaxInputLength = 40;
            Column5.MinimumWidth = 6;
            Column5.Name = "Column5";
            Column5.Width = 125;
            // 
            // Column9
            // 
            Column9.HeaderText = "高限值";
            Column9.MaxInputLength = 40;
            Column9.MinimumWidth = 6;
            Column9.Name = "Column9";
            Column9.Width = 125;
            // 
            // Column10
            // 
            Column10.HeaderText = "低限值";
            Column10.MaxInputLength = 40;
            Column10.MinimumWidth = 6;
            Column10.Name = "Column10";
            Column10.Width = 125;
            // 
            // Column11
            // 
            Column11.HeaderText = "高限报警短信内容";
            Column11.MaxInputLength = 20;
            Column11.MinimumWidth = 6;
            Column11.Name = "Column11";
            Column11.Width = 200;
            // 
            // Column12
            // 
            Column12.HeaderText = "低限报警短信内容";
            Column12.MaxInputLength = 20;
            Column12.MinimumWidth = 6;
            Column12.Name = "Column12";
            Column12.Width = 200;
            // 
            // Column7
            // 
            Column7.HeaderText = "恢复短信内容";
            Column7.MaxInputLength = 20;
            Column7.MinimumWidth = 6;
            Column7.Name = "Column7";
            Column7.Width = 200;
            // 
            // Column8
            // 
            Column8.HeaderText = "开启恢复短信";
            Column8.MinimumWidth = 6;
            Column8.Name = "Column8";
            Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Column8.Width = 125;
            // 
            // Column4
            // 
            Column4.HeaderText = "继电器0";
            Column4.MinimumWidth = 6;
            Column4.Name = "Column4";
            Column4.Width = 125;
            // 
            // Column13
            // 
            Column13.HeaderText = "继电器1";
            Column13.MinimumWidth = 6;
            Column13.Name = "Column13";
            Column13.Width = 125;
            // 
            // Column14
            // 
            Column14.HeaderText = "继电器2";
            Column14.MinimumWidth = 6;
            Column14.Name = "Column14";
            Column14.Width = 125;
            // 
            // Column15
            // 
            Column15.HeaderText = "继电器3";
            Column15.MinimumWidth = 6;
            Column15.Name = "Column15";
            Column15.Width = 125;
            // 
            // Column16
            // 
            Column16.HeaderText = "开启";
            Column16.MinimumWidth = 6;
            Column16.Name = "Column16";
            Column16.Width = 125;
            // 
            // IDD_EDITOR_INTEGER
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btn_Cancel;
            ClientSize = new System.Drawing.Size(1325, 592);
            Controls.Add(panel_RegInteger);
            Controls.Add(panel_Bottom);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            Name = "IDD_EDITOR_INTEGER";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Slave Editor";
            FormClosing += IDD_EDITOR_INTEGER_FormClosing;
            Load += IDD_EDITOR_INTEGER_Load;
            Shown += IDD_EDITOR_INTEGER_Shown;
            panel_Bottom.ResumeLayout(false);
            panel_RegInteger.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Dg).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Panel panel_RegInteger;
        private System.Windows.Forms.DataGridView Dg;
        /// <summary>
        /// The AddRange order in InitializeComponent fixes the column indices 0–16 that the Shown
        /// and OK handlers use in Dg[col, row], so reordering columns breaks both.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegisterAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column3;
        /// <summary>
        /// Declared as a combo column, but each row puts a text box cell at index 4 and the save
        /// path casts that cell to a text box cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn Ratio;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column13;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column14;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column15;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column16;
    }
}

#pragma warning restore 1591
