/*
 * Lets the user view and edit the trigger settings of eight digital inputs: input type, alarm,
 * recovery and change SMS texts, alarm confirmation times, SMS repeat settings, and pulse-counter
 * limits for channels 0–3. Read pulls the values from the device through
 * `frmLogin.objMCU.DINTRIGGER` over Modbus. Write first packs the controls into that shared object
 * with `putdata`, then sends it and asks the device to save. Each step runs only if the one before
 * returned `MODBUSRESULT.OK`. Selection handlers enable the counter panels when a channel is set
 * to counter mode, and a cloud setting disables the message and reset-alarm controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using MelroVo.BaseClass;

namespace MelroVo
{
    /// <summary>
    /// Di数据触发量设置
    /// </summary>
    public partial class IDD_DINTRIGGER : System.Windows.Forms.Form
    {
        #region 私有方法
        /// <summary>
        /// 获取
        /// </summary>
        private void putdata()
        {
            // Each channel's status word packs four fields into separate nibbles: the mode in bits
            // 0–3, reset-alarm in bit 4, sound in bit 8 and 24-hour in bit 12. For example, mode
            // index 2 with reset and 24-hour checked and sound unchecked gives 2 + 16 + 0 + 4096 =
            // 4114 (0x1012). A mode value of 16 or more would spill into the reset-alarm nibble.
            // If no item is selected, `SelectedIndex` is -1, so the sum can go negative and the
            // final `Convert.ToUInt16` throws an `OverflowException`.
            int itemp = 0;
            itemp = itemp + Acqtype1.SelectedIndex; //模式
            itemp = itemp + (Convert.ToUInt16(Resetalarm1.Checked) << 4);//Reset报警
            itemp = itemp + (Convert.ToUInt16(Sound1.Checked) << 8);//声音
            itemp = itemp + (Convert.ToUInt16(hour1.Checked) << 12);                    //24小时
            frmLogin.objMCU.DINTRIGGER.DIN_Status[0] = Convert.ToUInt16(itemp);

            itemp = 0;
            itemp = itemp + Acqtype2.SelectedIndex; //模式
            itemp = itemp + (Convert.ToUInt16(Resetalarm2.Checked) << 4);//Reset报警
            itemp = itemp + (Convert.ToUInt16(Sound2.Checked) << 8);//声音
            itemp = itemp + (Convert.ToUInt16(hour2.Checked) << 12);   //24小时
            frmLogin.objMCU.DINTRIGGER.DIN_Status[1] = Convert.ToUInt16(itemp);

            itemp = 0;
            // For channels 2 and 3 the mode is chosen by the shown text, not by position. When the
            // box shows the counter entry in either language, the stored mode is 5. In the English
            // list built by the constructor, "Counter" sits at index 4, so without this branch the
            // stored value would be 4.
            if (Acqtype3.Text == "计数器" || Acqtype3.Text == "Counter")
            {
                itemp = itemp + 5; //模式
            }
            else
            {
                itemp = itemp + Acqtype3.SelectedIndex; //模式
            }
            itemp = itemp + (Convert.ToUInt16(Resetalarm3.Checked) << 4);//Reset报警
            itemp = itemp + (Convert.ToUInt16(Sound3.Checked) << 8);//声音
            itemp = itemp + (Convert.ToUInt16(hour3.Checked) << 12);//24小时
            frmLogin.objMCU.DINTRIGGER.DIN_Status[2] = Convert.ToUInt16(itemp);

            itemp = 0;
            if (Acqtype4.Text == "计数器" || Acqtype4.Text == "Counter")
            {
                itemp = itemp + 5; //模式
            }
            else
            {
                itemp = itemp + Acqtype4.SelectedIndex; //模式
            }
            itemp = itemp + (Convert.ToUInt16(Resetalarm4.Checked) << 4);//Reset报警
            itemp = itemp + (Convert.ToUInt16(Sound4.Checked) << 8);//声音
            itemp = itemp + (Convert.ToUInt16(hour4.Checked) << 12);//24小时
            frmLogin.objMCU.DINTRIGGER.DIN_Status[3] = Convert.ToUInt16(itemp);

            itemp = 0;
            itemp = itemp + Acqtype5.SelectedIndex; //模式
            itemp = itemp + (Convert.ToUInt16(Resetalarm5.Checked) << 4);//Reset报警
            itemp = itemp + (Convert.ToUInt16(Sound5.Checked) << 8);//声音
            itemp = itemp + (Convert.ToUInt16(hour5.Checked) << 12);//24小时
            frmLogin.objMCU.DINTRIGGER.DIN_Status[4] = Convert.ToUInt16(itemp);

            itemp = 0;
            itemp = itemp + Acqtype6.SelectedIndex; //模式
            itemp = itemp + (Convert.ToUInt16(Resetalarm6.Checked) << 4);//Reset报警
            itemp = itemp + (Convert.ToUInt16(Sound6.Checked) << 8);//声音
            itemp = itemp + (Convert.ToUInt16(hour6.Checked) << 12);//24小时
            frmLogin.objMCU.DINTRIGGER.DIN_Status[5] = Convert.ToUInt16(itemp);

            itemp = 0;
            itemp = itemp + Acqtype7.SelectedIndex; //模式
            itemp = itemp + (Convert.ToUInt16(Resetalarm7.Checked) << 4);//Reset报警
            itemp = itemp + (Convert.ToUInt16(Sound7.Checked) << 8);//声音
            itemp = itemp + (Convert.ToUInt16(hour7.Checked) << 12);//24小时
            frmLogin.objMCU.DINTRIGGER.DIN_Status[6] = Convert.ToUInt16(itemp);

            itemp = 0;
            itemp = itemp + Acqtype8.SelectedIndex; //模式
            itemp = itemp + (Convert.ToUInt16(Resetalarm8.Checked) << 4);//Reset报警
            itemp = itemp + (Convert.ToUInt16(Sound8.Checked) << 8);//声音
            itemp = itemp + (Convert.ToUInt16(hour8.Checked) << 12);//24小时
            frmLogin.objMCU.DINTRIGGER.DIN_Status[7] = Convert.ToUInt16(itemp);
            //报警消息
            frmLogin.objMCU.DINTRIGGER.DinAlarm[0] = ChaName1.Text;
            // The alarm, recovery and change texts are copied as raw strings with no length or
            // content check. The cloud mode disables these boxes, but their current text is still
            // copied here.
            frmLogin.objMCU.DINTRIGGER.DinAlarm[1] = ChaName2.Text;
            frmLogin.objMCU.DINTRIGGER.DinAlarm[2] = ChaName3.Text;
            frmLogin.objMCU.DINTRIGGER.DinAlarm[3] = ChaName4.Text;
            frmLogin.objMCU.DINTRIGGER.DinAlarm[4] = ChaName5.Text;
            frmLogin.objMCU.DINTRIGGER.DinAlarm[5] = ChaName6.Text;
            frmLogin.objMCU.DINTRIGGER.DinAlarm[6] = ChaName7.Text;
            frmLogin.objMCU.DINTRIGGER.DinAlarm[7] = ChaName8.Text;
            //恢复消息
            frmLogin.objMCU.DINTRIGGER.DinRecovery[0] = ChaName11.Text;
            frmLogin.objMCU.DINTRIGGER.DinRecovery[1] = ChaName12.Text;
            frmLogin.objMCU.DINTRIGGER.DinRecovery[2] = ChaName13.Text;
            frmLogin.objMCU.DINTRIGGER.DinRecovery[3] = ChaName14.Text;
            frmLogin.objMCU.DINTRIGGER.DinRecovery[4] = ChaName15.Text;
            frmLogin.objMCU.DINTRIGGER.DinRecovery[5] = ChaName16.Text;
            frmLogin.objMCU.DINTRIGGER.DinRecovery[6] = ChaName17.Text;
            frmLogin.objMCU.DINTRIGGER.DinRecovery[7] = ChaName18.Text;
            //改变消息
            frmLogin.objMCU.DINTRIGGER.DinChange[0] = ChaName21.Text;
            frmLogin.objMCU.DINTRIGGER.DinChange[1] = ChaName22.Text;
            frmLogin.objMCU.DINTRIGGER.DinChange[2] = ChaName23.Text;
            frmLogin.objMCU.DINTRIGGER.DinChange[3] = ChaName24.Text;
            frmLogin.objMCU.DINTRIGGER.DinChange[4] = ChaName25.Text;
            frmLogin.objMCU.DINTRIGGER.DinChange[5] = ChaName26.Text;
            frmLogin.objMCU.DINTRIGGER.DinChange[6] = ChaName27.Text;
            frmLogin.objMCU.DINTRIGGER.DinChange[7] = ChaName28.Text;

            // These interval and total values for counters 0–3 are stored as strings. They are not
            // parsed here, so bad text in them does not stop the write at this point.
            frmLogin.objMCU.DINTRIGGER.DinInterval1 = textBox_interval0.Text;
            frmLogin.objMCU.DINTRIGGER.DinTotal1 = textBox_TotalValue0.Text;
            frmLogin.objMCU.DINTRIGGER.DinInterval2 = textBox_interval1.Text;
            frmLogin.objMCU.DINTRIGGER.DinTotal2 = textBox_TotalValue1.Text;
            frmLogin.objMCU.DINTRIGGER.DinInterval3 = textBox_interval2.Text;
            frmLogin.objMCU.DINTRIGGER.DinTotal3 = textBox_TotalValue2.Text;
            frmLogin.objMCU.DINTRIGGER.DinInterval4 = textBox_interval3.Text;
            frmLogin.objMCU.DINTRIGGER.DinTotal4 = textBox_TotalValue3.Text;

            //报警确认时长
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[0] = Convert.ToUInt16(AlarmTime1.Text);
            // `Convert.ToUInt16` throws on empty text, non-digits, negative numbers or values
            // above 65535. `WriteData` catches that and shows its data-format warning. Because
            // `putdata` runs before any Modbus write, a bad field means nothing is sent to the
            // device.
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[1] = Convert.ToUInt16(AlarmTime2.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[2] = Convert.ToUInt16(AlarmTime3.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[3] = Convert.ToUInt16(AlarmTime4.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[4] = Convert.ToUInt16(AlarmTime5.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[5] = Convert.ToUInt16(AlarmTime6.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[6] = Convert.ToUInt16(AlarmTime7.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[7] = Convert.ToUInt16(AlarmTime8.Text);

            /*----------------计数器----------------*/
            itemp = 0;
            // Counter 0 has an extra flag word in front of its values. Counter enabled is bit 0,
            // SMS with the counted value on reset is bit 4, and uploading data on reset is bit 8.
            // With all three checked the word is 1 + 16 + 256 = 273 (0x0111).
            itemp = itemp +  Convert.ToUInt16(CounterBox.Checked);
            itemp = itemp + (Convert.ToUInt16(ValueSMS.Checked) << 4);
            itemp = itemp + (Convert.ToUInt16(NumData.Checked) << 8);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter1[0] = Convert.ToUInt16(itemp);

            // Each counter value is a 32-bit number split into two 16-bit registers, high word
            // first. For example, 999999 = 0x000F423F gives 15 (0x000F) and then 16959 (0x423F).
            // Both halves always fit in a `UInt16`. Text that is not a non-negative number below
            // 2^32 makes `Convert.ToUInt32` throw.
            uint ltemp = Convert.ToUInt32(StartValue0.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter1[1] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter1[2] = Convert.ToUInt16(ltemp & 0xFFFF);
            ltemp = Convert.ToUInt32(IntervalAlarm0.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter1[3] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter1[4] = Convert.ToUInt16(ltemp & 0xFFFF);
            ltemp = Convert.ToUInt32(GeneralAlarm0.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter1[5] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter1[6] = Convert.ToUInt16(ltemp & 0xFFFF);

            /*----------------计数器----------------*/
            ltemp = Convert.ToUInt32(StartValue1.Text);
            // Counters 1–3 have no flag word, so their start, interval and total values sit at
            // indices 0–5. Counter 0 uses indices 1–6 because index 0 holds its flags.
            frmLogin.objMCU.DINTRIGGER.DIN_Counter2[0] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter2[1] = Convert.ToUInt16(ltemp & 0xFFFF);
            ltemp = Convert.ToUInt32(IntervalAlarm1.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter2[2] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter2[3] = Convert.ToUInt16(ltemp & 0xFFFF);
            ltemp = Convert.ToUInt32(GeneralAlarm1.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter2[4] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter2[5] = Convert.ToUInt16(ltemp & 0xFFFF);

            /*----------------计数器----------------*/
            ltemp = Convert.ToUInt32(StartValue2.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter3[0] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter3[1] = Convert.ToUInt16(ltemp & 0xFFFF);
            ltemp = Convert.ToUInt32(IntervalAlarm2.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter3[2] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter3[3] = Convert.ToUInt16(ltemp & 0xFFFF);
            ltemp = Convert.ToUInt32(GeneralAlarm2.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter3[4] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter3[5] = Convert.ToUInt16(ltemp & 0xFFFF);

            /*----------------计数器----------------*/
            ltemp = Convert.ToUInt32(StartValue3.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter4[0] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter4[1] = Convert.ToUInt16(ltemp & 0xFFFF);
            ltemp = Convert.ToUInt32(IntervalAlarm3.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter4[2] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter4[3] = Convert.ToUInt16(ltemp & 0xFFFF);
            ltemp = Convert.ToUInt32(GeneralAlarm3.Text);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter4[4] = Convert.ToUInt16(ltemp >> 16);
            frmLogin.objMCU.DINTRIGGER.DIN_Counter4[5] = Convert.ToUInt16(ltemp & 0xFFFF);

            /*触发短信间隔时间5.0*/
                TransTimeBox1.Text = "0";  TransTimeBox2.Text = "0";  TransTimeBox3.Text = "0";  TransTimeBox4.Text = "0";
                // Each SMS interval and repeat-count box is set to "0" before it is read below, so
                // all sixteen `TransTime` and `Trans_Times` entries are stored as 0. Setting a
                // `TransTimesBox` text also fires its `TextChanged` handler, which disables the
                // matching interval box.
                TransTimeBox5.Text = "0";  TransTimeBox6.Text = "0";  TransTimeBox7.Text = "0";  TransTimeBox8.Text = "0";
                TransTimesBox1.Text = "0"; TransTimesBox2.Text = "0"; TransTimesBox3.Text = "0"; TransTimesBox4.Text = "0";
                TransTimesBox5.Text = "0"; TransTimesBox6.Text = "0"; TransTimesBox7.Text = "0"; TransTimesBox8.Text = "0";           
                //触发短信间隔时间                
                frmLogin.objMCU.DINTRIGGER.TransTime[0] = Convert.ToUInt16(TransTimeBox1.Text);
                frmLogin.objMCU.DINTRIGGER.TransTime[1] = Convert.ToUInt16(TransTimeBox2.Text);
                frmLogin.objMCU.DINTRIGGER.TransTime[2] = Convert.ToUInt16(TransTimeBox3.Text);
                frmLogin.objMCU.DINTRIGGER.TransTime[3] = Convert.ToUInt16(TransTimeBox4.Text);
                frmLogin.objMCU.DINTRIGGER.TransTime[4] = Convert.ToUInt16(TransTimeBox5.Text);
                frmLogin.objMCU.DINTRIGGER.TransTime[5] = Convert.ToUInt16(TransTimeBox6.Text);
                frmLogin.objMCU.DINTRIGGER.TransTime[6] = Convert.ToUInt16(TransTimeBox7.Text);
                frmLogin.objMCU.DINTRIGGER.TransTime[7] = Convert.ToUInt16(TransTimeBox8.Text);
                //报警发送短信次数
                frmLogin.objMCU.DINTRIGGER.Trans_Times[0] = Convert.ToUInt16(TransTimesBox1.Text);
                frmLogin.objMCU.DINTRIGGER.Trans_Times[1] = Convert.ToUInt16(TransTimesBox2.Text);
                frmLogin.objMCU.DINTRIGGER.Trans_Times[2] = Convert.ToUInt16(TransTimesBox3.Text);
                frmLogin.objMCU.DINTRIGGER.Trans_Times[3] = Convert.ToUInt16(TransTimesBox4.Text);
                frmLogin.objMCU.DINTRIGGER.Trans_Times[4] = Convert.ToUInt16(TransTimesBox5.Text);
                frmLogin.objMCU.DINTRIGGER.Trans_Times[5] = Convert.ToUInt16(TransTimesBox6.Text);
                frmLogin.objMCU.DINTRIGGER.Trans_Times[6] = Convert.ToUInt16(TransTimesBox7.Text);
                frmLogin.objMCU.DINTRIGGER.Trans_Times[7] = Convert.ToUInt16(TransTimesBox8.Text);
                //防抖动时间
                frmLogin.objMCU.DINTRIGGER.DIN2_Debounce = Convert.ToUInt16(textBox_Debounce1.Text); 
                // Debounce values are kept only for DIN2–DIN4, taken from `textBox_Debounce1` to
                // `textBox_Debounce3`, each parsed as a `UInt16`. The labels in the constructor
                // give a limit of 2000, but this code does not enforce it.
                frmLogin.objMCU.DINTRIGGER.DIN3_Debounce = Convert.ToUInt16(textBox_Debounce2.Text); 
                frmLogin.objMCU.DINTRIGGER.DIN4_Debounce = Convert.ToUInt16(textBox_Debounce3.Text); 
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Reads in three Modbus steps, each run only after the previous one returned OK: current
        /// data, then the trigger settings, then the DIN info. Only when all three succeed are
        /// `loaddata` and `loadcurrdata` called and the result shown as success. Any exception
        /// inside the `try` is caught and shown as the data-format warning, so this method does not
        /// throw to its caller.
        /// </summary>
        public void ReadData()
        {
            bool isdone = false;
            try
            {
                frmShowMsg msgDlg = new frmShowMsg();
                if (frmLogin.lang_flag == "C")
                    msgDlg.Msg = "Di数据读取...";
                else
                    msgDlg.Msg = "Di data reading...";
                // The progress dialog is shown without blocking and owned by this form, so the
                // Modbus calls below run on the UI thread while it is visible. It is closed before
                // the result dialog opens.
                msgDlg.Show(this);
                if (frmLogin.lang_flag == "C")
                    msgDlg.ActionMessage("Di数据读取...");
                else
                    msgDlg.ActionMessage("Di data reading...");
                _ret = MODBUSRESULT.Timeout;//初始化modbus交换结果 
                _ret = frmLogin.objMCU.DINTRIGGER.ReadCurrData();
                if (_ret == MODBUSRESULT.OK)
                {
                    _ret = MODBUSRESULT.Timeout;//初始化modbus交换结果
                    _ret = frmLogin.objMCU.DINTRIGGER.Read();
                }
                if (_ret == MODBUSRESULT.OK)
                {
                    _ret = MODBUSRESULT.Timeout;//初始化modbus交换结果
                    _ret = frmLogin.objMCU.DINTRIGGER.ReadDinInfo();
                }
                if (_ret == MODBUSRESULT.OK)
                {
                    loaddata(); loadcurrdata(); isdone = true;
                }
                // On failure, the alarm-time and SMS boxes are reset to "0". That leaves them
                // holding text that `putdata` can parse, so a later write will not fail on them.
                msgDlg.Close();
                frmShowMsg fmsg = new frmShowMsg();
                if (isdone) fmsg.Msg = "读取成功(Read succeeded)...";
                else
                {
                    fmsg.Msg = "读取失败(Read failed)...";
                    AlarmTime1.Text = "0"; AlarmTime2.Text = "0"; AlarmTime3.Text = "0"; AlarmTime4.Text = "0";
                    AlarmTime5.Text = "0"; AlarmTime6.Text = "0"; AlarmTime7.Text = "0"; AlarmTime8.Text = "0";
                    TransTimeBox1.Text = "0";TransTimeBox2.Text = "0";TransTimeBox3.Text = "0";TransTimeBox4.Text = "0";
                    TransTimeBox5.Text = "0";TransTimeBox6.Text = "0";TransTimeBox7.Text = "0";TransTimeBox8.Text = "0";
                    TransTimesBox1.Text = "0";TransTimesBox2.Text = "0";TransTimesBox3.Text = "0";TransTimesBox4.Text = "0";
                    TransTimesBox5.Text = "0";TransTimesBox6.Text = "0";TransTimesBox7.Text = "0";TransTimesBox8.Text = "0";
                }
                fmsg.Show(this);
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format wrong!)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Asks the user to confirm first; choosing Cancel does nothing. After confirmation,
        /// `putdata` fills the shared object and three device calls run in order: `Write`,
        /// `WriteDinInfo`, then `DEVICE_COF.Write_Save`. Success is reported only if the save also
        /// returns OK. A parse error in `putdata` jumps to the catch, so the data-format warning
        /// appears and no write is attempted.
        /// </summary>
        public void WriteData()
        {
            bool isdone = false;
            try
            {
                if (MessageBox.Show(this, "是否写入(Want to write)?\n", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                {
                    frmShowMsg msgDlg = new frmShowMsg();
                    if (frmLogin.lang_flag == "C")
                        msgDlg.Msg = "Di数据写入...";
                    else
                        msgDlg.Msg = "Di data writing...";
                    msgDlg.Show(this);
                    if (frmLogin.lang_flag == "C")
                        msgDlg.ActionMessage("Di数据写入...");
                    else
                        msgDlg.ActionMessage("Di data writing...");
                    // `putdata` must run before `Write`, because `Write` sends whatever is in
                    // `frmLogin.objMCU.DINTRIGGER` at that moment.
                    putdata();
                   
                    _ret = MODBUSRESULT.Timeout;//初始化modbus交换结果
                    _ret = frmLogin.objMCU.DINTRIGGER.Write();

                    if (_ret == MODBUSRESULT.OK)
                    {
                        _ret = MODBUSRESULT.Timeout;//初始化modbus交换结果
                        _ret = frmLogin.objMCU.DINTRIGGER.WriteDinInfo();
                    }
                    if (ret == MODBUSRESULT.OK)
                    {
                        ret = frmLogin.objMCU.DEVICE_COF.Write_Save();
                        if (ret == MODBUSRESULT.OK)
                        {
                            isdone = true;
                        }
                    }
                    msgDlg.Close();
                    frmShowMsg fmsg = new frmShowMsg();
                    if (isdone)
                        fmsg.Msg = "写入成功(Write succeeded)...";
                    else
                    {
                        fmsg.Msg = "写入失败(Write failed)...";
                    }
                    fmsg.Show(this);
                }
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format wrong)!\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        private System.ComponentModel.IContainer components = null;

        #region 构造
        /// <summary>
        /// English texts are set after `LocalizationManager.ApplyResource`, so for any language
        /// flag other than "C" they override the resource strings. `InitialCloudControl` runs last,
        /// so its disabling happens after the controls are built and relabelled.
        /// </summary>
        public IDD_DINTRIGGER()
        {
            InitializeComponent();
            LocalizationManager.ApplyResource(this);
            if (frmLogin.lang_flag != "C")
            {
                label38.Text = "(MAX.999999)";
                CounterBox.Text = "DI0 Counter";
                ValueSMS.Text = "Send text with counted value on pulse reset to zero.";
                NumData.Text = "Upload counted value data when the pulse is reset to zero.";
                label1.Text = "Input Type";
                label2.Text = "Alarm SMS";
                label3.Text = "Recovery\r\nAlarm";
                label5.Text = "Alarm Verifty\r\nTime(s)\r\n";//报警
                label6.Text = "Siren";
                label7.Text = "24h";
                label8.Text = "Initial Value";
                label9.Text = "Interval Alarm Value";
                label10.Text = "Total Alarm Value";
                Read.Text = "Read";
                Write.Text = "Save";
                label19.Text = "Interval(S)";
                label20.Text = "SMS repeat\r\nrate";
                label21.Text = "(MAX.999999)";
                label23.Text = "Current\r\nValue";
                label22.Text = "Recover SMS";
                label24.Text = "Change SMS";
                label25.Text = "Interval Alarm SMS";
                label26.Text = "Total Alarm SMS";
                label27.Text = "(MAX.999999)";
                label35.Text = "DI0 Counter";
                label53.Text = "(MAX.2000)";
                label54.Text = "Anti-shake-time";

                label36.Text = "DI1 Counter";
                label28.Text = "(MAX.999999)";
                label29.Text = "Total Alarm SMS";
                label30.Text = "Interval Alarm SMS";
                label31.Text = "Initial Value";
                label32.Text = "Interval Alarm Value";
                label33.Text = "Total Alarm Value";
                label34.Text = "(MAX.999999)";
                label37.Text = "DI2 Counter";
                label56.Text = "(MAX.2000)";
                label57.Text = "Anti-shake-time";
                label39.Text = "Total Alarm SMS";
                label40.Text = "Interval Alarm SMS";
                label41.Text = "Initial Value";
                label42.Text = "Interval Alarm Value";
                label43.Text = "Total Alarm Value";
                label44.Text = "(MAX.999999)";
                label45.Text = "DI3 Counter";
                label60.Text = "(MAX.2000)";
                label61.Text = "Anti-shake-time";
                label46.Text = "(MAX.999999)";
                label47.Text = "Total Alarm SMS";
                label48.Text = "Interval Alarm SMS";
                label49.Text = "Initial Value";
                label50.Text = "Interval Alarm Value";
                label51.Text = "Total Alarm Value";
                label52.Text = "(MAX.999999)";
                button1.Text = "Read Current Value";
                // List `a` puts "Counter" at index 4, which matches the index-4 check in the
                // channel 0, 2 and 3 handlers. List `b` for channel 1 adds "Arm/Disarm", so its
                // "Counter" is at index 5, which matches `Acqtype2`'s check. Assigning `Items[i]`
                // replaces an existing entry, so each combo box must already hold at least as many
                // items as the list that is written into it.
                string[] a = { "Disable", "NO", "NC", "Change", "Counter" };
                string[] b = { "Disable", "NO", "NC", "Change", "Arm/Disarm", "Counter" };
                string[] c = { "Disable", "NO", "NC", "Change" };
                for (int i = 0; i < a.Length; i++)
                {
                    Acqtype1.Items[i] = a[i]; Acqtype3.Items[i] = a[i]; Acqtype4.Items[i] = a[i];
                }
                for (int i = 0; i < b.Length; i++)
                {
                    Acqtype2.Items[i] = b[i];
                }
                for (int i = 0; i < c.Length; i++)
                {
                    // This loop runs after the `a` loop, so the first four items of `Acqtype1` end
                    // up with list `c`'s texts. Item 4 keeps "Counter" from list `a`.
                    Acqtype1.Items[i] = c[i]; Acqtype5.Items[i] = c[i]; Acqtype6.Items[i] = c[i];
                    Acqtype7.Items[i] = c[i]; Acqtype8.Items[i] = c[i];
                }
                label11.Text = "Note：\r\n1、The alarm confirmation time and interval sending time are（0~10000s）;\r\n2、Channels 0~3 can be used as pulse counters;\r\n3、Channel 1 can be used to connect a button for arming/disarming;\r\n4、Alarm confirmation time: indicates the time it takes for the alarm to be recognized after it is triggered;\r\n5、Audible: refers to the linkage siren output triggered by DIN in the arming state;\r\n6、24-hour: means the alarm will be triggered at any time when the DIN is triggered.";
            }
            // Called from the constructor only, so the cloud check uses `frmRTU.CloudIndex` as it
            // is when the form is created. Changing that value later has no effect on an open
            // form.
            InitialCloudControl();
        }
        #endregion

        #region 初始化云平台使用的控件
        /// <summary>
        /// When `frmRTU.CloudIndex` is 1, disables all 24 message boxes (alarm 1–8, recovery 11–18,
        /// change 21–28) and the eight reset-alarm checkboxes. Any other value leaves them as the
        /// designer set them.
        /// </summary>
        private void InitialCloudControl()
        {
            if (frmRTU.CloudIndex == 1)
            {
                ChaName1.Enabled = false;
                ChaName2.Enabled = false;
                ChaName3.Enabled = false;
                ChaName4.Enabled = false;
                ChaName5.Enabled = false;
                ChaName6.Enabled = false;
                ChaName7.Enabled = false;
                ChaName8.Enabled = false;
                ChaName11.Enabled = false;
                ChaName12.Enabled = false;
                ChaName13.Enabled = false;
                ChaName14.Enabled = false;
                ChaName15.Enabled = false;
                ChaName16.Enabled = false;
                ChaName17.Enabled = false;
                ChaName18.Enabled = false;
                ChaName21.Enabled = false;
                ChaName22.Enabled = false;
                ChaName23.Enabled = false;
                ChaName24.Enabled = false;
                ChaName25.Enabled = false;
                ChaName26.Enabled = false;
                ChaName27.Enabled = false;
                ChaName28.Enabled = false;

                Resetalarm1.Enabled = false;
                Resetalarm2.Enabled = false;
                Resetalarm3.Enabled = false;
                Resetalarm4.Enabled = false;
                Resetalarm5.Enabled = false;
                Resetalarm6.Enabled = false;
                Resetalarm7.Enabled = false;
                Resetalarm8.Enabled = false;
            }
        }
        #endregion

        #region 页面加载事件
        /// <summary>
        /// When `frmRTU.mdVersion_1` equals "S274-RTU" exactly, `panel1` is hidden. `panel2` is
        /// moved to `panel1`'s old spot so no gap is left. Other models keep the designer layout.
        /// </summary>
        private void IDD_DINTRIGGER_Load(object sender, EventArgs e)
        {
            if (frmRTU.mdVersion_1 == "S274-RTU")
            {
                this.panel1.Visible = false;
                this.panel2.Location = this.panel1.Location;
            }
        }
        #endregion

        #region 通道0事件
        /// <summary>
        /// Index 4 is the counter entry for channel 0. Choosing it checks `CounterBox`, which sets
        /// bit 0 of counter 0's flag word in `putdata`, and enables `panel_DIN0`. Any other choice
        /// disables the panel and clears `CounterBox`. Under cloud mode, the interval and total
        /// boxes and two labels stay disabled even in counter mode.
        /// </summary>
        private void Acqtype1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Acqtype1.SelectedIndex == 4)
            {
                CounterBox.Checked = true;
                panel_DIN0.Enabled = true;
                if (frmRTU.CloudIndex == 1)
                {
                    textBox_interval0.Enabled = false;
                    textBox_TotalValue0.Enabled = false;
                    label25.Enabled = false;
                    label26.Enabled = false;
                }
            }
            else
            {
                panel_DIN0.Enabled = false;
                CounterBox.Checked = false;
            }

        }
        #endregion

        #region 通道1事件
        /// <summary>
        /// Channel 1 uses index 5 for counter mode because its list has the extra arm/disarm entry.
        /// Unlike channel 0, there is no enable checkbox here, so selecting counter only toggles
        /// `panel_DIN1` and the cloud-mode disabling.
        /// </summary>
        private void Acqtype2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Acqtype2.SelectedIndex == 5)
            {
                panel_DIN1.Enabled = true;
                if (frmRTU.CloudIndex == 1)
                {
                    textBox_interval1.Enabled = false;
                    textBox_TotalValue1.Enabled = false;
                    label33.Enabled = false;
                    label31.Enabled = false;
                }
            }
            else
            {
                panel_DIN1.Enabled = false;
            }
        }
        #endregion

        #region 通道2事件
        /// <summary>
        /// Channel 2 enables `panel_DIN2` when index 4 is chosen. `putdata` stores mode 5 whenever
        /// the box shows the counter text, whatever the index.
        /// </summary>
        private void Acqtype3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Acqtype3.SelectedIndex == 4)
            {
                panel_DIN2.Enabled = true;
                if (frmRTU.CloudIndex == 1)
                {
                    textBox_interval2.Enabled = false;
                    textBox_TotalValue2.Enabled = false;
                    label39.Enabled = false;
                    label41.Enabled = false;
                }
            }
            else
            {
                panel_DIN2.Enabled = false;
            }
        }
        #endregion

        #region 通道3事件
        /// <summary>
        /// Channel 3 works the same way as channel 2, using index 4 and `panel_DIN3`. Under cloud
        /// mode it disables its own interval and total boxes and labels 49 and 47.
        /// </summary>
        private void Acqtype4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Acqtype4.SelectedIndex == 4)
            {
                panel_DIN3.Enabled = true;
                if (frmRTU.CloudIndex == 1)
                {
                    textBox_interval3.Enabled = false;
                    textBox_TotalValue3.Enabled = false;
                    label49.Enabled = false;
                    label47.Enabled = false;
                }
            }
            else
            {
                panel_DIN3.Enabled = false;
            }
        }
        #endregion

        #region 读取数据事件
        /// <summary>
        /// The button is disabled while the read runs on the UI thread and re-enabled afterwards.
        /// `ReadData` catches all exceptions in its body, so the re-enable line is still reached
        /// after a failed read.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            Button obj = (Button)sender;
            obj.Enabled = false;
            ReadData();
            obj.Enabled = true;
        }
        #endregion

        #region 写入数据事件
        /// <summary>
        /// This follows the same pattern as `Read_Click`. The button stays disabled through the
        /// confirmation prompt and all device calls, until `WriteData` returns.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            Button obj = (Button)sender;
            obj.Enabled = false;
            WriteData();
            obj.Enabled = true;
        }
        #endregion

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void CounterBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void textBox7_TextChanged(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the repeat-count text is exactly "0", the matching interval box is disabled and
        /// forced to "0". Any other text enables it, including empty text or "00", and then the box
        /// keeps its current value. `putdata` sets every repeat box to "0", so writing disables all
        /// eight interval boxes through these handlers.
        /// </summary>
        private void TransTimesBox1_TextChanged(object sender, EventArgs e)
        {
            if (TransTimesBox1.Text == "0")
            {
                TransTimeBox1.Enabled = false;
                TransTimeBox1.Text = "0";
            }
            else
            {
                TransTimeBox1.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule for channel 2: a repeat count of exactly "0" disables `TransTimeBox2` and
        /// zeroes it.
        /// </summary>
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

        /// <summary>
        /// Same rule for channel 3, with `TransTimesBox3` controlling `TransTimeBox3`.
        /// </summary>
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

        /// <summary>
        /// Same rule for channel 4, with `TransTimesBox4` controlling `TransTimeBox4`.
        /// </summary>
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

        /// <summary>
        /// Same rule for channel 5, with `TransTimesBox5` controlling `TransTimeBox5`.
        /// </summary>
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

        /// <summary>
        /// Same rule for channel 6, with `TransTimesBox6` controlling `TransTimeBox6`.
        /// </summary>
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

        /// <summary>
        /// Same rule for channel 7, with `TransTimesBox7` controlling `TransTimeBox7`.
        /// </summary>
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

        /// <summary>
        /// Same rule for channel 8. Because `ReadData` resets these repeat boxes to "0" on failure,
        /// a failed read also disables `TransTimeBox8`.
        /// </summary>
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

        private void ChaName11_TextChanged(object sender, EventArgs e)
        {

        }

        private void IntervalAlarm_TextChanged(object sender, EventArgs e)
        {

        }

        private void GeneralAlarm_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox9_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox10_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
