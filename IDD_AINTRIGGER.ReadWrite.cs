/*
 * Reads and writes analog-input trigger settings and live analog readings between this form and
 * the device object `frmLogin.objMCU`, whose `Read`/`Write` calls return `MODBUSRESULT` codes. The
 * Read and Write buttons disable themselves and run `ReadData` or `WriteData`. Each of these shows
 * a progress dialog, calls the device, fills or collects the controls, closes the dialog and shows
 * a result message. `button1` refreshes only the live values through `ReadCurrData`, and
 * `loadAindata` turns the raw register words into signed values in hundredths. The constructor
 * creates the controls before localizing and adjusting them, and the `TransTimesBox` handlers keep
 * each paired `TransTimeBox` disabled while its count reads "0".
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using MelroVo.BaseClass;

namespace MelroVo
{
    /// <summary>
    /// Summary description for IDD_AINTRIGGER.
    /// </summary>
    public partial class IDD_AINTRIGGER : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the last `AinData` read into the `curvalue` labels: channels 0 to 5 of the
        /// high/low word arrays go to `curvalue1` to `curvalue6`, `Temperature` to `curvalue8` and
        /// `Humidity` to `curvalue7`. Each value is a signed two's-complement integer in
        /// hundredths, shown as a minus sign plus its magnitude when negative. It must run only
        /// after a successful `AinData.Read`, as `ReadData` and `ReadCurrData` ensure.
        /// </summary>
        private void loadAindata()
        {
            decimal ff, temp;
            uint value;
            // Bit 15 of the high word is the sign bit of the 32-bit value, so a set bit selects
            // the negative branch.
            if ((frmLogin.objMCU.AinData.AIN_H_address[0] & 0x8000) == 0x8000)
            {

                // Joins the high word (upper 16 bits) and low word (lower 16 bits) into one
                // unsigned 32-bit pattern.
                value = Convert.ToUInt32(((Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_H_address[0]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_L_address[0])));

                // Subtracting one and inverting all bits gives the magnitude of a negative
                // two's-complement number. Example: high 0xFFFF and low 0xFF38 give 0xFFFFFF38;
                // minus one is 0xFFFFFF37, inverted is 0xC8 = 200, and 200 / 100 shows "-2".
                temp = (decimal)(~(value - 1));
                // Division is done in decimal, so 250 displays as 2.5 and not 2.
                ff = temp / 100;
                curvalue1.Text = "-" + ff.ToString();

            }
            else
            {
                // Positive case: the pair is used as is. Example: high 0 and low 1234 give 1234 /
                // 100 = 12.34.
                ff = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AinData.AIN_H_address[0] << 16) + (frmLogin.objMCU.AinData.AIN_L_address[0]))) / 100;
                curvalue1.Text = ff.ToString();
            }

            // Channels 2 to 6 repeat the same signed decoding on their own array index.
            if ((frmLogin.objMCU.AinData.AIN_H_address[1] & 0x8000) == 0x8000)
            {

                value = Convert.ToUInt32(((Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_H_address[1]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_L_address[1])));

                temp = (decimal)(~(value - 1));
                ff = temp / 100;
                curvalue2.Text = "-" + ff.ToString();

            }
            else
            {
                ff = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AinData.AIN_H_address[1] << 16) + (frmLogin.objMCU.AinData.AIN_L_address[1]))) / 100;
                curvalue2.Text = ff.ToString();
            }

            if ((frmLogin.objMCU.AinData.AIN_H_address[2] & 0x8000) == 0x8000)
            {

                value = Convert.ToUInt32(((Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_H_address[2]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_L_address[2])));

                temp = (decimal)(~(value - 1));
                ff = temp / 100;
                curvalue3.Text = "-" + ff.ToString();

            }
            else
            {
                ff = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AinData.AIN_H_address[2] << 16) + (frmLogin.objMCU.AinData.AIN_L_address[2]))) / 100;
                curvalue3.Text = ff.ToString();
            }

            if ((frmLogin.objMCU.AinData.AIN_H_address[3] & 0x8000) == 0x8000)
            {
                value = Convert.ToUInt32(((Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_H_address[3]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_L_address[3])));

                temp = (decimal)(~(value - 1));
                ff = temp / 100;
                curvalue4.Text = "-" + ff.ToString();

            }
            else
            {
                ff = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AinData.AIN_H_address[3] << 16) + (frmLogin.objMCU.AinData.AIN_L_address[3]))) / 100;
                curvalue4.Text = ff.ToString();
            }

            if ((frmLogin.objMCU.AinData.AIN_H_address[4] & 0x8000) == 0x8000)
            {

                value = Convert.ToUInt32(((Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_H_address[4]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_L_address[4])));

                temp = (decimal)(~(value - 1));
                ff = temp / 100;
                curvalue5.Text = "-" + ff.ToString();
            }
            else
            {
                ff = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AinData.AIN_H_address[4] << 16) + (frmLogin.objMCU.AinData.AIN_L_address[4]))) / 100;
                curvalue5.Text = ff.ToString();
            }

            if ((frmLogin.objMCU.AinData.AIN_H_address[5] & 0x8000) == 0x8000)
            {

                value = Convert.ToUInt32(((Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_H_address[5]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AinData.AIN_L_address[5])));

                temp = (decimal)(~(value - 1));
                ff = temp / 100;
                curvalue6.Text = "-" + ff.ToString();

            }
            else
            {
                ff = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AinData.AIN_H_address[5] << 16) + (frmLogin.objMCU.AinData.AIN_L_address[5]))) / 100;
                curvalue6.Text = ff.ToString();
            }

            // `Temperature` is a single 16-bit word, so when its bit 15 is set it is sign-extended
            // by putting 0xFFFF in the upper half before the same magnitude step. Example: 0xFF9C
            // becomes 0xFFFFFF9C, magnitude 0x64 = 100, shown as "-1".
            if ((frmLogin.objMCU.AinData.Temperature & 0x8000) == 0x8000)
            {
                value = 0xFFFF;
                value = Convert.ToUInt32(((Convert.ToUInt32(value) << 16) + Convert.ToUInt32(frmLogin.objMCU.AinData.Temperature)));

                temp = (decimal)(~(value - 1));
                ff = temp / 100;
                curvalue8.Text = "-" + ff.ToString();
            }
            else
            {
                // Non-negative temperature needs no sign extension: 2550 shows as 25.5.
                ff = Convert.ToDecimal(Convert.ToUInt32(frmLogin.objMCU.AinData.Temperature)) / 100;
                curvalue8.Text = ff.ToString();
            }

            // Humidity uses the same 16-bit sign extension but is shown in `curvalue7`, while
            // temperature goes to `curvalue8`.
            if ((frmLogin.objMCU.AinData.Humidity & 0x8000) == 0x8000)
            {
                value = 0xFFFF;
                value = Convert.ToUInt32(((Convert.ToUInt32(value) << 16) + Convert.ToUInt32(frmLogin.objMCU.AinData.Humidity)));

                temp = (decimal)(~(value - 1));
                ff = temp / 100;
                curvalue7.Text = "-" + ff.ToString();
            }
            else
            {
                ff = Convert.ToDecimal(Convert.ToUInt32(frmLogin.objMCU.AinData.Humidity)) / 100;
                curvalue7.Text = ff.ToString();
            }

        }


        /// <summary>
        /// Reads the trigger settings and then the live analog data, filling the form from each
        /// read that returns OK. Both reads must succeed for the success message. If only the
        /// trigger read succeeds, a failure message is shown and the settings fields keep their
        /// loaded values.
        /// </summary>
        public void ReadData()
        {
            // Track each read separately so the final message and the reset branch depend on which
            // reads succeeded.
            bool bAIN_TRIGGER_DATA = false;
            bool bAIN_DATA = false;
            try
            {
                frmShowMsg f1 = new frmShowMsg();
                f1.Msg = "Ai信息读取中(Ai Info. reading)...";
                // Shown modeless with this form as owner so it can be closed in code once the
                // device calls finish.
                f1.Show(this);
                f1.ActionMessage("Ai信息读取中(Ai Info. reading)...");

                // Reset before each call so a stale OK from an earlier call is never mistaken for
                // this result.
                _ret = MODBUSRESULT.UnknownError;
                _ret = frmLogin.objMCU.AINTRIGGER.Read();
                if (_ret == MODBUSRESULT.OK)
                {
                    // `loaddata` is called only after an OK trigger read, so the form is never
                    // filled from a failed transfer.
                    loaddata();
                    bAIN_TRIGGER_DATA = true;
                }

                _ret = MODBUSRESULT.UnknownError;

                // The live-data read runs even when the trigger read failed, so current values can
                // still update.
                _ret = frmLogin.objMCU.AinData.Read();
                if (_ret == MODBUSRESULT.OK)
                {
                    loadAindata();
                    bAIN_DATA = true;
                }
                else
                    bAIN_DATA = false;


                f1.Close();

                frmShowMsg f = new frmShowMsg();
                // Full success needs both reads. Any case where the trigger read failed falls to
                // the last branch, whatever the live-data result.
                if (bAIN_TRIGGER_DATA && bAIN_DATA)
                    f.Msg = "读取成功(Read succeeded)...";
                else if (bAIN_TRIGGER_DATA)
                    f.Msg = "读取失败(Read failed)...";
                else
                {
                    // With no valid trigger settings, every settings field is reset to "0".
                    // Setting each `TransTimesBox` to "0" also fires its `TextChanged` handler,
                    // which disables and zeroes the paired `TransTimeBox`.
                    f.Msg = "读取失败(Read failed)...";
                    this.ConTime1.Text = "0";
                    this.ConTime2.Text = "0";
                    this.ConTime3.Text = "0";
                    this.ConTime4.Text = "0";
                    this.ConTime5.Text = "0";
                    this.ConTime6.Text = "0";
                    this.ConTime7.Text = "0";
                    this.ConTime8.Text = "0";
                    this.Maxrange1.Text = "0";
                    this.Maxrange2.Text = "0";
                    this.Maxrange3.Text = "0";
                    this.Maxrange4.Text = "0";
                    this.Maxrange5.Text = "0";
                    this.Maxrange6.Text = "0";
                    this.Minrange1.Text = "0";
                    this.Minrange2.Text = "0";
                    this.Minrange3.Text = "0";
                    this.Minrange4.Text = "0";
                    this.Minrange5.Text = "0";
                    this.Minrange6.Text = "0";
                    this.uplimit1.Text = "0";
                    this.uplimit2.Text = "0";
                    this.uplimit3.Text = "0";
                    this.uplimit4.Text = "0";
                    this.uplimit5.Text = "0";
                    this.uplimit6.Text = "0";
                    this.uplimit7.Text = "0";
                    this.uplimit8.Text = "0";
                    this.downlimit1.Text = "0";
                    this.downlimit2.Text = "0";
                    this.downlimit3.Text = "0";
                    this.downlimit4.Text = "0";
                    this.downlimit5.Text = "0";
                    this.downlimit6.Text = "0";
                    this.downlimit7.Text = "0";
                    this.downlimit8.Text = "0";
                    this.TransTimeBox1.Text = "0";
                    this.TransTimeBox2.Text = "0";
                    this.TransTimeBox3.Text = "0";
                    this.TransTimeBox4.Text = "0";
                    this.TransTimeBox5.Text = "0";
                    this.TransTimeBox6.Text = "0";
                    this.TransTimeBox7.Text = "0";
                    this.TransTimeBox8.Text = "0";
                    this.TransTimesBox1.Text = "0";
                    this.TransTimesBox2.Text = "0";
                    this.TransTimesBox3.Text = "0";
                    this.TransTimesBox4.Text = "0";
                    this.TransTimesBox5.Text = "0";
                    this.TransTimesBox6.Text = "0";
                    this.TransTimesBox7.Text = "0";
                    this.TransTimesBox8.Text = "0";
                }
                f.Show(this);
            }
            catch
            {
                // Any exception in the read sequence, including a failed conversion inside the
                // loaders, ends here with a single format message.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        /// <summary>
        /// After the user confirms, collects the form values, writes the trigger settings and, only
        /// if that write returns OK, asks the device to save its configuration. Success is reported
        /// only when both steps return OK. Choosing Cancel does nothing at all.
        /// </summary>
        public void WriteData()
        {
            bool bEthernet_DATA = false;
            try
            {
                if (MessageBox.Show(this, "是否写入(Sure to write)？\n", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    frmShowMsg f1 = new frmShowMsg();
                    f1.Msg = "Ai信息写入中(Ai Info. writing)...";
                    f1.Show(this);
                    f1.ActionMessage("Ai信息写入中(Ai Info. writing)...");


                    // `putdata` runs before `Write` so the write sends the values currently in the
                    // controls. An exception here, such as unparsable text, skips both device
                    // calls and goes to the catch.
                    putdata();
                    _ret = MODBUSRESULT.UnknownError;
                    _ret = frmLogin.objMCU.AINTRIGGER.Write();
                    if (_ret == MODBUSRESULT.OK)
                    {
                        // The save request runs only after an accepted write, so a rejected write
                        // is never saved. Its result is held in `ret`, apart from `_ret`.
                        ret = frmLogin.objMCU.DEVICE_COF.Write_Save();
                        if (ret == MODBUSRESULT.OK)
                        {
                            bEthernet_DATA = true;
                        }
                    }

                    f1.Close();

                    frmShowMsg f = new frmShowMsg();
                    if (bEthernet_DATA)
                        f.Msg = "写入成功(Write succeeded)...";
                    else
                        f.Msg = "写入失败(Write failed)...";
                    f.Show(this);
                }
            }
            catch
            {
                // Any exception from collecting or writing lands here with the format message, and
                // the method returns without a result dialog.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }



        /// <summary>
        /// The order matters here. `InitializeComponent` must create the controls before
        /// `ApplyResource` localizes them and `InitailCloudControl` finds them by name.
        /// </summary>
        public IDD_AINTRIGGER()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            LocalizationManager.ApplyResource(this);

            InitailCloudControl();
        }

        /// <summary>
        /// When `frmRTU.CloudIndex` is 1, disables the `ChaName` and `Resalarm` controls. Then, for
        /// each of the eight `Acqtype` combo boxes, it rewrites the first item's text (and for
        /// boxes 7 and 8 the second item's text too) in Chinese when `lang_flag` is "C" and in
        /// English otherwise.
        /// </summary>
        void InitailCloudControl()
        {
            // Only the value 1 disables these controls; any other value leaves them as the
            // designer set them.
            if (frmRTU.CloudIndex == 1)
            {

                this.ChaName1.Enabled = false;
                this.ChaName2.Enabled = false;
                this.ChaName3.Enabled = false;
                this.ChaName4.Enabled = false;
                this.ChaName5.Enabled = false;
                this.ChaName6.Enabled = false;
                this.ChaName7.Enabled = false;
                this.ChaName8.Enabled = false;
                this.ChaName11.Enabled = false;
                this.ChaName12.Enabled = false;
                this.ChaName13.Enabled = false;
                this.ChaName14.Enabled = false;
                this.ChaName15.Enabled = false;
                this.ChaName16.Enabled = false;
                this.ChaName17.Enabled = false;
                this.ChaName18.Enabled = false;
                this.ChaName21.Enabled = false;
                this.ChaName22.Enabled = false;
                this.ChaName23.Enabled = false;
                this.ChaName24.Enabled = false;
                this.ChaName25.Enabled = false;
                this.ChaName26.Enabled = false;
                this.ChaName27.Enabled = false;
                this.ChaName28.Enabled = false;
                this.Resalarm1.Enabled = false;
                this.Resalarm2.Enabled = false;
                this.Resalarm3.Enabled = false;
                this.Resalarm4.Enabled = false;
                this.Resalarm5.Enabled = false;
                this.Resalarm6.Enabled = false;
                this.Resalarm7.Enabled = false;
                this.Resalarm8.Enabled = false;
            }


            for (int i = 1; i <= 8; i++)
            {
                if (frmLogin.lang_flag == "C")
                {
                    if (i <= 6)
                    {
                        // `Controls.Find` with true searches nested containers. Taking index 0
                        // requires a control named `Acqtype1` to `Acqtype8` to exist and to be a
                        // `ComboBox`, or an exception is thrown.
                        ComboBox cmb = (ComboBox)this.Controls.Find("Acqtype" + i.ToString(), true)[0];
                        cmb.Items[0] = "禁用";
                    }
                    else
                    {
                        // Boxes 7 and 8 get a second item relabeled, so each must hold at least
                        // two items.
                        ComboBox cmb = (ComboBox)this.Controls.Find("Acqtype" + i.ToString(), true)[0];
                        cmb.Items[0] = "禁用";
                        cmb.Items[1] = "启用";
                    }

                }
                else
                {
                    if (i <= 6)
                    {
                        ComboBox cmb = (ComboBox)this.Controls.Find("Acqtype" + i.ToString(), true)[0];
                        cmb.Items[0] = "Disable";
                    }
                    else
                    {
                        ComboBox cmb = (ComboBox)this.Controls.Find("Acqtype" + i.ToString(), true)[0];
                        cmb.Items[0] = "Disable";
                        cmb.Items[1] = "Enable";
                    }
                }
            }

        }

        /// <summary>
        /// On load, fixes the range fields of channels 7 and 8 to 0 to 100 and -40 to 80. These are
        /// set in code, not read from the device.
        /// </summary>
        private void IDD_AINTRIGGER_Load(object sender, System.EventArgs e)
        {
            Maxrange7.Text = "100";
            Minrange7.Text = "0";
            Maxrange8.Text = "80";
            Minrange8.Text = "-40";
        }

        private void textBox10_TextChanged(object sender, EventArgs e)
        {

        }

        private void Interval3_TextChanged(object sender, EventArgs e)
        {

        }

        private void Read_Click(object sender, EventArgs e)
        {
            // Disabling the button while the blocking read runs keeps a second click from starting
            // another read.
            Button btn = (Button)sender;
            btn.Enabled = false;

            ReadData();


            // `ReadData` catches its own exceptions, so this line is reached and the button comes
            // back.
            btn.Enabled = true;
        }

        private void Write_Click(object sender, EventArgs e)
        {
            // Same guard as Read: the button stays disabled for the whole confirm, write and save
            // sequence.
            Button btn = (Button)sender;
            btn.Enabled = false;

            WriteData();



            btn.Enabled = true;
        }

        private void Acqtype4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Acqtype5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void ChaName3_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A transmit count of exactly "0" disables the matching time box and forces it to "0". Any
        /// other text, including "00" or an empty box, enables it. The handlers for boxes 2 to 8
        /// apply the same rule to their own pair.
        /// </summary>
        private void TransTimesBox1_TextChanged(object sender, EventArgs e)
        {
            if (TransTimesBox1.Text == "0")
            {
                TransTimeBox1.Enabled = false;
                // Zeroing the disabled box keeps a stale time from being collected with a zero
                // count.
                TransTimeBox1.Text = "0";
            }
            else
            {
                TransTimeBox1.Enabled = true;
            }

        }

        private void TransTimesBox2_TextChanged(object sender, EventArgs e)
        {
            if (TransTimesBox2.Text == "0")
            {
                TransTimeBox2.Enabled = false;
                TransTimeBox2.Text = "0";
            }
            else
            {
                TransTimeBox2.Enabled = true;
            }

        }

        private void TransTimesBox3_TextChanged(object sender, EventArgs e)
        {
            if (TransTimesBox3.Text == "0")
            {
                TransTimeBox3.Enabled = false;
                TransTimeBox3.Text = "0";
            }
            else
            {
                TransTimeBox3.Enabled = true;
            }

        }

        private void TransTimesBox4_TextChanged(object sender, EventArgs e)
        {
            if (TransTimesBox4.Text == "0")
            {
                TransTimeBox4.Enabled = false;
                TransTimeBox4.Text = "0";
            }
            else
            {
                TransTimeBox4.Enabled = true;
            }


        }

        private void TransTimesBox8_TextChanged(object sender, EventArgs e)
        {

            if (TransTimesBox8.Text == "0")
            {
                TransTimeBox8.Enabled = false;
                TransTimeBox8.Text = "0";
            }
            else
            {
                TransTimeBox8.Enabled = true;
            }

        }

        private void TransTimesBox7_TextChanged(object sender, EventArgs e)
        {
            if (TransTimesBox7.Text == "0")
            {
                TransTimeBox7.Enabled = false;
                TransTimeBox7.Text = "0";
            }
            else
            {
                TransTimeBox7.Enabled = true;
            }

        }

        private void TransTimesBox5_TextChanged(object sender, EventArgs e)
        {
            if (TransTimesBox5.Text == "0")
            {
                TransTimeBox5.Enabled = false;
                TransTimeBox5.Text = "0";
            }
            else
            {
                TransTimeBox5.Enabled = true;
            }

        }

        private void TransTimesBox6_TextChanged(object sender, EventArgs e)
        {
            if (TransTimesBox6.Text == "0")
            {
                TransTimeBox6.Enabled = false;
                TransTimeBox6.Text = "0";
            }
            else
            {
                TransTimeBox6.Enabled = true;
            }


        }

        private void ChaName7_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes only the live analog values through `AinData.Read` and `loadAindata`, leaving
        /// the trigger settings fields untouched. It shows success or failure from that single
        /// read.
        /// </summary>
        public void ReadCurrData()
        {
            bool bAIN_TRIGGER_DATA = false;
            try
            {
                frmShowMsg f1 = new frmShowMsg();
                f1.Msg = "Ai信息读取中(Ai Info. reading)...";
                f1.Show(this);
                f1.ActionMessage("Ai信息读取中(Ai Info. reading)...");

                _ret = MODBUSRESULT.UnknownError;

                _ret = frmLogin.objMCU.AinData.Read();
                if (_ret == MODBUSRESULT.OK)
                {
                    loadAindata();
                    // The flag records the live-data read; its name is shared with `ReadData`, but
                    // no trigger read happens here.
                    bAIN_TRIGGER_DATA = true;
                }
                else
                    bAIN_TRIGGER_DATA = false;


                f1.Close();

                frmShowMsg f = new frmShowMsg();
                if (bAIN_TRIGGER_DATA)
                    f.Msg = "读取成功(Read succeeded)...";
                else
                {
                    f.Msg = "读取失败(Read failed)...";
                }
                f.Show(this);
            }
            catch
            {
                // Any exception from the read or from `loadAindata` ends here, and no result
                // dialog is shown.
                MessageBox.Show(this, "数据格式有误，请重新输入((Data format incorrect))！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        /// <summary>
        /// Same disable, run and re-enable pattern as `Read_Click`, but for the live-value refresh.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            ReadCurrData();


            btn.Enabled = true;
        }
        private void label11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Holds designer-created components so `Dispose` can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            // The base call still runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
