/*
 * Shows and edits the network settings held in a RemoteMCU's NETCONFIG block: two IP/port pairs
 * and one packed word that chooses the primary and secondary connection. ReadData fetches
 * NETCONFIG from the device and, on success, loaddata copies it into the text boxes and combo
 * boxes. WriteData asks for confirmation, then putdata copies the controls back, and
 * NETCONFIG.Write and DEVICE_COF.Write_Save run in that order. The model name in frmLogin.name
 * picks how combo indices map to stored codes, so loaddata and putdata must keep matching
 * mappings. The result of the last device call is kept in _ret.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelroVo
{
	/// <summary>
	/// Form whose controls mirror one NETCONFIG block; the device is taken from frmLogin at
	/// construction and can be replaced through objMCU.
	/// </summary>
	public class IDD_NETCONFIG : Form
	{
		private GroupBox NetAddConfig1;

		private TextBox Port2;

		private TextBox Port1;

		private TextBox IPNetCenter;

		private TextBox NativeIP;

		private Label label4;

		private Label label3;

		private Label label2;

		private Label label1;

		private Button Read;

		private Button Write;

		private GroupBox groupBox1;

		private Label label9;

		private Label label8;

		public ComboBox AideConnect;

		public ComboBox MainConnect;

		/// <summary>
		/// Device whose NETCONFIG and DEVICE_COF blocks are read and written; it must be non-null
		/// before any data method runs, since each one dereferences it directly.
		/// </summary>
		private RemoteMCU _objMCU;

		/// <summary>
		/// Result of the most recent device call; holds the preset value from ReadData or WriteData
		/// if that call threw before returning.
		/// </summary>
		private MODBUSRESULT _ret;

		private IContainer components = null;

		public RemoteMCU objMCU
		{
			get
			{
				return _objMCU;
			}
			set
			{
				_objMCU = value;
			}
		}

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

		public void loaddata()
		{
			unchecked
			{
				Port1.Text = _objMCU.NETCONFIG.TCP1_Port.ToString();
				Port2.Text = _objMCU.NETCONFIG.TCP2_Port.ToString();
				NativeIP.Text = _objMCU.NETCONFIG.TCP1_IP[0].ToString() + "." + _objMCU.NETCONFIG.TCP1_IP[1].ToString() + "." + _objMCU.NETCONFIG.TCP1_IP[2].ToString() + "." + _objMCU.NETCONFIG.TCP1_IP[3].ToString();
				IPNetCenter.Text = _objMCU.NETCONFIG.TCP2_IP[0].ToString() + "." + _objMCU.NETCONFIG.TCP2_IP[1].ToString() + "." + _objMCU.NETCONFIG.TCP2_IP[2].ToString() + "." + _objMCU.NETCONFIG.TCP2_IP[3].ToString();
				// For S272-RTU and S273-RTU, code 0 clears the selection (index -1) and codes 1 to
				// 3 select indices 0 to 2; other models select the index equal to the code. For
				// example 0x0201 shows primary index 0 and secondary index 1 on S272-RTU, but 1
				// and 2 on other models.
				switch (frmLogin.name)
				{
					case "S272-RTU":
						switch ((_objMCU.NETCONFIG.Master_slave_network & 0xFF) % 4)
						{
							case 0:
								MainConnect.SelectedIndex = -1;
								break;
							case 1:
								MainConnect.SelectedIndex = 0;
								break;
							case 2:
								MainConnect.SelectedIndex = 1;
								break;
							case 3:
								MainConnect.SelectedIndex = 2;
								break;
							default:
								MainConnect.SelectedIndex = 2;
								break;
						}
						switch ((_objMCU.NETCONFIG.Master_slave_network >> 8) % 4)
						{
							case 0:
								AideConnect.SelectedIndex = -1;
								break;
							case 1:
								AideConnect.SelectedIndex = 0;
								break;
							case 2:
								AideConnect.SelectedIndex = 1;
								break;
							case 3:
								AideConnect.SelectedIndex = 2;
								break;
							default:
								AideConnect.SelectedIndex = 2;
								break;
						}
						break;
					case "S273-RTU":
						switch ((_objMCU.NETCONFIG.Master_slave_network & 0xFF) % 4)
						{
							case 0:
								MainConnect.SelectedIndex = -1;
								break;
							case 1:
								MainConnect.SelectedIndex = 0;
								break;
							case 2:
								MainConnect.SelectedIndex = 1;
								break;
							case 3:
								MainConnect.SelectedIndex = 2;
								break;
							default:
								MainConnect.SelectedIndex = 2;
								break;
						}
						switch ((_objMCU.NETCONFIG.Master_slave_network >> 8) % 4)
						{
							case 0:
								AideConnect.SelectedIndex = -1;
								break;
							case 1:
								AideConnect.SelectedIndex = 0;
								break;
							case 2:
								AideConnect.SelectedIndex = 1;
								break;
							case 3:
								AideConnect.SelectedIndex = 2;
								break;
							default:
								AideConnect.SelectedIndex = 2;
								break;
						}
						break;
					case "S275-RTU":
						switch ((_objMCU.NETCONFIG.Master_slave_network & 0xFF) % 4)
						{
							case 0:
								MainConnect.SelectedIndex = 0;
								break;
							case 1:
								MainConnect.SelectedIndex = 1;
								break;
							case 2:
								MainConnect.SelectedIndex = 2;
								break;
							case 3:
								MainConnect.SelectedIndex = 3;
								break;
							default:
								MainConnect.SelectedIndex = 3;
								break;
						}
						switch ((_objMCU.NETCONFIG.Master_slave_network >> 8) % 4)
						{
							case 0:
								AideConnect.SelectedIndex = 0;
								break;
							case 1:
								AideConnect.SelectedIndex = 1;
								break;
							case 2:
								AideConnect.SelectedIndex = 2;
								break;
							case 3:
								AideConnect.SelectedIndex = 3;
								break;
							default:
								AideConnect.SelectedIndex = 3;
								break;
						}
						break;
					default:
						switch ((_objMCU.NETCONFIG.Master_slave_network & 0xFF) % 4)
						{
							case 0:
								MainConnect.SelectedIndex = 0;
								break;
							case 1:
								MainConnect.SelectedIndex = 1;
								break;
							case 2:
								MainConnect.SelectedIndex = 2;
								break;
							case 3:
								MainConnect.SelectedIndex = 3;
								break;
							default:
								MainConnect.SelectedIndex = 3;
								break;
						}
						switch ((_objMCU.NETCONFIG.Master_slave_network >> 8) % 4)
						{
							case 0:
								AideConnect.SelectedIndex = 0;
								break;
							case 1:
								AideConnect.SelectedIndex = 1;
								break;
							case 2:
								AideConnect.SelectedIndex = 2;
								break;
							case 3:
								AideConnect.SelectedIndex = 3;
								break;
							default:
								AideConnect.SelectedIndex = 3;
								break;
						}
						break;
				}
			}
		}

		/// <summary>
		/// Copies the controls into NETCONFIG without sending anything; WriteData calls it before
		/// NETCONFIG.Write. The dial, replay and idle fields are always written as 0. Port text
		/// goes through Convert.ToUInt16, so empty, non-numeric or above-65535 text throws, and
		/// WriteData's catch reports it.
		/// </summary>
		private void putdata()
		{
			ushort mainMode = 3;
			ushort aideMode = 3;
			_objMCU.NETCONFIG.Dial_setting = 0;
			_objMCU.NETCONFIG.TCP1_Port = Convert.ToUInt16(Port1.Text);
			_objMCU.NETCONFIG.TCP2_Port = Convert.ToUInt16(Port2.Text);
			_objMCU.NETCONFIG.Replay_Frequency = 0;
			_objMCU.NETCONFIG.Replay_Interval = 0;
			_objMCU.NETCONFIG.Break_Idle_Times2 = 0;
			_objMCU.NETCONFIG.Replay_break = 0;
			// An IP is stored only when the text splits into exactly four parts; otherwise the old
			// TCP1_IP entries stay. Each part is parsed as a UInt16 and can throw the same way as
			// the ports.
			string[] octets = NativeIP.Text.Split('.');
			if (octets.Length == 4)
			{
				objMCU.NETCONFIG.TCP1_IP[0] = Convert.ToUInt16(octets[0]);
				objMCU.NETCONFIG.TCP1_IP[1] = Convert.ToUInt16(octets[1]);
				objMCU.NETCONFIG.TCP1_IP[2] = Convert.ToUInt16(octets[2]);
				objMCU.NETCONFIG.TCP1_IP[3] = Convert.ToUInt16(octets[3]);
			}
			octets = IPNetCenter.Text.Split('.');
			if (octets.Length == 4)
			{
				objMCU.NETCONFIG.TCP2_IP[0] = Convert.ToUInt16(octets[0]);
				objMCU.NETCONFIG.TCP2_IP[1] = Convert.ToUInt16(octets[1]);
				objMCU.NETCONFIG.TCP2_IP[2] = Convert.ToUInt16(octets[2]);
				objMCU.NETCONFIG.TCP2_IP[3] = Convert.ToUInt16(octets[3]);
			}
			// Inverse of the mapping in loaddata: on S272-RTU and S273-RTU indices 0 to 2 give
			// codes 1 to 3, and on other models the index is the code. Any other index, including
			// -1 for no selection, gives code 3.
			switch (frmLogin.name)
			{
				case "S272-RTU":
					switch (MainConnect.SelectedIndex)
					{
						case 0:
							mainMode = 1;
							break;
						case 1:
							mainMode = 2;
							break;
						case 2:
							mainMode = 3;
							break;
						default:
							mainMode = 3;
							break;
					}
					switch (AideConnect.SelectedIndex)
					{
						case 0:
							aideMode = 1;
							break;
						case 1:
							aideMode = 2;
							break;
						case 2:
							aideMode = 3;
							break;
						default:
							aideMode = 3;
							break;
					}
					break;
				case "S273-RTU":
					switch (MainConnect.SelectedIndex)
					{
						case 0:
							mainMode = 1;
							break;
						case 1:
							mainMode = 2;
							break;
						case 2:
							mainMode = 3;
							break;
						default:
							mainMode = 3;
							break;
					}
					switch (AideConnect.SelectedIndex)
					{
						case 0:
							aideMode = 1;
							break;
						case 1:
							aideMode = 2;
							break;
						case 2:
							aideMode = 3;
							break;
						default:
							aideMode = 3;
							break;
					}
					break;
				case "S275-RTU":
					switch (MainConnect.SelectedIndex)
					{
						case 0:
							mainMode = 0;
							break;
						case 1:
							mainMode = 1;
							break;
						case 2:
							mainMode = 2;
							break;
						case 3:
							mainMode = 3;
							break;
						default:
							mainMode = 3;
							break;
					}
					switch (AideConnect.SelectedIndex)
					{
						case 0:
							aideMode = 0;
							break;
						case 1:
							aideMode = 1;
							break;
						case 2:
							aideMode = 2;
							break;
						case 3:
							aideMode = 3;
							break;
						default:
							aideMode = 3;
							break;
					}
					break;
				default:
					switch (MainConnect.SelectedIndex)
					{
						case 0:
							mainMode = 0;
							break;
						case 1:
							mainMode = 1;
							break;
						case 2:
							mainMode = 2;
							break;
						case 3:
							mainMode = 3;
							break;
						default:
							mainMode = 3;
							break;
					}
					switch (AideConnect.SelectedIndex)
					{
						case 0:
							aideMode = 0;
							break;
						case 1:
							aideMode = 1;
							break;
						case 2:
							aideMode = 2;
							break;
						case 3:
							aideMode = 3;
							break;
						default:
							aideMode = 3;
							break;
					}
					break;
			}
			// Puts the secondary code in the high byte and the primary in the low byte: primary 1
			// and secondary 2 give (2 << 8) + 1 = 513.
			_objMCU.NETCONFIG.Master_slave_network = Convert.ToUInt16((aideMode << 8) + mainMode);
		}

		/// <summary>
		/// Reads NETCONFIG from the device and refreshes the controls only when the result is OK,
		/// then shows a non-modal frmShowMsg owned by this form with the outcome. An exception from
		/// Read or loaddata skips the result form and shows an exclamation message box instead.
		/// </summary>
		public void ReadData()
		{
			unchecked
			{
				bool success = false;
				try
				{
					// Preset so that _ret holds this value, not a stale result, if Read throws.
					_ret = (MODBUSRESULT)(-6);
					_ret = _objMCU.NETCONFIG.Read();
					if (_ret == MODBUSRESULT.OK)
					{
						loaddata();
						success = true;
					}
					frmShowMsg msgForm = new frmShowMsg();
					if (success)
					{
						msgForm.Msg = "Read success...";
					}
					else
					{
						msgForm.Msg = "Read failed...";
					}
					msgForm.Show(this);
				}
				catch
				{
					MessageBox.Show(this, "数据格式有误，请重新输入!\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// Cancel on the confirmation returns before putdata, so NETCONFIG is left as it was.
		/// Write_Save runs only after NETCONFIG.Write returns OK, and success needs both calls to
		/// return OK. A parse error in putdata reaches the catch before any device call is made.
		/// </summary>
		public void WriteData()
		{
			unchecked
			{
				bool success = false;
				try
				{
					if (MessageBox.Show(this, "Save ?\n", "Notice", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
					{
						return;
					}
					putdata();
					_ret = (MODBUSRESULT)(-6);
					_ret = objMCU.NETCONFIG.Write();
					if (ret == MODBUSRESULT.OK)
					{
						ret = objMCU.DEVICE_COF.Write_Save();
						if (ret == MODBUSRESULT.OK)
						{
							success = true;
						}
					}
					frmShowMsg msgForm = new frmShowMsg();
					if (success)
					{
						msgForm.Msg = "Save success...";
					}
					else
					{
						msgForm.Msg = "Save failed...";
					}
					msgForm.Show(this);
				}
				catch
				{
					MessageBox.Show(this, "数据格式有误，请重新输入!\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		/// <summary>
		/// InitializeComponent runs first so the combo boxes have their items before loaddata sets
		/// SelectedIndex; the device comes from frmLogin.objMCU.
		/// </summary>
		public IDD_NETCONFIG()
		{
			InitializeComponent();
			_objMCU = frmLogin.objMCU;
		}

		/// <summary>
		/// Keeps the button disabled while the synchronous read runs; ReadData catches its own
		/// exceptions, so the button is enabled again afterwards.
		/// </summary>
		private void Read_Click(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			button.Enabled = false;
			ReadData();
			button.Enabled = true;
		}

		/// <summary>
		/// Same pattern as Read_Click, around the confirmation and save.
		/// </summary>
		private void Write_Click(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			button.Enabled = false;
			WriteData();
			button.Enabled = true;
		}

		private void IDD_NETCONFIG_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the designer's component container when disposing managed resources, then lets
		/// the base Form release the rest.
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
		/// Builds the controls. Both combo boxes use DropDownList with the same items in a fixed
		/// order, so SelectedIndex is either -1 or an item position, which is exactly what loaddata
		/// and putdata translate to and from stored codes.
		/// </summary>
		private void InitializeComponent()
		{
			NetAddConfig1 = new System.Windows.Forms.GroupBox();
			Port2 = new System.Windows.Forms.TextBox();
			Port1 = new System.Windows.Forms.TextBox();
			IPNetCenter = new System.Windows.Forms.TextBox();
			NativeIP = new System.Windows.Forms.TextBox();
			label4 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			Read = new System.Windows.Forms.Button();
			Write = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			AideConnect = new System.Windows.Forms.ComboBox();
			MainConnect = new System.Windows.Forms.ComboBox();
			label9 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			NetAddConfig1.SuspendLayout();
			groupBox1.SuspendLayout();
			SuspendLayout();
			NetAddConfig1.Controls.Add(Port2);
			NetAddConfig1.Controls.Add(Port1);
			NetAddConfig1.Controls.Add(IPNetCenter);
			NetAddConfig1.Controls.Add(NativeIP);
			NetAddConfig1.Controls.Add(label4);
			NetAddConfig1.Controls.Add(label3);
			NetAddConfig1.Controls.Add(label2);
			NetAddConfig1.Controls.Add(label1);
			NetAddConfig1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			NetAddConfig1.Location = new System.Drawing.Point(12, 12);
			NetAddConfig1.Name = "NetAddConfig1";
			NetAddConfig1.Size = new System.Drawing.Size(444, 111);
			NetAddConfig1.TabIndex = 0;
			NetAddConfig1.TabStop = false;
			NetAddConfig1.Text = "Network Settings";
			Port2.Location = new System.Drawing.Point(308, 68);
			Port2.Name = "Port2";
			Port2.Size = new System.Drawing.Size(100, 23);
			Port2.TabIndex = 7;
			Port1.Location = new System.Drawing.Point(308, 29);
			Port1.Name = "Port1";
			Port1.Size = new System.Drawing.Size(100, 23);
			Port1.TabIndex = 6;
			IPNetCenter.Location = new System.Drawing.Point(138, 68);
			IPNetCenter.Name = "IPNetCenter";
			IPNetCenter.Size = new System.Drawing.Size(100, 23);
			IPNetCenter.TabIndex = 5;
			NativeIP.Location = new System.Drawing.Point(138, 29);
			NativeIP.Name = "NativeIP";
			NativeIP.Size = new System.Drawing.Size(100, 23);
			NativeIP.TabIndex = 4;
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(261, 71);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(35, 17);
			label4.TabIndex = 3;
			label4.Text = "Port:";
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(261, 32);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(35, 17);
			label3.TabIndex = 2;
			label3.Text = "Port:";
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(18, 71);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(105, 17);
			label2.TabIndex = 1;
			label2.Text = "Server Center IP:";
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(67, 32);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(56, 17);
			label1.TabIndex = 0;
			label1.Text = "Local IP:";
			Read.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			Read.Location = new System.Drawing.Point(250, 259);
			Read.Name = "Read";
			Read.Size = new System.Drawing.Size(100, 30);
			Read.TabIndex = 11;
			Read.Text = "Read";
			Read.UseVisualStyleBackColor = true;
			Read.Click += new System.EventHandler(Read_Click);
			Write.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			Write.Location = new System.Drawing.Point(356, 259);
			Write.Name = "Write";
			Write.Size = new System.Drawing.Size(100, 30);
			Write.TabIndex = 12;
			Write.Text = "Save";
			Write.UseVisualStyleBackColor = true;
			Write.Click += new System.EventHandler(Write_Click);
			groupBox1.Controls.Add(AideConnect);
			groupBox1.Controls.Add(MainConnect);
			groupBox1.Controls.Add(label9);
			groupBox1.Controls.Add(label8);
			groupBox1.Font = new System.Drawing.Font("微软雅黑", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			groupBox1.Location = new System.Drawing.Point(12, 129);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(444, 100);
			groupBox1.TabIndex = 13;
			groupBox1.TabStop = false;
			groupBox1.Text = "Network Connection";
			AideConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			AideConnect.FormattingEnabled = true;
			AideConnect.Items.AddRange(new object[4] { "RJ45", "3G", "GPRS", "Disable" });
			AideConnect.Location = new System.Drawing.Point(283, 60);
			AideConnect.Name = "AideConnect";
			AideConnect.Size = new System.Drawing.Size(125, 25);
			AideConnect.TabIndex = 3;
			MainConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			MainConnect.FormattingEnabled = true;
			MainConnect.Items.AddRange(new object[4] { "RJ45", "3G", "GPRS", "Disable" });
			MainConnect.Location = new System.Drawing.Point(283, 24);
			MainConnect.Name = "MainConnect";
			MainConnect.Size = new System.Drawing.Size(125, 25);
			MainConnect.TabIndex = 2;
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(60, 63);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(195, 17);
			label9.TabIndex = 1;
			label9.Text = "Secondary Network Connection:";
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(77, 27);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(178, 17);
			label8.TabIndex = 0;
			label8.Text = "Primary Network Connection:";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(468, 308);
			Controls.Add(groupBox1);
			Controls.Add(Write);
			Controls.Add(Read);
			Controls.Add(NetAddConfig1);
			Name = "IDD_NETCONFIG";
			Text = "IDD_NETCONFIG";
			base.Load += new System.EventHandler(IDD_NETCONFIG_Load);
			NetAddConfig1.ResumeLayout(false);
			NetAddConfig1.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
		}
	}
}
