/*
 * Edits the DEVICE_COF configuration block of the unit held in frmLogin.objMCU. Read fetches the
 * block and the signal level from the device, then copies each field into the text boxes through
 * loaddata. Write parses the boxes back with putdata, sends the block and then issues a save
 * command. Each step runs only if the previous one returned MODBUSRESULT.OK, and the outcome
 * appears in a self-closing frmShowMsg popup. The last Modbus result is kept in _ret and exposed
 * through ret.
 */
using System;
using System.Windows.Forms;
using MelroVo.BaseClass;

namespace MelroVo
{
    //参数设置: DEVICE_COF
    public partial class IDD_TREETEST_FORM : Form
    {
        /// <summary>
        /// Holds the last result of a device call; it stays UnknownError if the call threw before
        /// returning.
        /// </summary>
        private MODBUSRESULT _ret;

        public MODBUSRESULT ret
        {
            set { _ret = value; }
            get { return _ret; }
        }

        public IDD_TREETEST_FORM()
        {
            InitializeComponent();
            LocalizationManager.ApplyResource(this);
            // This runs after ApplyResource, so these fixed English captions override what it set
            // whenever the language flag is not "C".
            if (frmLogin.lang_flag != "C")
            {
                Read.Text = "Read";
                Write.Text = "Write";
                groupBox1.Text = "Parameter Settings";
                groupBox2.Text = "Device Information";
                label1.Text = "Basic settings";
                label2.Text = "Report: tamper";
                label3.Text = "Report: DI";
                label4.Text = "Report: AI";
                label5.Text = "Report: DO";
                label6.Text = "SMS alarm: tamper";
                label7.Text = "SMS alarm: DI";
                label8.Text = "SMS alarm: AI";
                label9.Text = "SMS alarm: DO";
                label10.Text = "Device ID";
                label11.Text = "Disarm detect time (s)";
                label12.Text = "Description";
                label13.Text = "Product model";
                label14.Text = "Serial number";
                label15.Text = "Firmware version";
                label16.Text = "Signal (CSQ)";
            }
        }

        /// <summary>
        /// Copies the cached DEVICE_COF values into the controls without any device I/O, so it
        /// shows current data only after a successful Read and ReadCsq.
        /// </summary>
        public void loaddata()
        {
            BasicSettings.Text = frmLogin.objMCU.DEVICE_COF.Basic_Settings.ToString();
            ReportingRemoval.Text = frmLogin.objMCU.DEVICE_COF.Reporting_Sremoval_ettings.ToString();
            ReportingDIN.Text = frmLogin.objMCU.DEVICE_COF.Reporting_DIN_ettings.ToString();
            ReportingAIN.Text = frmLogin.objMCU.DEVICE_COF.Reporting_AIN_ettings.ToString();
            ReportingDOUT.Text = frmLogin.objMCU.DEVICE_COF.Reporting_DOUT_ettings.ToString();
            AlmSmsRemoval.Text = frmLogin.objMCU.DEVICE_COF.ALM_SMS_removal_Settings.ToString();
            AlmSmsDIN.Text = frmLogin.objMCU.DEVICE_COF.ALM_SMS_DIN_Settings.ToString();
            AlmSmsAIN.Text = frmLogin.objMCU.DEVICE_COF.ALM_SMS_AIN_Settings.ToString();
            AlmSmsDOUT.Text = frmLogin.objMCU.DEVICE_COF.ALM_SMS_DOUT_Settings.ToString();
            EquipmentID.Text = frmLogin.objMCU.DEVICE_COF.Equipment_ID.ToString();
            DisarmTime.Text = frmLogin.objMCU.DEVICE_COF.Cloth_DISARM_TIME.ToString();
            // The description may carry trailing NUL padding, which is stripped so the box shows
            // only the text.
            EquipmentDES.Text = frmLogin.objMCU.DEVICE_COF.Equipment_DES.TrimEnd('\0');
            //只读信息
            ProductCode.Text = frmLogin.objMCU.UserInfo.Product_Code;
            SerialNumber.Text = frmLogin.objMCU.DEVICE_COF.SerialNumber;
            VersionModel.Text = frmLogin.objMCU.DEVICE_COF.version_model;
            GsmCsq.Text = frmLogin.objMCU.DEVICE_COF.gsm_csq.ToString();
        }

        /// <summary>
        /// Parses the editable boxes back into DEVICE_COF in this order. Convert.ToUInt16 throws on
        /// empty or non-numeric text or on values outside 0 to 65535, such as "70000". Fields
        /// assigned before the failing one keep their new values, and the rest stay unchanged.
        /// </summary>
        private void putdata()
        {
            frmLogin.objMCU.DEVICE_COF.Basic_Settings = Convert.ToUInt16(BasicSettings.Text);
            frmLogin.objMCU.DEVICE_COF.Reporting_Sremoval_ettings = Convert.ToUInt16(ReportingRemoval.Text);
            frmLogin.objMCU.DEVICE_COF.Reporting_DIN_ettings = Convert.ToUInt16(ReportingDIN.Text);
            frmLogin.objMCU.DEVICE_COF.Reporting_AIN_ettings = Convert.ToUInt16(ReportingAIN.Text);
            frmLogin.objMCU.DEVICE_COF.Reporting_DOUT_ettings = Convert.ToUInt16(ReportingDOUT.Text);
            frmLogin.objMCU.DEVICE_COF.ALM_SMS_removal_Settings = Convert.ToUInt16(AlmSmsRemoval.Text);
            frmLogin.objMCU.DEVICE_COF.ALM_SMS_DIN_Settings = Convert.ToUInt16(AlmSmsDIN.Text);
            frmLogin.objMCU.DEVICE_COF.ALM_SMS_AIN_Settings = Convert.ToUInt16(AlmSmsAIN.Text);
            frmLogin.objMCU.DEVICE_COF.ALM_SMS_DOUT_Settings = Convert.ToUInt16(AlmSmsDOUT.Text);
            frmLogin.objMCU.DEVICE_COF.Equipment_ID = Convert.ToUInt16(EquipmentID.Text);
            frmLogin.objMCU.DEVICE_COF.Cloth_DISARM_TIME = Convert.ToUInt16(DisarmTime.Text);
            frmLogin.objMCU.DEVICE_COF.Equipment_DES = EquipmentDES.Text;
        }

        public void ReadData()
        {
            bool result = false;
            try
            {
                _ret = MODBUSRESULT.UnknownError;
                // ReadCsq runs only when the block read succeeded, and loaddata only when both
                // did, so a partial failure leaves the controls untouched.
                _ret = frmLogin.objMCU.DEVICE_COF.Read();  //同时读出 version_model
                if (_ret == MODBUSRESULT.OK)
                    _ret = frmLogin.objMCU.DEVICE_COF.ReadCsq();
                if (_ret == MODBUSRESULT.OK)
                {
                    loaddata();
                    result = true;
                }
                frmShowMsg dlg = new frmShowMsg();
                if (result)
                    dlg.Msg = "读取成功(Read succeeded)...";
                else
                    dlg.Msg = "读取失败(Read failed)...";
                dlg.Show(this);
            }
            catch
            {
                // Any exception in the read path, from the device calls or from filling the
                // controls, ends here with this warning and no popup.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void WriteData()
        {
            bool result = false;
            try
            {
                // Nothing is parsed or sent unless the user confirms; Cancel leaves both
                // DEVICE_COF and the device unchanged.
                if (MessageBox.Show(this, "是否写入(Sure to write)？\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    // Parsing comes before any transmission, so bad input throws in putdata and
                    // jumps to the catch without contacting the device.
                    putdata();
                    _ret = MODBUSRESULT.UnknownError;
                    _ret = frmLogin.objMCU.DEVICE_COF.Write();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        // Write_Save is sent only after Write succeeded, and result is true only
                        // when both return OK.
                        _ret = frmLogin.objMCU.DEVICE_COF.Write_Save();    //储存
                        if (_ret == MODBUSRESULT.OK)
                            result = true;
                    }
                    frmShowMsg dlg = new frmShowMsg();
                    if (result)
                        dlg.Msg = "写入成功(Write succeeded)...";
                    else
                        dlg.Msg = "写入失败(Write failed)...";
                    dlg.Show(this);
                }
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void Read_Click(object sender, EventArgs e)
        {
            // The button is disabled during the synchronous call so a second click cannot start an
            // overlapping exchange. ReadData catches its own exceptions, so the button is
            // re-enabled when it returns.
            Button button = (Button)sender;
            button.Enabled = false;
            ReadData();
            button.Enabled = true;
        }

        /// <summary>
        /// The same guard applies here, and it also covers the time the confirmation box is open.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.Enabled = false;
            WriteData();
            button.Enabled = true;
        }
    }
}
