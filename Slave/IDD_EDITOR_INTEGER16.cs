/*
 * Shows one device's entries from the shared register cache in a grid, and writes the user's edits
 * back into that cache when OK is pressed. Shown scans cache.ArrReg in order and adds a row for
 * each entry whose DevID matches the constructor argument. Each row holds a mapped address, the
 * cache index in a hidden column, a data-type dropdown and a ratio. btn_Ok_Click walks the rows
 * again, finds each cache entry through Get_RegInfoaddr using the column 0 value, and overwrites
 * it in place. Load clears the cache's isSubmit flag before any of this runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelroVo.BaseClass;

namespace MelroVo.Slave
{
    public class IDD_EDITOR_INTEGER16 : Form
    {
        /// <summary>
        /// Device identifier passed to the constructor; it selects which cache entries Shown lists
        /// and is stamped onto every entry that OK writes back.
        /// </summary>
        private byte DevID;
        private Panel panel_Bottom;
        private Button btn_Cancel;
        private Button btn_Ok;
        private Panel panel_RegInteger;
        private DataGridView Dg;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn RegisterAddress;
        private DataGridViewComboBoxColumn Column3;
        private DataGridViewComboBoxColumn Ratio;
        private IContainer components = null;

        public IDD_EDITOR_INTEGER16(byte ID)
        {
            InitializeComponent();
            LocalizationManager.ApplyResource(this);
            DevID = ID;
        }

        private void IDD_EDITOR_INTEGER_Load(object sender, EventArgs e)
        {
            Dg.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Dg.RowHeadersVisible = false;
            Dg.AllowUserToAddRows = false;
            Dg.AllowUserToResizeColumns = false;
            Dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            BindingContext = new BindingContext();    //Mono: 先创建, 否则第一次编辑下拉单元格时才创建, 会结束编辑并提交空值

            var cache = Cache.Instance(frmLogin.name);
            // The isSubmit flag is reset every time this dialog loads, even if the user later
            // cancels.
            cache.isSubmit = false;
        }

        private void IDD_EDITOR_INTEGER_Shown(object sender, EventArgs e)
        {
            Dg.Rows.Clear();
            foreach (DataGridViewColumn item in Dg.Columns)
                item.SortMode = DataGridViewColumnSortMode.NotSortable;

            var cache = Cache.Instance(frmLogin.name);
            var lib = library.Instance();
            var softinter = SoftInterface.Instance();
            // Running offset passed to GetMapAddress, so the nth matching entry gets the nth
            // mapped address. For example, matches at cache indexes 3, 7 and 9 get offsets 0, 1
            // and 2.
            int regcountinc = 0;

            for (int i = 0; i <= cache.ArrReg.Length - 1; i++)
            {
                var reginfo = cache.ArrReg[i];
                if (reginfo.DevID == DevID)
                {
                    try
                    {
                        var row = new DataGridViewRow();
                        var cell = new DataGridViewTextBoxCell();
                        // The three type ranges 1–4, 5–16 and 17–20 do not overlap, and the range
                        // picks the last argument to GetMapAddress. A type outside 1–20 leaves
                        // this cell empty and does not advance the offset.
                        if (reginfo.DataType >= 1 && reginfo.DataType <= 4)
                        {
                            cell.Value = softinter.GetMapAddress(softinter.GetRegSeq(DevID), regcountinc, 1);
                            regcountinc += 1;
                        }

                        if (reginfo.DataType >= 5 && reginfo.DataType <= 16)
                        {
                            cell.Value = softinter.GetMapAddress(softinter.GetRegSeq(DevID), regcountinc, 2);
                            regcountinc += 1;
                        }

                        if (reginfo.DataType >= 17 && reginfo.DataType <= 20)
                        {
                            cell.Value = softinter.GetMapAddress(softinter.GetRegSeq(DevID), regcountinc, 4);
                            regcountinc += 1;
                        }

                        row.Cells.Add(cell);

                        var cell1 = new DataGridViewTextBoxCell();
                        // The hidden RegisterAddress column keeps the position of this entry in
                        // cache.ArrReg.
                        cell1.Value = i;
                        row.Cells.Add(cell1);

                        // The dropdown lists only the types in the entry's own range, so an edit
                        // can switch type only within the same group. Its current value is looked
                        // up by type number in CONST_ArrayDataType.
                        var cell2 = new DataGridViewComboBoxCell();
                        if (reginfo.DataType >= 1 && reginfo.DataType <= 4)
                        {
                            for (int j = 1; j <= 4; j++)
                                cell2.Items.Add(cache.CONST_ArrayDataType[j]);

                            cell2.Value = cache.CONST_ArrayDataType[reginfo.DataType];
                        }

                        if (reginfo.DataType >= 5 && reginfo.DataType <= 16)
                        {
                            for (int j = 5; j <= 16; j++)
                                cell2.Items.Add(cache.CONST_ArrayDataType[j]);

                            cell2.Value = cache.CONST_ArrayDataType[reginfo.DataType];
                        }

                        if (reginfo.DataType >= 17 && reginfo.DataType <= 20)
                        {
                            for (int j = 17; j <= 20; j++)
                                cell2.Items.Add(cache.CONST_ArrayDataType[j]);

                            cell2.Value = cache.CONST_ArrayDataType[reginfo.DataType];
                        }

                        row.Cells.Add(cell2);

                        var cell3 = new DataGridViewTextBoxCell();
                        // A stored ratio of zero or below is shown as "1".
                        if (reginfo.ratio <= 0)
                        {
                            cell3.Value = "1";
                        }
                        else
                        {
                            cell3.Value = lib.DoubleToString(reginfo.ratio);
                        }

                        row.Cells.Add(cell3);
                        Dg.Rows.Add(row);
                    }
                    catch (Exception ex)
                    {
                        // A failure while building one row shows its message, and the loop moves
                        // on to the remaining entries.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            Dg.AllowUserToResizeRows = false;
            Dg.MultiSelect = false;
            Dg.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            var cache = Cache.Instance(frmLogin.name);
            var lib = library.Instance();
            var softinter = SoftInterface.Instance();

            for (int i = 0; i <= Dg.RowCount - 1; i++)
            {
                RegInfo info;
                info = new RegInfo();

                var cell0 = (DataGridViewTextBoxCell)Dg[0, i];
                // The column 0 mapped-address text, converted to UInt16, is the key used to find
                // the cache index for this device.
                UInt16 rownumb = Convert.ToUInt16(cell0.Value);
                int index = cache.Get_RegInfoaddr(DevID, rownumb);

                info = cache.ArrReg[index];

                var cell2 = (DataGridViewComboBoxCell)Dg[2, i];
                string selvalue = cell2.Value.ToString();
                // Turns the selected display name back into a data-type byte, the reverse of the
                // CONST_ArrayDataType lookup in Shown.
                byte datatype = softinter.GetDATATYPE(selvalue);
                info.DataType = datatype;

                var cell3 = (DataGridViewTextBoxCell)Dg[3, i];
                string ratiovalue = cell3.Value.ToString();
                // A blank or "0" ratio is saved as 1, which matches how Shown displays
                // non-positive ratios.
                if (ratiovalue.Trim() == "" || ratiovalue.Trim() == "0")
                {
                    ratiovalue = "1";
                }

                info.ratio = lib.StringToDouble(ratiovalue);
                // The entry's RegAddr is replaced by the mapped address shown in column 0, and the
                // updated entry is stored back at the same index.
                info.RegAddr = Convert.ToUInt16(cell0.Value);
                info.DevID = DevID;

                cache.ArrReg[index] = info;                
            }

            Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void IDD_EDITOR_INTEGER_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The rows are discarded however the form closes, whether by OK, by Cancel or by the
            // window frame.
            Dg.Rows.Clear();
        }

        private void Dg_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Frees the designer-created components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a docked grid above a bottom bar holding OK and Cancel.
        /// CancelButton lets the Esc key close the form the same way as Cancel. The rows that Shown
        /// adds put text box cells in the Ratio column, even though it is declared as a combo box
        /// column.
        /// </summary>
        private void InitializeComponent()
        {
            var headerStyle = new DataGridViewCellStyle();
            var cellStyle = new DataGridViewCellStyle();
            var rowsStyle = new DataGridViewCellStyle();
            panel_Bottom = new Panel();
            btn_Cancel = new Button();
            btn_Ok = new Button();
            panel_RegInteger = new Panel();
            Dg = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            RegisterAddress = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewComboBoxColumn();
            Ratio = new DataGridViewComboBoxColumn();
            panel_Bottom.SuspendLayout();
            panel_RegInteger.SuspendLayout();
            ((ISupportInitialize)Dg).BeginInit();
            SuspendLayout();

            // panel_Bottom
            panel_Bottom.Controls.Add(btn_Cancel);
            panel_Bottom.Controls.Add(btn_Ok);
            panel_Bottom.Dock = DockStyle.Bottom;
            panel_Bottom.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            panel_Bottom.Location = new Point(0, 517);
            panel_Bottom.Margin = new Padding(4);
            panel_Bottom.Name = "panel_Bottom";
            panel_Bottom.Size = new Size(663, 75);
            panel_Bottom.TabIndex = 3;

            // btn_Cancel
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_Cancel.Location = new Point(491, 19);
            btn_Cancel.Margin = new Padding(4);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(100, 29);
            btn_Cancel.TabIndex = 1;
            btn_Cancel.Text = "取消";
            btn_Cancel.UseVisualStyleBackColor = true;
            btn_Cancel.Click += btn_Cancel_Click;

            // btn_Ok
            btn_Ok.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            btn_Ok.Location = new Point(383, 19);
            btn_Ok.Margin = new Padding(4);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new Size(100, 29);
            btn_Ok.TabIndex = 0;
            btn_Ok.Text = "确定";
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += btn_Ok_Click;

            // panel_RegInteger
            panel_RegInteger.Controls.Add(Dg);
            panel_RegInteger.Dock = DockStyle.Fill;
            panel_RegInteger.Location = new Point(0, 0);
            panel_RegInteger.Margin = new Padding(4);
            panel_RegInteger.Name = "panel_RegInteger";
            panel_RegInteger.Size = new Size(663, 517);
            panel_RegInteger.TabIndex = 6;

            // Dg
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            Dg.ColumnHeadersDefaultCellStyle = headerStyle;
            Dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Dg.Columns.AddRange(new DataGridViewColumn[] { Column1, RegisterAddress, Column3, Ratio });
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            Dg.DefaultCellStyle = cellStyle;
            Dg.Dock = DockStyle.Fill;
            Dg.EditMode = DataGridViewEditMode.EditOnKeystroke;
            Dg.Location = new Point(0, 0);
            Dg.Margin = new Padding(4);
            Dg.MultiSelect = false;
            Dg.Name = "Dg";
            Dg.RowHeadersWidth = 51;
            Dg.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            Dg.RowsDefaultCellStyle = rowsStyle;
            Dg.RowTemplate.Height = 23;
            Dg.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Dg.Size = new Size(663, 517);
            Dg.TabIndex = 6;
            Dg.CellContentClick += Dg_CellContentClick;

            // Column1
            Column1.HeaderText = "映射地址";
            Column1.MaxInputLength = 40;
            Column1.MinimumWidth = 6;
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 125;

            // RegisterAddress
            RegisterAddress.HeaderText = "从机寄存器";
            RegisterAddress.MaxInputLength = 40;
            RegisterAddress.MinimumWidth = 6;
            RegisterAddress.Name = "RegisterAddress";
            RegisterAddress.ReadOnly = true;
            RegisterAddress.Visible = false;
            RegisterAddress.Width = 125;

            // Column3
            Column3.HeaderText = "数据类型";
            Column3.MinimumWidth = 6;
            Column3.Name = "Column3";
            Column3.Resizable = DataGridViewTriState.True;
            Column3.SortMode = DataGridViewColumnSortMode.Automatic;
            Column3.Width = 250;

            // Ratio
            Ratio.HeaderText = "系数";
            Ratio.MinimumWidth = 6;
            Ratio.Name = "Ratio";
            Ratio.Width = 125;

            // IDD_EDITOR_INTEGER16
            AutoScaleDimensions = new SizeF(8F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_Cancel;
            ClientSize = new Size(663, 592);
            Controls.Add(panel_RegInteger);
            Controls.Add(panel_Bottom);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(4);
            MaximizeBox = false;
            Name = "IDD_EDITOR_INTEGER16";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Slave Editor";
            FormClosing += IDD_EDITOR_INTEGER_FormClosing;
            Load += IDD_EDITOR_INTEGER_Load;
            Shown += IDD_EDITOR_INTEGER_Shown;
            panel_Bottom.ResumeLayout(false);
            panel_RegInteger.ResumeLayout(false);
            ((ISupportInitialize)Dg).EndInit();
            ResumeLayout(false);
        }
    }
}
