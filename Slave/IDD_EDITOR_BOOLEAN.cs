/*
 * Shows a grid editor for one device's boolean input channels. The Shown handler reads each
 * cache.ArrReg entry whose DevID matches the device and turns it into a grid row, decoding its
 * 40-byte UTF-16 name and SMS buffers into text. OK checks every confirm-time cell first, then
 * writes each row back into the same cache slot and closes the form. Both sides rely on the fixed
 * column order set in InitializeComponent: 0 map address, 2 name, 4 input type, 5 confirm seconds,
 * 6 alarm SMS, 7 recover SMS, 8 recover-SMS switch, 9–12 relays, 13 enable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MelroVo.BaseClass;

namespace MelroVo.Slave
{
	public class IDD_EDITOR_BOOLEAN : Form
	{
		/// <summary>
		/// Device whose registers are listed; it is matched against RegInfo.DevID when loading and
		/// written into every saved entry.
		/// </summary>
		private byte DevID;

		private Panel panel_Bottom;

		private Button btn_Cancel;

		private Button btn_Ok;

		private Panel panel_RegBoolean;

		private DataGridView Dg;

		private DataGridViewTextBoxColumn Column1;

		private DataGridViewTextBoxColumn RegisterAddress;

		private DataGridViewTextBoxColumn Column2;

		private DataGridViewTextBoxColumn Column3;

		private DataGridViewComboBoxColumn Column4;

		private DataGridViewTextBoxColumn Column5;

		private DataGridViewTextBoxColumn Column6;

		private DataGridViewTextBoxColumn Column7;

		private DataGridViewCheckBoxColumn Column8;

		private DataGridViewCheckBoxColumn Column9;

		private DataGridViewCheckBoxColumn Column10;

		private DataGridViewCheckBoxColumn Column11;

		private DataGridViewCheckBoxColumn Column12;

		private DataGridViewCheckBoxColumn Column13;

		private global::System.ComponentModel.IContainer components = null;

		public IDD_EDITOR_BOOLEAN(byte ID)
		{
			this.InitializeComponent();
			LocalizationManager.ApplyResource(this);
			this.DevID = ID;
			// When CloudIndex is 1, the alarm SMS, recover SMS and recover-SMS switch columns
			// (indices 6–8) cannot be edited.
			if (frmRTU.CloudIndex == 1)
			{
				this.Dg.Columns[6].ReadOnly = true;
				this.Dg.Columns[7].ReadOnly = true;
				this.Dg.Columns[8].ReadOnly = true;
			}
		}

		private void IDD_EDITOR_BOOLEAN_Load(object sender, EventArgs e)
		{
			this.Dg.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.Dg.RowHeadersVisible = false;
			this.Dg.AllowUserToAddRows = false;
			this.Dg.AllowUserToResizeColumns = false;
			this.Dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			this.BindingContext = new BindingContext();    //Mono: 先创建, 否则第一次编辑下拉单元格时才创建, 会结束编辑并提交空值
			Cache cache = Cache.Instance(frmLogin.name);
			// Clears the shared cache's isSubmit flag each time the editor loads.
			cache.isSubmit = false;
		}

		private void IDD_EDITOR_BOOLEAN_Shown(object sender, EventArgs e)
		{
			this.Dg.Rows.Clear();
			foreach (DataGridViewColumn column in this.Dg.Columns)
			{
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			Cache cache = Cache.Instance(frmLogin.name);
			library library = library.Instance();
			SoftInterface softInterface = SoftInterface.Instance();
			// Counts only this device's registers, so the map address comes from the
			// device-relative position, not from i.
			int mapIndex = 0;
			for (int i = 0; i <= cache.ArrReg.Length - 1; i++)
			{
				RegInfo regInfo = cache.ArrReg[i];
				if (regInfo.DevID == this.DevID)
				{
					// Any exception while building a row shows its message and drops that row,
					// then the loop continues with the next register.
					try
					{
						byte[] bytes = new byte[2];
						string ch = "";
						DataGridViewRow row = new DataGridViewRow();
						// Column 0 holds the map address; btn_Ok_Click uses it to find the cache
						// slot again through Get_RegInfoaddr.
						row.Cells.Add(new DataGridViewTextBoxCell
						{
							Value = softInterface.GetMapAddress(softInterface.GetRegSeq((ushort)this.DevID), mapIndex, 1)
						});
						mapIndex++;
						row.Cells.Add(new DataGridViewTextBoxCell
						{
							Value = i
						});
						DataGridViewTextBoxCell channelNameCell = new DataGridViewTextBoxCell();
						channelNameCell.MaxInputLength = 20;
						string decodedText = "";
						// Reads up to 20 UTF-16 code units (40 bytes) and stops at the first zero
						// unit. For example, bytes 41 00 00 00 give "A".
						for (int j = 0; j < 20; j++)
						{
							bytes[0] = regInfo.name[2 * j];
							bytes[1] = regInfo.name[2 * j + 1];
							ch = Encoding.Unicode.GetString(bytes);
							if (ch == "\0")
							{
								break;
							}
							decodedText += ch;
						}
						// An empty stored name is shown as the default channel name for the data
						// type followed by the register address.
						if (decodedText == "")
						{
							channelNameCell.Value = library.DefaultChannelName((int)regInfo.DataType) + regInfo.RegAddr.ToString();
						}
						else
						{
							channelNameCell.Value = decodedText;
						}
						row.Cells.Add(channelNameCell);
						DataGridViewComboBoxCell dataTypeCell = new DataGridViewComboBoxCell();
						// The data-type cell offers only the first entry, and OK stores DataType 0
						// whatever the cell shows.
						dataTypeCell.Items.Add(cache.CONST_ArrayDataType[0]);
						dataTypeCell.Value = cache.CONST_ArrayDataType[0];
						row.Cells.Add(dataTypeCell);
						DataGridViewComboBoxCell inputTypeCell = new DataGridViewComboBoxCell();
						inputTypeCell.Items.Add(cache.CONST_ArrInputType[0]);
						inputTypeCell.Items.Add(cache.CONST_ArrInputType[1]);
						// HighLim[0] is an index into the two input-type items, so a value other
						// than 0 or 1 throws here and the row is skipped.
						inputTypeCell.Value = inputTypeCell.Items[(int)regInfo.HighLim[0]];
						row.Cells.Add(inputTypeCell);
						row.Cells.Add(new DataGridViewTextBoxCell
						{
							MaxInputLength = 5,
							Value = regInfo.ConfirmSec.ToString()
						});
						DataGridViewTextBoxCell highSmsCell = new DataGridViewTextBoxCell();
						highSmsCell.MaxInputLength = 20;
						decodedText = "";
						for (int j = 0; j < 20; j++)
						{
							bytes[0] = regInfo.HighSms[2 * j];
							bytes[1] = regInfo.HighSms[2 * j + 1];
							ch = Encoding.Unicode.GetString(bytes);
							if (ch == "\0")
							{
								break;
							}
							decodedText += ch;
						}
						highSmsCell.Value = decodedText;
						row.Cells.Add(highSmsCell);
						DataGridViewTextBoxCell recoverSmsCell = new DataGridViewTextBoxCell();
						recoverSmsCell.MaxInputLength = 20;
						decodedText = "";
						for (int j = 0; j < 20; j++)
						{
							bytes[0] = regInfo.RecoverSms[2 * j];
							bytes[1] = regInfo.RecoverSms[2 * j + 1];
							ch = Encoding.Unicode.GetString(bytes);
							if (ch == "\0")
							{
								break;
							}
							decodedText += ch;
						}
						recoverSmsCell.Value = decodedText;
						row.Cells.Add(recoverSmsCell);
						// The six checkbox columns read bits of attrib through ShowAttrib, in the
						// argument order 1, 3, 2, 5, 4, 0. GetAttrib in btn_Ok_Click receives the
						// same columns in their left-to-right order.
						row.Cells.Add(new DataGridViewCheckBoxCell
						{
							Value = softInterface.ShowAttrib(regInfo.attrib, 1)
						});
						row.Cells.Add(new DataGridViewCheckBoxCell
						{
							Value = softInterface.ShowAttrib(regInfo.attrib, 3)
						});
						row.Cells.Add(new DataGridViewCheckBoxCell
						{
							Value = softInterface.ShowAttrib(regInfo.attrib, 2)
						});
						row.Cells.Add(new DataGridViewCheckBoxCell
						{
							Value = softInterface.ShowAttrib(regInfo.attrib, 5)
						});
						row.Cells.Add(new DataGridViewCheckBoxCell
						{
							Value = softInterface.ShowAttrib(regInfo.attrib, 4)
						});
						row.Cells.Add(new DataGridViewCheckBoxCell
						{
							Value = softInterface.ShowAttrib(regInfo.attrib, 0)
						});
						this.Dg.Rows.Add(row);
					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			}
			this.Dg.AllowUserToResizeRows = false;
			this.Dg.MultiSelect = false;
			this.Dg.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
		}

		private void btn_Ok_Click(object sender, EventArgs e)
		{
			Cache cache = Cache.Instance(frmLogin.name);
			library library = library.Instance();
			SoftInterface softInterface = SoftInterface.Instance();
			// Every confirm-time cell is validated before anything is written, so one bad value
			// leaves the cache untouched. A null cell passes here, and Convert.ToUInt16 turns it
			// into 0 when saving.
			for (int k = 0; k <= this.Dg.RowCount - 1; k++)
			{
				object confirmValue = this.Dg[5, k].Value;
				ushort confirmSec;
				if (confirmValue != null && !ushort.TryParse(confirmValue.ToString(), out confirmSec))
				{
					MessageBox.Show(this.Dg.Columns[5].HeaderText);
					return;
				}
			}
			for (int i = 0; i <= this.Dg.RowCount - 1; i++)
			{
				RegInfo regInfo = default(RegInfo);
				DataGridViewTextBoxCell mapAddressCell = (DataGridViewTextBoxCell)this.Dg[0, i];
				ushort mapAddress = Convert.ToUInt16(mapAddressCell.Value);
				// Finds the cache index from the device and the column-0 map address. The entry is
				// then updated field by field and stored back at that index.
				int regIndex = cache.Get_RegInfoaddr((int)this.DevID, mapAddress);
				regInfo = cache.ArrReg[regIndex];
				DataGridViewComboBoxCell inputTypeCell = (DataGridViewComboBoxCell)this.Dg[4, i];
				// Fresh 8-byte arrays mean only byte 0 of HighLim (the input type) and of LowLim
				// (always 0) are set; the rest become zero.
				regInfo.HighLim = new byte[8];
				regInfo.HighLim[0] = softInterface.GetInputType(inputTypeCell.Value.ToString());
				regInfo.LowLim = new byte[8];
				regInfo.LowLim[0] = 0;
				regInfo.DataType = 0;
				DataGridViewCheckBoxCell recoverCell = (DataGridViewCheckBoxCell)this.Dg[8, i];
				// Checkbox values are converted through their string form, so an unset checkbox
				// value (null) would throw here.
				bool recover = library.StringToBoolean(recoverCell.Value.ToString());
				DataGridViewCheckBoxCell relay0Cell = (DataGridViewCheckBoxCell)this.Dg[9, i];
				bool relay0 = library.StringToBoolean(relay0Cell.Value.ToString());
				DataGridViewCheckBoxCell relay1Cell = (DataGridViewCheckBoxCell)this.Dg[10, i];
				bool relay1 = library.StringToBoolean(relay1Cell.Value.ToString());
				DataGridViewCheckBoxCell relay2Cell = (DataGridViewCheckBoxCell)this.Dg[11, i];
				bool relay2 = library.StringToBoolean(relay2Cell.Value.ToString());
				DataGridViewCheckBoxCell relay3Cell = (DataGridViewCheckBoxCell)this.Dg[12, i];
				bool relay3 = library.StringToBoolean(relay3Cell.Value.ToString());
				DataGridViewCheckBoxCell enableCell = (DataGridViewCheckBoxCell)this.Dg[13, i];
				bool enable = library.StringToBoolean(enableCell.Value.ToString());
				regInfo.attrib = softInterface.GetAttrib(recover, relay0, relay1, relay2, relay3, enable);
				DataGridViewTextBoxCell channelNameCell = (DataGridViewTextBoxCell)this.Dg[2, i];
				// The name is encoded as UTF-16 and cut to 40 bytes, which matches the
				// 20-character input limit. For example, "ABC" becomes 6 bytes and bytes 6–39 are
				// zeroed.
				byte[] bytes = Encoding.Unicode.GetBytes(channelNameCell.Value.ToString());
				int byteCount = bytes.Length;
				if (byteCount > 40)
				{
					byteCount = 40;
				}
				int j;
				for (j = 0; j < byteCount; j++)
				{
					regInfo.name[j] = bytes[j];
				}
				while (j < 40)
				{
					regInfo.name[j] = 0;
					j++;
				}
				DataGridViewTextBoxCell confirmSecCell = (DataGridViewTextBoxCell)this.Dg[5, i];
				regInfo.ConfirmSec = Convert.ToUInt16(confirmSecCell.Value);
				DataGridViewTextBoxCell highSmsCell = (DataGridViewTextBoxCell)this.Dg[6, i];
				if (highSmsCell.Value == null)
				{
					byteCount = 0;
				}
				else
				{
					bytes = Encoding.Unicode.GetBytes(highSmsCell.Value.ToString());
					byteCount = bytes.Length;
				}
				if (byteCount > 40)
				{
					byteCount = 40;
				}
				for (j = 0; j < byteCount; j++)
				{
					regInfo.HighSms[j] = bytes[j];
				}
				while (j < 40)
				{
					regInfo.HighSms[j] = 0;
					j++;
				}
				// LowSms is filled from column 6, the same alarm text that was copied into HighSms
				// just above.
				DataGridViewTextBoxCell lowSmsSourceCell = (DataGridViewTextBoxCell)this.Dg[6, i];
				if (lowSmsSourceCell.Value == null)
				{
					byteCount = 0;
				}
				else
				{
					bytes = Encoding.Unicode.GetBytes(lowSmsSourceCell.Value.ToString());
					byteCount = bytes.Length;
				}
				if (byteCount > 40)
				{
					byteCount = 40;
				}
				for (j = 0; j < byteCount; j++)
				{
					regInfo.LowSms[j] = bytes[j];
				}
				while (j < 40)
				{
					regInfo.LowSms[j] = 0;
					j++;
				}
				DataGridViewTextBoxCell recoverSmsCell = (DataGridViewTextBoxCell)this.Dg[7, i];
				if (recoverSmsCell.Value == null)
				{
					byteCount = 0;
				}
				else
				{
					bytes = Encoding.Unicode.GetBytes(recoverSmsCell.Value.ToString());
					byteCount = bytes.Length;
				}
				if (byteCount > 40)
				{
					byteCount = 40;
				}
				for (j = 0; j < byteCount; j++)
				{
					regInfo.RecoverSms[j] = bytes[j];
				}
				while (j < 40)
				{
					regInfo.RecoverSms[j] = 0;
					j++;
				}
				// RegAddr is overwritten with the map address from column 0. ratio is fixed at 1.0
				// and DevID at this editor's device.
				regInfo.RegAddr = Convert.ToUInt16(mapAddressCell.Value);
				regInfo.ratio = 1.0;
				regInfo.DevID = this.DevID;
				cache.ArrReg[regIndex] = regInfo;
			}
			// Closing raises FormClosing, which clears the grid rows after the cache has already
			// been updated.
			base.Close();
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			// Cancel closes without touching the cache, so all edits in the grid are discarded.
			base.Close();
		}

		private void IDD_EDITOR_BOOLEAN_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The grid is emptied on every close, whether through OK or Cancel.
			this.Dg.Rows.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid columns in the order that every cell index above depends on. Column 4's
		/// design-time items are not used by the rows, because each input-type cell gets its own
		/// items in the Shown handler.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			this.panel_Bottom = new Panel();
			this.btn_Cancel = new Button();
			this.btn_Ok = new Button();
			this.panel_RegBoolean = new Panel();
			this.Dg = new DataGridView();
			this.Column1 = new DataGridViewTextBoxColumn();
			this.RegisterAddress = new DataGridViewTextBoxColumn();
			this.Column2 = new DataGridViewTextBoxColumn();
			this.Column3 = new DataGridViewTextBoxColumn();
			this.Column4 = new DataGridViewComboBoxColumn();
			this.Column5 = new DataGridViewTextBoxColumn();
			this.Column6 = new DataGridViewTextBoxColumn();
			this.Column7 = new DataGridViewTextBoxColumn();
			this.Column8 = new DataGridViewCheckBoxColumn();
			this.Column9 = new DataGridViewCheckBoxColumn();
			this.Column10 = new DataGridViewCheckBoxColumn();
			this.Column11 = new DataGridViewCheckBoxColumn();
			this.Column12 = new DataGridViewCheckBoxColumn();
			this.Column13 = new DataGridViewCheckBoxColumn();
			this.panel_Bottom.SuspendLayout();
			this.panel_RegBoolean.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.Dg).BeginInit();
			base.SuspendLayout();
			this.panel_Bottom.Controls.Add(this.btn_Cancel);
			this.panel_Bottom.Controls.Add(this.btn_Ok);
			this.panel_Bottom.Dock = DockStyle.Bottom;
			this.panel_Bottom.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.panel_Bottom.Location = new Point(0, 517);
			this.panel_Bottom.Margin = new Padding(4);
			this.panel_Bottom.Name = "panel_Bottom";
			this.panel_Bottom.Size = new Size(1325, 75);
			this.panel_Bottom.TabIndex = 1;
			this.btn_Cancel.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_Cancel.Location = new Point(1209, 19);
			this.btn_Cancel.Margin = new Padding(4);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(100, 29);
			this.btn_Cancel.TabIndex = 1;
			this.btn_Cancel.Text = "取消";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += this.btn_Cancel_Click;
			this.btn_Ok.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.btn_Ok.Location = new Point(1101, 19);
			this.btn_Ok.Margin = new Padding(4);
			this.btn_Ok.Name = "btn_Ok";
			this.btn_Ok.Size = new Size(100, 29);
			this.btn_Ok.TabIndex = 0;
			this.btn_Ok.Text = "确定";
			this.btn_Ok.UseVisualStyleBackColor = true;
			this.btn_Ok.Click += this.btn_Ok_Click;
			this.panel_RegBoolean.Controls.Add(this.Dg);
			this.panel_RegBoolean.Dock = DockStyle.Fill;
			this.panel_RegBoolean.Location = new Point(0, 0);
			this.panel_RegBoolean.Margin = new Padding(4);
			this.panel_RegBoolean.Name = "panel_RegBoolean";
			this.panel_RegBoolean.Size = new Size(1325, 517);
			this.panel_RegBoolean.TabIndex = 2;
			this.Dg.AllowUserToAddRows = false;
			this.Dg.AllowUserToResizeColumns = false;
			this.Dg.AllowUserToResizeRows = false;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.Dg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.Dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Dg.Columns.AddRange(new DataGridViewColumn[]
			{
				this.Column1,
				this.RegisterAddress,
				this.Column2,
				this.Column3,
				this.Column4,
				this.Column5,
				this.Column6,
				this.Column7,
				this.Column8,
				this.Column9,
				this.Column10,
				this.Column11,
				this.Column12,
				this.Column13
			});
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			this.Dg.DefaultCellStyle = dataGridViewCellStyle2;
			this.Dg.Dock = DockStyle.Fill;
			this.Dg.Location = new Point(0, 0);
			this.Dg.Margin = new Padding(4);
			this.Dg.MultiSelect = false;
			this.Dg.Name = "Dg";
			this.Dg.RowHeadersWidth = 51;
			this.Dg.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.Dg.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.Dg.RowTemplate.Height = 23;
			this.Dg.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.Dg.Size = new Size(1325, 517);
			this.Dg.TabIndex = 1;
			this.Column1.HeaderText = "映射地址";
			this.Column1.MinimumWidth = 6;
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.Width = 126;
			this.RegisterAddress.HeaderText = "从机寄存器地址";
			this.RegisterAddress.MinimumWidth = 6;
			this.RegisterAddress.Name = "RegisterAddress";
			this.RegisterAddress.ReadOnly = true;
			this.RegisterAddress.Visible = false;
			this.RegisterAddress.Width = 125;
			this.Column2.HeaderText = "通道名称";
			this.Column2.MinimumWidth = 6;
			this.Column2.Name = "Column2";
			this.Column2.Width = 127;
			this.Column3.HeaderText = "数据类型";
			this.Column3.MinimumWidth = 6;
			this.Column3.Name = "Column3";
			this.Column3.ReadOnly = true;
			this.Column3.Width = 126;
			this.Column4.HeaderText = "输入类型";
			this.Column4.Items.AddRange(new object[]
			{
				"Disable",
				"Open",
				"Close"
			});
			this.Column4.MinimumWidth = 6;
			this.Column4.Name = "Column4";
			this.Column4.Resizable = DataGridViewTriState.True;
			this.Column4.SortMode = DataGridViewColumnSortMode.Automatic;
			this.Column4.Width = 127;
			this.Column5.HeaderText = "报警确认时间";
			this.Column5.MinimumWidth = 6;
			this.Column5.Name = "Column5";
			this.Column5.Width = 126;
			this.Column6.HeaderText = "报警短信内容";
			this.Column6.MinimumWidth = 6;
			this.Column6.Name = "Column6";
			this.Column6.Width = 127;
			this.Column7.HeaderText = "恢复短信内容";
			this.Column7.MinimumWidth = 6;
			this.Column7.Name = "Column7";
			this.Column7.Width = 126;
			this.Column8.HeaderText = "开启恢复短信";
			this.Column8.MinimumWidth = 6;
			this.Column8.Name = "Column8";
			this.Column8.Resizable = DataGridViewTriState.True;
			this.Column8.SortMode = DataGridViewColumnSortMode.Automatic;
			this.Column8.Width = 127;
			this.Column9.HeaderText = "继电器0";
			this.Column9.MinimumWidth = 6;
			this.Column9.Name = "Column9";
			this.Column9.Width = 125;
			this.Column10.HeaderText = "继电器1";
			this.Column10.MinimumWidth = 6;
			this.Column10.Name = "Column10";
			this.Column10.Width = 125;
			this.Column11.HeaderText = "继电器2";
			this.Column11.MinimumWidth = 6;
			this.Column11.Name = "Column11";
			this.Column11.Width = 125;
			this.Column12.HeaderText = "继电器3";
			this.Column12.MinimumWidth = 6;
			this.Column12.Name = "Column12";
			this.Column12.Width = 125;
			this.Column13.HeaderText = "开启";
			this.Column13.MinimumWidth = 6;
			this.Column13.Name = "Column13";
			this.Column13.Width = 125;
			base.AutoScaleDimensions = new SizeF(8f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1325, 592);
			base.Controls.Add(this.panel_RegBoolean);
			base.Controls.Add(this.panel_Bottom);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Margin = new Padding(4);
			base.MaximizeBox = false;
			base.Name = "IDD_EDITOR_BOOLEAN";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Slave Editor";
			base.FormClosing += this.IDD_EDITOR_BOOLEAN_FormClosing;
			base.Load += this.IDD_EDITOR_BOOLEAN_Load;
			base.Shown += this.IDD_EDITOR_BOOLEAN_Shown;
			this.panel_Bottom.ResumeLayout(false);
			this.panel_RegBoolean.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.Dg).EndInit();
			base.ResumeLayout(false);
		}
	}
}
