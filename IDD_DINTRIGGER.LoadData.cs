/*
 * Copies the digital-input trigger settings held in frmLogin.objMCU.DINTRIGGER into this form's
 * controls, covering eight inputs and four counters. Each input's status word packs four 4-bit
 * fields: the low nibble is the mode index, and the next three nibbles are the reset-alarm, sound
 * and 24-hour flags, each counted as on when any bit in its nibble is set. Counter values are
 * rebuilt from pairs of 16-bit words, high word first. The shared object is read at call time, so
 * the controls show whatever it holds when loaddata runs, and nothing is written back to it here.
 */
using System;
using System.Windows.Forms;
namespace MelroVo
{
    public partial class IDD_DINTRIGGER : Form
    {
        /// <summary>
        /// Backing store for ret; nothing in loaddata reads or writes it.
        /// </summary>
        private MODBUSRESULT _ret;
        /// <summary>
        /// Plain pass-through with no validation or change notification.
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
        /// <summary>
        /// 显示 (putdata 的逆过程)
        /// </summary>
        public void loaddata()
        {
            //模式
            Acqtype1.SelectedIndex = frmLogin.objMCU.DINTRIGGER.DIN_Status[0] & 0x0f;
            // Inputs 1, 2 and 5 to 8 use the mode nibble directly as the combo index, so a nibble
            // past the last item makes ComboBox.SelectedIndex throw ArgumentOutOfRangeException
            // and stops the rest of the load.
            Acqtype2.SelectedIndex = frmLogin.objMCU.DINTRIGGER.DIN_Status[1] & 0x0f;
            // For input 3 the stored mode code 5 is shown at index 4, the counter entry:
            // DIN_Status[2] = 0x0305 gives nibble 5, so index 4; a nibble of 2 passes through as
            // index 2.
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[2] & 0x0f) == 5)
                Acqtype3.SelectedIndex = 4;   //计数器
            else
                Acqtype3.SelectedIndex = frmLogin.objMCU.DINTRIGGER.DIN_Status[2] & 0x0f;
            // Input 4 gets the same remap of code 5 to index 4 as input 3.
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[3] & 0x0f) == 5)
                Acqtype4.SelectedIndex = 4;   //计数器
            else
                Acqtype4.SelectedIndex = frmLogin.objMCU.DINTRIGGER.DIN_Status[3] & 0x0f;
            // From input 5 on, the mode nibble maps straight to the index again, with no remap of
            // code 5.
            Acqtype5.SelectedIndex = frmLogin.objMCU.DINTRIGGER.DIN_Status[4] & 0x0f;
            Acqtype6.SelectedIndex = frmLogin.objMCU.DINTRIGGER.DIN_Status[5] & 0x0f;
            Acqtype7.SelectedIndex = frmLogin.objMCU.DINTRIGGER.DIN_Status[6] & 0x0f;
            Acqtype8.SelectedIndex = frmLogin.objMCU.DINTRIGGER.DIN_Status[7] & 0x0f;
            //Reset报警
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[0] & 0xf0) > 0)
                Resetalarm1.Checked = true;
            else
                Resetalarm1.Checked = false;
            // Bits 4 to 7 hold the reset-alarm flag; any of them set checks the box, so 0x0010 and
            // 0x00F0 both check it while 0x000F leaves it clear.
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[1] & 0xf0) > 0)
                Resetalarm2.Checked = true;
            else
                Resetalarm2.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[2] & 0xf0) > 0)
                Resetalarm3.Checked = true;
            else
                Resetalarm3.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[3] & 0xf0) > 0)
                Resetalarm4.Checked = true;
            else
                Resetalarm4.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[4] & 0xf0) > 0)
                Resetalarm5.Checked = true;
            else
                Resetalarm5.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[5] & 0xf0) > 0)
                Resetalarm6.Checked = true;
            else
                Resetalarm6.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[6] & 0xf0) > 0)
                Resetalarm7.Checked = true;
            else
                Resetalarm7.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[7] & 0xf0) > 0)
                Resetalarm8.Checked = true;
            else
                Resetalarm8.Checked = false;
            //声音
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[0] & 0xf00) > 0)
                Sound1.Checked = true;
            else
                Sound1.Checked = false;
            // Bits 8 to 11 hold the sound flag: for 0x0305, 0x0305 & 0xf00 = 0x300 checks Sound,
            // while 0x0305 & 0xf0 = 0 leaves the reset-alarm box clear.
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[1] & 0xf00) > 0)
                Sound2.Checked = true;
            else
                Sound2.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[2] & 0xf00) > 0)
                Sound3.Checked = true;
            else
                Sound3.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[3] & 0xf00) > 0)
                Sound4.Checked = true;
            else
                Sound4.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[4] & 0xf00) > 0)
                Sound5.Checked = true;
            else
                Sound5.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[5] & 0xf00) > 0)
                Sound6.Checked = true;
            else
                Sound6.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[6] & 0xf00) > 0)
                Sound7.Checked = true;
            else
                Sound7.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[7] & 0xf00) > 0)
                Sound8.Checked = true;
            else
                Sound8.Checked = false;
            //24小时
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[0] & 0xf000) > 0)
                hour1.Checked = true;
            else
                hour1.Checked = false;
            // Bits 12 to 15 hold the 24-hour flag; 0x1000 checks it, and a word below 0x1000
            // leaves it clear.
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[1] & 0xf000) > 0)
                hour2.Checked = true;
            else
                hour2.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[2] & 0xf000) > 0)
                hour3.Checked = true;
            else
                hour3.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[3] & 0xf000) > 0)
                hour4.Checked = true;
            else
                hour4.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[4] & 0xf000) > 0)
                hour5.Checked = true;
            else
                hour5.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[5] & 0xf000) > 0)
                hour6.Checked = true;
            else
                hour6.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[6] & 0xf000) > 0)
                hour7.Checked = true;
            else
                hour7.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Status[7] & 0xf000) > 0)
                hour8.Checked = true;
            else
                hour8.Checked = false;
            //报警消息
            ChaName1.Text = frmLogin.objMCU.DINTRIGGER.DinAlarm[0];
            // Alarm message texts are copied as stored, with array index i going to ChaName(i+1);
            // a null entry shows as an empty box, since TextBox.Text treats null as empty.
            ChaName2.Text = frmLogin.objMCU.DINTRIGGER.DinAlarm[1];
            ChaName3.Text = frmLogin.objMCU.DINTRIGGER.DinAlarm[2];
            ChaName4.Text = frmLogin.objMCU.DINTRIGGER.DinAlarm[3];
            ChaName5.Text = frmLogin.objMCU.DINTRIGGER.DinAlarm[4];
            ChaName6.Text = frmLogin.objMCU.DINTRIGGER.DinAlarm[5];
            ChaName7.Text = frmLogin.objMCU.DINTRIGGER.DinAlarm[6];
            ChaName8.Text = frmLogin.objMCU.DINTRIGGER.DinAlarm[7];
            //恢复消息
            ChaName11.Text = frmLogin.objMCU.DINTRIGGER.DinRecovery[0];
            // Recovery messages use the ChaName11 to ChaName18 boxes, again with index i going to
            // suffix 11+i.
            ChaName12.Text = frmLogin.objMCU.DINTRIGGER.DinRecovery[1];
            ChaName13.Text = frmLogin.objMCU.DINTRIGGER.DinRecovery[2];
            ChaName14.Text = frmLogin.objMCU.DINTRIGGER.DinRecovery[3];
            ChaName15.Text = frmLogin.objMCU.DINTRIGGER.DinRecovery[4];
            ChaName16.Text = frmLogin.objMCU.DINTRIGGER.DinRecovery[5];
            ChaName17.Text = frmLogin.objMCU.DINTRIGGER.DinRecovery[6];
            ChaName18.Text = frmLogin.objMCU.DINTRIGGER.DinRecovery[7];
            //改变消息
            ChaName21.Text = frmLogin.objMCU.DINTRIGGER.DinChange[0];
            // Change messages use ChaName21 to ChaName28, the third bank of the same eight inputs.
            ChaName22.Text = frmLogin.objMCU.DINTRIGGER.DinChange[1];
            ChaName23.Text = frmLogin.objMCU.DINTRIGGER.DinChange[2];
            ChaName24.Text = frmLogin.objMCU.DINTRIGGER.DinChange[3];
            ChaName25.Text = frmLogin.objMCU.DINTRIGGER.DinChange[4];
            ChaName26.Text = frmLogin.objMCU.DINTRIGGER.DinChange[5];
            ChaName27.Text = frmLogin.objMCU.DINTRIGGER.DinChange[6];
            ChaName28.Text = frmLogin.objMCU.DINTRIGGER.DinChange[7];

            // Interval and total values for the four counters are already strings, with source
            // suffixes 1 to 4 going to control suffixes 0 to 3.
            textBox_interval0.Text = frmLogin.objMCU.DINTRIGGER.DinInterval1;
            textBox_TotalValue0.Text = frmLogin.objMCU.DINTRIGGER.DinTotal1;
            textBox_interval1.Text = frmLogin.objMCU.DINTRIGGER.DinInterval2;
            textBox_TotalValue1.Text = frmLogin.objMCU.DINTRIGGER.DinTotal2;
            textBox_interval2.Text = frmLogin.objMCU.DINTRIGGER.DinInterval3;
            textBox_TotalValue2.Text = frmLogin.objMCU.DINTRIGGER.DinTotal3;
            textBox_interval3.Text = frmLogin.objMCU.DINTRIGGER.DinInterval4;
            textBox_TotalValue3.Text = frmLogin.objMCU.DINTRIGGER.DinTotal4;

            //报警确认时长
            AlarmTime1.Text = frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[0].ToString();
            // Confirm-alarm times are numeric per input and are turned into text with ToString,
            // which formats with the current culture.
            AlarmTime2.Text = frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[1].ToString();
            AlarmTime3.Text = frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[2].ToString();
            AlarmTime4.Text = frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[3].ToString();
            AlarmTime5.Text = frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[4].ToString();
            AlarmTime6.Text = frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[5].ToString();
            AlarmTime7.Text = frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[6].ToString();
            AlarmTime8.Text = frmLogin.objMCU.DINTRIGGER.DIN_Confirm_Alarm_Time[7].ToString();

            /*----------------计数器----------------*/
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Counter1[0] & 0x0f) > 0)
                CounterBox.Checked = true;
            else
                CounterBox.Checked = false;
            // The first word of DIN_Counter1 is a flag word split the same way as a status word:
            // bits 0 to 3 set the counter box, bits 4 to 7 set ValueSMS and bits 8 to 11 set
            // NumData.
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Counter1[0] & 0xf0) > 0)
                ValueSMS.Checked = true;
            else
                ValueSMS.Checked = false;
            if ((frmLogin.objMCU.DINTRIGGER.DIN_Counter1[0] & 0xf00) > 0)
                NumData.Checked = true;
            else
                NumData.Checked = false;
            // Counter 1's values start at index 1 because index 0 holds the flags; the high word
            // is cast to uint before the shift so the 32-bit sum stays unsigned, e.g. [1] = 0x0001
            // and [2] = 0x86A0 give 65536 + 34464 = 100000.
            StartValue0.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter1[1] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter1[2]).ToString();
            // The interval alarm is built from the pair at indices 3 and 4, high word first.
            IntervalAlarm0.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter1[3] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter1[4]).ToString();
            // The general alarm is built from the pair at indices 5 and 6, the last pair counter 1
            // uses.
            GeneralAlarm0.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter1[5] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter1[6]).ToString();

            /*----------------计数器----------------*/
            StartValue1.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter2[0] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter2[1]).ToString();
            // Counters 2 to 4 have no flag word, so their pairs start at index 0: the start value
            // comes from indices 0 and 1, the interval from 2 and 3 and the general alarm from 4
            // and 5, one index lower than for counter 1.
            IntervalAlarm1.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter2[2] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter2[3]).ToString();
            GeneralAlarm1.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter2[4] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter2[5]).ToString();

            /*----------------计数器----------------*/
            StartValue2.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter3[0] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter3[1]).ToString();
            // Counter 3 uses the same layout as counter 2, with no flag word.
            IntervalAlarm2.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter3[2] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter3[3]).ToString();
            GeneralAlarm2.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter3[4] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter3[5]).ToString();

            /*----------------计数器----------------*/
            StartValue3.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter4[0] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter4[1]).ToString();
            // Counter 4 follows the counter 2 layout as well, and its values go to the boxes with
            // suffix 3.
            IntervalAlarm3.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter4[2] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter4[3]).ToString();
            GeneralAlarm3.Text = (((uint)frmLogin.objMCU.DINTRIGGER.DIN_Counter4[4] << 16) + frmLogin.objMCU.DINTRIGGER.DIN_Counter4[5]).ToString();

            //触发短信间隔时间
            TransTimeBox1.Text = frmLogin.objMCU.DINTRIGGER.TransTime[0].ToString();
            // The message interval time for each of the eight inputs is shown per input, with
            // index i going to TransTimeBox(i+1).
            TransTimeBox2.Text = frmLogin.objMCU.DINTRIGGER.TransTime[1].ToString();
            TransTimeBox3.Text = frmLogin.objMCU.DINTRIGGER.TransTime[2].ToString();
            TransTimeBox4.Text = frmLogin.objMCU.DINTRIGGER.TransTime[3].ToString();
            TransTimeBox5.Text = frmLogin.objMCU.DINTRIGGER.TransTime[4].ToString();
            TransTimeBox6.Text = frmLogin.objMCU.DINTRIGGER.TransTime[5].ToString();
            TransTimeBox7.Text = frmLogin.objMCU.DINTRIGGER.TransTime[6].ToString();
            TransTimeBox8.Text = frmLogin.objMCU.DINTRIGGER.TransTime[7].ToString();
            //报警发送短信次数
            TransTimesBox1.Text = frmLogin.objMCU.DINTRIGGER.Trans_Times[0].ToString();
            // The number of alarm messages to send per input goes to TransTimesBox(i+1), in the
            // same order as the interval times.
            TransTimesBox2.Text = frmLogin.objMCU.DINTRIGGER.Trans_Times[1].ToString();
            TransTimesBox3.Text = frmLogin.objMCU.DINTRIGGER.Trans_Times[2].ToString();
            TransTimesBox4.Text = frmLogin.objMCU.DINTRIGGER.Trans_Times[3].ToString();
            TransTimesBox5.Text = frmLogin.objMCU.DINTRIGGER.Trans_Times[4].ToString();
            TransTimesBox6.Text = frmLogin.objMCU.DINTRIGGER.Trans_Times[5].ToString();
            TransTimesBox7.Text = frmLogin.objMCU.DINTRIGGER.Trans_Times[6].ToString();
            TransTimesBox8.Text = frmLogin.objMCU.DINTRIGGER.Trans_Times[7].ToString();
            //防抖动时间
            textBox_Debounce1.Text = frmLogin.objMCU.DINTRIGGER.DIN2_Debounce.ToString();
            // Only three debounce values are shown, for DIN2 to DIN4 in boxes 1 to 3, so box n
            // holds the value for input n+1.
            textBox_Debounce2.Text = frmLogin.objMCU.DINTRIGGER.DIN3_Debounce.ToString();
            textBox_Debounce3.Text = frmLogin.objMCU.DINTRIGGER.DIN4_Debounce.ToString();
        }
    }
}
