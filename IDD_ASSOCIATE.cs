/*
 * Lets the user view and edit up to 40 event-to-action rules held in
 * frmLogin.objMCU.ASSOCIATE.Event_Action, where each entry packs an action code in its low byte
 * and an event code in bits 8 to 15. ReadData calls ASSOCIATE.Read, and loaddata turns the
 * non-empty entries into list rows of display text. The user adds, deletes or clears rows with the
 * two combo boxes and buttons. WriteData runs putdata to turn the row texts back into packed
 * codes, then calls ASSOCIATE.Write and DEVICE_COF.Write_Save. Event_Action serves only as a
 * transfer buffer, zeroed after each read and each write, and every text switches between Chinese
 * and English on frmLogin.lang_flag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MelroVo
{
    public partial class IDD_ASSOCIATE : Form
    {
        /// <summary>
        /// Last MODBUSRESULT seen by ReadData or WriteData; it starts as the type's default value
        /// and is overwritten by each Read, Write and Write_Save call, so after a write it holds
        /// the save result when the write succeeded and the write result otherwise.
        /// </summary>
        MODBUSRESULT _ret = new MODBUSRESULT();
        /// <summary>
        /// Exposes _ret so code outside the form can check how the last read or write ended;
        /// WriteData itself reads and assigns through this property, which shares the same storage
        /// as _ret.
        /// </summary>
        public MODBUSRESULT ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// Decodes every non-empty Event_Action entry into one list row, event text in the first
        /// column and action text in the second, and appends to whatever rows are already present;
        /// ReadData clears the list before calling it. Rows come out in entry order with empty
        /// entries skipped, so row k need not match entry k, and putdata later repacks the rows
        /// into entries 0, 1, 2 and so on.
        /// </summary>
        public void loaddata()
        {
            // i walks the 40 entries, j counts decoded rows and is the write index into both text
            // arrays, and k replays those rows into the list.
            int i = 0;
            int j = 0, k = 0;
            // Both arrays have 40 slots, the same as the number of entries scanned, so j can never
            // run past them; str1 holds action texts and str2 event texts at the same index.
            string[] str1 = new string[40];
            string[] str2 = new string[40];
            for (i = 0; i < 40; i++)
            {
                // An entry counts only if its low 16 bits are non-zero, and bits above that are
                // ignored. An entry with only an action, such as 5, still makes a row with an
                // empty event cell, and one with only an event, such as 256, makes a row whose
                // action reads Action error.
                if ((frmLogin.objMCU.ASSOCIATE.Event_Action[i] & 0xffff) != 0)
                {
                    // The low byte is the action code, 1 to 18. Each case picks the Chinese text
                    // when lang_flag is "C" and the English text otherwise, and these texts must
                    // stay identical to the strings putdata matches, or a read followed by a write
                    // turns the action into 0.
                    switch (frmLogin.objMCU.ASSOCIATE.Event_Action[i] & 0xff)
                    {
                        // Action code n is entry n-1 of the full 16-entry action list that
                        // comboBox1_SelectedIndexChanged builds: 1 to 3 come first, then the relay
                        // pairs, then 12 to 16.
                        case 1:
                             if (frmLogin.lang_flag == "C")
                                str1[j] = "重启";
                            else
                                str1[j] = "Reboot";
                            break;
                        case 2:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "所有继电器闭合";
                            else
                                str1[j] = "All DO Close";
                            break;
                        case 3:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "所有继电器断开";
                            else
                                str1[j] = "All DO Open";
                            break;
                        // Actions 4 to 11 go two per relay, open on the even code and close on the
                        // odd one: 4 and 5 for relay 0, up to 10 and 11 for relay 3.
                        case 4:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "继电器0断开";
                            else
                                str1[j] = "DO0 Open";
                            break;
                        case 5:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "继电器0闭合";
                            else
                                str1[j] = "DO0 Close";
                            break;
                        case 6:
                            if (frmLogin.lang_flag == "C")
                                str1[j] =  "继电器1断开";
                            else
                                str1[j] = "DO1 Open";
                            break;
                        case 7:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "继电器1闭合";
                            else
                                str1[j] = "DO1 Close";
                            break;
                        case 8:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "继电器2断开";
                            else
                                str1[j] = "DO2 Open";
                            break;
                        case 9:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "继电器2闭合";
                            else
                                str1[j] = "DO2 Close";
                            break;
                        case 10:
                            if (frmLogin.lang_flag == "C")
                                str1[j] =  "继电器3断开";
                            else
                                str1[j] = "DO3 Open";
                            break;
                        case 11:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "继电器3闭合";
                            else
                                str1[j] = "DO3 Close";
                            break;
                        case 12:
                            if (frmLogin.lang_flag == "C")
                                str1[j] =  "布防";
                            else
                                str1[j] = "Arm";
                            break;
                        case 13:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "撤防";
                            else
                                str1[j] = "Disarm";
                            break;
                        case 14:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "GPRS上线";
                            else
                                str1[j] = "GPRS online";
                            break;
                        case 15:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "用作开门";
                            else
                                str1[j] = "Open door";
                            break;
                        case 16:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "用作警号";
                            else
                                str1[j] = "Siren";
                            break;
                        // Codes 17 and 18 are decoded here and encoded by putdata, but neither
                        // action list built in comboBox1_SelectedIndexChanged contains them, so
                        // rows with these actions only arrive from a read.
                        case 17:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "联动视频";
                            else
                                str1[j] = "Link video";
                            break;
                        case 18:
                            if (frmLogin.lang_flag == "C")
                                str1[j] = "用作开关";
                            else
                                str1[j] = "Switch on/off";
                            break;
                        // An action byte of 0 or above 18 shows the same English text in both
                        // languages; putdata has no case for that text, so writing such a row
                        // stores action 0.
                        default:
                            str1[j] = "Action error";
                            break;
                    }

                    // Bits 8 to 15 hold the event code, and it is compared still shifted: each
                    // case value is code times 256, so 256 is event 1, 1024 is event 4 and 21760
                    // is event 85. Worked example: entry 1029 (0x0405) gives action 5, DO0 Close,
                    // and event 1024, DI0 Trigger.
                    switch (frmLogin.objMCU.ASSOCIATE.Event_Action[i] & 0xff00)
                    {
                        // Events 1 and 2 are the first two entries of every comboBox1 list;
                        // comboBox1_SelectedIndexChanged offers a shorter action list for those
                        // two indexes.
                        case 256:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "布防";
                            else
                                str2[j] = "Arm";
                            break;
                        case 512:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "撤防";
                            else
                                str2[j] = "Disarm";
                            break;
                        // Event 3 (768) covers the whole DI0~7 group, and the single-input
                        // triggers follow as events 4 to 11, from 1024 to 2816 in steps of 256.
                        case 768:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI0~7触发";
                            else
                                str2[j] = "DI0~7 Trigger";
                            break;
                        case 1024:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI0触发";
                            else
                                str2[j] = "DI0 Trigger";
                            break;
                        case 1280:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI1触发";
                            else
                                str2[j] = "DI1 Trigger";
                            break;
                        case 1536:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI2触发";
                            else
                                str2[j] = "DI2 Trigger";
                            break;
                        case 1792:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI3触发";
                            else
                                str2[j] = "DI3 Trigger";
                            break;
                        case 2048:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI4触发";
                            else
                                str2[j] = "DI4 Trigger";
                            break;
                        case 2304:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI5触发";
                            else
                                str2[j] = "DI5 Trigger";
                            break;
                        case 2560:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI6触发";
                            else
                                str2[j] = "DI6 Trigger";
                            break;
                        case 2816:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI7触发";
                            else
                                str2[j] = "DI7 Trigger";
                            break;
                        // Event 12 (3072) is the group recovery, and the single-input recoveries
                        // run as events 13 to 20, from 3328 to 5120.
                        case 3072:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI0~7恢复";
                            else
                                str2[j] = "DI0~7 Recovery";
                            break;
                        case 3328:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI0恢复";
                            else
                                str2[j] = "DI0 Recovery";
                            break;
                        case 3584:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI1恢复";
                            else
                                str2[j] = "DI1 Recovery";
                            break;
                        case 3840:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI2恢复";
                            else
                                str2[j] = "DI2 Recovery";
                            break;
                        case 4096:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI3恢复";
                            else
                                str2[j] = "DI3 Recovery";
                            break;
                        case 4352:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI4恢复";
                            else
                                str2[j] = "DI4 Recovery";
                            break;
                        case 4608:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI5恢复";
                            else
                                str2[j] = "DI5 Recovery";
                            break;
                        case 4864:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI6恢复";
                            else
                                str2[j] = "DI6 Recovery";
                            break;
                        case 5120:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "DI7恢复";
                            else
                                str2[j] = "DI7 Recovery";
                            break;
                        // Only DI0's pulse-interval and pulse-total alarms sit here, as events 21
                        // and 22; DI1 to DI3 use the much later codes 76 to 78 and 83 to 85.
                        case 5376:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI0脉冲间隔报警";
                            else
                                str2[j] = "DI0 Alarm of Pulse Interval";
                            break;
                        case 5632:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI0脉冲总数报警";
                            else
                                str2[j] = "DI0 Alarm of Pulse Total";
                            break;
                        // Events 23 to 36 repeat the group-then-single pattern for AI0 to AI5: 23
                        // is the group trigger, 24 to 29 the single triggers, 30 the group
                        // recovery and 31 to 36 the single recoveries.
                        case 5888:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "AI0~5触发";
                            else
                                str2[j] = "AI0~5 Trigger";
                            break;
                        case 6144:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI0触发";
                            else
                                str2[j] = "AI0 Trigger";
                            break;
                        case 6400:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI1触发";
                            else
                                str2[j] = "AI1 Trigger";
                            break;
                        case 6656:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI2触发";
                            else
                                str2[j] = "AI2 Trigger";
                            break;
                        case 6912:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI3触发";
                            else
                                str2[j] = "AI3 Trigger";
                            break;
                        case 7168:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI4触发";
                            else
                                str2[j] = "AI4 Trigger";
                            break;
                        case 7424:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI5触发";
                            else
                                str2[j] = "AI5 Trigger";
                            break;
                        case 7680:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "AI0~5恢复";
                            else
                                str2[j] = "AI0~5 Recovery";
                            break;
                        case 7936:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI0恢复";
                            else
                                str2[j] = "AI0 Recovery";
                            break;
                        case 8192:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "AI1恢复";
                            else
                                str2[j] = "AI1 Recovery";
                            break;
                        case 8448:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI2恢复";
                            else
                                str2[j] = "AI2 Recovery";
                            break;
                        case 8704:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI3恢复";
                            else
                                str2[j] = "AI3 Recovery";
                            break;
                        case 8960:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI4恢复";
                            else
                                str2[j] = "AI4 Recovery";
                            break;
                        case 9216:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI5恢复";
                            else
                                str2[j] = "AI5 Recovery";
                            break;
                        // Events 37 to 40 are the temperature and humidity alarm and recovery
                        // texts without a high or low split; the limit-specific alarms come later
                        // as 72 to 75, and comboBox1's recovery texts encode as 39 and 40.
                        case 9472:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "温度报警";
                            else
                                str2[j] = "Temp Alarm";
                            break;
                        case 9728:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "湿度报警";
                            else
                                str2[j] = "Hum Alarm";
                            break;
                        case 9984:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "温度报警恢复";
                            else
                                str2[j] = "Temp Alarm Recovery";
                            break;
                        case 10240:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "湿度报警恢复";
                            else
                                str2[j] = "Hum Alarm Recovery";
                            break;
                        // Events 41 to 50 are relay-state events: 41 is the group close, 42 to 45
                        // the single closes, 46 the group open and 47 to 50 the single opens.
                        // Their texts equal some action texts, and this is harmless because the
                        // event and action columns are decoded by separate switches.
                        case 10496:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "继电器0~3闭合";
                            else
                                str2[j] = "DO0~3 Close";
                            break;
                        case 10752:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "继电器0闭合";
                            else
                                str2[j] = "DO0 Close";
                            break;
                        case 11008:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "继电器1闭合";
                            else
                                str2[j] = "DO1 Close";
                            break;
                        case 11264:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "继电器2闭合";
                            else
                                str2[j] = "DO2 Close";
                            break;
                        case 11520:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "继电器3闭合";
                            else
                                str2[j] = "DO3 Close";
                            break;
                        case 11776:
                            if (frmLogin.lang_flag == "C")
                            str2[j] = "继电器0~3断开";
                            else
                                str2[j] = "DO0~3 Open";
                            break;
                        case 12032:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "继电器0断开";
                            else
                                str2[j] = "DO0 Open";
                            break;
                        case 12288:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "继电器1断开";
                            else
                                str2[j] = "DO1 Open";
                            break;
                        case 12544:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "继电器2断开";
                            else
                                str2[j] = "DO2 Open";
                            break;
                        case 12800:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "继电器3断开";
                            else
                                str2[j] = "DO3 Open";
                            break;
                        // Events 51 to 55 are the serial, signal and connection alarms, ending at
                        // 14080 (55 times 256).
                        case 13056:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "RS232数据报警";
                            else
                                str2[j] = "RS232 Data Alarm";
                            break;
                        case 13312:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "RS485数据报警";
                            else
                                str2[j] = "RS485 Data Alarm";
                            break;
                        case 13568:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "GSM信号低报警";
                            else
                                str2[j] = "GSM Low Signal Alarm";
                            break;
                        case 13824:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "GPRS连接失败";
                            else
                                str2[j] = "GPRS Connect Failed";
                            break;
                        case 14080:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "RJ45连接失败";
                            else
                                str2[j] = "RJ45 Connect Failed";
                            break;
                        // The sequence jumps from 55 to 60 (15360), so codes 56 to 59 fall to the
                        // default and show an empty event cell.
                        case 15360:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI0高限报警";
                            else
                                str2[j] = "AI0 High Alarm";
                            break;
                        case 15616:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI0低限报警";
                            else
                                str2[j] = "AI0 Low Alarm";
                            break;
                        case 15872:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI1高限报警";
                            else
                                str2[j] = "AI1 High Alarm";
                            break;
                        case 16128:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI1低限报警";
                            else
                                str2[j] = "AI1 Low Alarm";
                            break;
                        case 16384:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI2高限报警";
                            else
                                str2[j] = "AI2 High Alarm";
                            break;
                        case 16640:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI2低限报警";
                            else
                                str2[j] = "AI2 Low Alarm";
                            break;
                        case 16896:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI3高限报警";
                            else
                                str2[j] = "AI3 High Alarm";
                            break;
                        case 17152:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI3低限报警";
                            else
                                str2[j] = "AI3 Low Alarm";
                            break;
                        case 17408:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI4高限报警";
                            else
                                str2[j] = "AI4 High Alarm";
                            break;
                        case 17664:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI4低限报警";
                            else
                                str2[j] = "AI4 Low Alarm";
                            break;
                        case 17920:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI5高限报警";
                            else
                                str2[j] = "AI5 High Alarm";
                            break;
                        case 18176:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "AI5低限报警";
                            else
                                str2[j] = "AI5 Low Alarm";
                            break;
                        // Events 72 to 75 are the temperature and humidity high and low limit
                        // alarms that comboBox1 offers.
                        case 18432:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "温度高限报警";
                            else
                                str2[j] = "Temp High Alarm";
                            break;
                        case 18688:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "温度低限报警";
                            else
                                str2[j] = "Temp Low Alarm";
                            break;
                        case 18944:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "湿度高限报警";
                            else
                                str2[j] = "Hum High Alarm";
                            break;
                        case 19200:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "湿度低限报警";
                            else
                                str2[j] = "Hum Low Alarm";
                            break;
                        case 19456:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI1脉冲间隔报警";
                            else
                                str2[j] = "DI1 Alarm of Pulse Interval";
                            break;
                        case 19712:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI2脉冲间隔报警";
                            else
                                str2[j] = "DI2 Alarm of Pulse Interval";
                            break;
                        case 19968:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI3脉冲间隔报警";
                            else
                                str2[j] = "DI3 Alarm of Pulse Interval";
                            break;
                        // After event 78 (19968) the values jump to 83 (21248), so codes 79 to 82
                        // and any code above 85 reach the default.
                        case 21248:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI1脉冲总数报警";
                            else
                                str2[j] = "DI1 Alarm of Pulse Total";
                            break;
                        case 21504:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI2脉冲总数报警";
                            else
                                str2[j] = "DI2 Alarm of Pulse Total";
                            break;
                        case 21760:
                            if (frmLogin.lang_flag == "C")
                                str2[j] = "DI3脉冲总数报警";
                            else
                                str2[j] = "DI3 Alarm of Pulse Total";
                            break;
                        // Unknown event codes show an empty cell rather than an error text;
                        // putdata adds 0 for an empty event, so writing such a row keeps only its
                        // action byte.
                        default:
                            str2[j] = "";
                            break;
                    }
                    // j moves only for non-empty entries, which compacts the rows; with entries 0
                    // and 2 set and entry 1 zero, j ends at 2 and the two rows land in slots 0 and
                    // 1.
                    j++;
                }
            }

            // Each row takes the event text as its item text (column 0, under columnHeader2) and
            // the action as its first sub-item (column 1), which is the layout putdata reads back.
            for (k = 0; k < j; k++)
            {
                ListViewItem t1 = new ListViewItem(str2[k]);
                t1.SubItems.Add(str1[k]);
                listView1.Items.Add(t1);
            }
        }

        /// <summary>
        /// Rebuilds Event_Action entries 0 to h-1 from the list rows, where h is the row count.
        /// Entries from h on are not touched here and keep what they held, which is zero after a
        /// previous ReadData or WriteData because both clear the array. For every listed code the
        /// encoding is the inverse of loaddata.
        /// </summary>
        private void putdata()
        {
            int i;
            // More than 40 rows makes the copy into str2 throw IndexOutOfRangeException at row 40;
            // WriteData catches it, shows its data format message and skips the write.
            int h = listView1.Items.Count;
            string[] str1 = new string[40];
            string[] str2 = new string[40];

            // Copies both columns first, so the encoding loop works on plain strings; SubItems[0]
            // is the item's own text, which is the event.
            for (i = 0; i < h; i++)
            {
                str2[i] = listView1.Items[i].SubItems[0].Text;
                str1[i] = listView1.Items[i].SubItems[1].Text;
            }
            // Row i goes to entry i, so the list order becomes the entry order.
            for (i = 0; i < h; i++)
            {
                // lang_flag chooses which set of texts is matched. Rows hold display text, not
                // codes, so they must be in the same language the form built them in.
                if (frmLogin.lang_flag == "C")
                {
                    // This switch assigns with =, which replaces the whole entry, and it must run
                    // before the event switch, which adds onto the result; if the two were
                    // swapped, the = would discard the event byte.
                    switch (str1[i])
                    {
                        case "重启":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 1;
                            break;
                        case "所有继电器闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 2;
                            break;
                        case "所有继电器断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 3;
                            break;
                        case "继电器0断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 4;
                            break;
                        case "继电器0闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 5;
                            break;
                        case "继电器1断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] =6;
                            break;
                        case "继电器1闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 7;
                            break;
                        case "继电器2断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] =8;
                            break;
                        case "继电器2闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 9;
                            break;
                        case "继电器3断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 10;
                            break;
                        case "继电器3闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 11;
                            break;
                        case "布防":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 12;
                            break;
                        case "撤防":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 13;
                            break;
                        case "GPRS上线":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 14;
                            break;
                        case "用作开门":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 15;
                            break;
                        case "用作警号":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 16;
                            break;
                        case "联动视频":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 17;
                            break;
                        case "用作开关":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 18;
                            break;
                        // Texts with no case, such as Action error, give action 0, and the entry
                        // then carries only the event added below.
                        default:
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 0;
                            break;
                    }
                }
                else
                {
                    // Same codes as the Chinese switch, matched on the English texts that loaddata
                    // and comboBox1_SelectedIndexChanged produce; string switches compare
                    // ordinally, so case and spacing must match exactly.
                    switch (str1[i])
                    {
                        // English action texts in the same order, so Reboot is 1 and Siren 16,
                        // each equal to the text loaddata emits for that code.
                        case "Reboot":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 1;
                            break;
                        case "All DO Close":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 2;
                            break;
                        case "All DO Open":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 3;
                            break;
                        // Open and close alternate per relay with open first: DO0 Open is 4 and
                        // DO0 Close is 5, up to DO3 Close at 11.
                        case "DO0 Open":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 4;
                            break;
                        case "DO0 Close":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 5;
                            break;
                        case "DO1 Open":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 6;
                            break;
                        case "DO1 Close":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 7;
                            break;
                        case "DO2 Open":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 8;
                            break;
                        case "DO2 Close":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 9;
                            break;
                        case "DO3 Open":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 10;
                            break;
                        case "DO3 Close":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 11;
                            break;
                        case "Arm":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 12;
                            break;
                        case "Disarm":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 13;
                            break;
                        case "GPRS online":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 14;
                            break;
                        case "Open door":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 15;
                            break;
                        case "Siren":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 16;
                            break;
                        case "Link video":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 17;
                            break;
                        case "Switch on/off":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 18;
                            break;
                        default:
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] = 0;
                            break;
                    }
                }
                // The event code goes into bits 8 to 15 by adding code times 256. The low byte
                // already holds an action of at most 18, so the addition never carries into the
                // event byte. Example: DI0 Trigger with DO0 Close gives 5 + 1024 = 1029, which
                // loaddata decodes back to the same pair.
                if (frmLogin.lang_flag == "C")
                {
                    switch (str2[i])
                    {
                        // 布防 is matched here as an event (256), while the switch above treats the
                        // same text as action 12; the two columns never share a switch.
                        case "布防":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 256;
                            break;
                        case "撤防":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 512;
                            break;
                        case "DI0~7触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 768;
                            break;
                        case "DI0触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 1024;
                            break;
                        case "DI1触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 1280;
                            break;
                        case "DI2触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 1536;
                            break;
                        case "DI3触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 1792;
                            break;
                        case "DI4触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 2048;
                            break;
                        case "DI5触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 2304;
                            break;
                        case "DI6触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 2560;
                            break;
                        case "DI7触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 2816;
                            break;
                        case "DI0~7恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 3072;
                            break;
                        case "DI0恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 3328;
                            break;
                        case "DI1恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 3584;
                            break;
                        case "DI2恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 3840;
                            break;
                        case "DI3恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 4096;
                            break;
                        case "DI4恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 4352;
                            break;
                        case "DI5恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 4608;
                            break;
                        case "DI6恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 4864;
                            break;
                        case "DI7恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 5120;
                            break;
                        case "DI0脉冲间隔报警":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 5376;
                            break;
                        case "DI0脉冲总数报警":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 5632;
                            break;
                        case "AI0~5触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 5888;
                            break;
                        case "AI0触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 6144;
                            break;
                        case "AI1触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 6400;
                            break;
                        case "AI2触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 6656;
                            break;
                        case "AI3触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 6912;
                            break;
                        case "AI4触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 7168;
                            break;
                        case "AI5触发":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 7424;
                            break;
                        case "AI0~5恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 7680;
                            break;
                        case "AI0恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 7936;
                            break;
                        case "AI1恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 8192;
                            break;
                        case "AI2恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 8448;
                            break;
                        case "AI3恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 8704;
                            break;
                        case "AI4恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 8960;
                            break;
                        case "AI5恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 9216;
                            break;
                        case "温度报警":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 9472;
                            break;
                        case "湿度报警":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 9728;
                            break;
                        case "温度报警恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 9984;
                            break;
                        case "湿度报警恢复":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 10240;
                            break;
                        case "继电器0~3闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 10496;
                            break;
                        case "继电器0闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 10752;
                            break;
                        case "继电器1闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 11008;
                            break;
                        case "继电器2闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 11264;
                            break;
                        case "继电器3闭合":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 11520;
                            break;
                        case "继电器0~3断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 11776;
                            break;
                        case "继电器0断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 12032;
                            break;
                        case "继电器1断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 12288;
                            break;
                        case "继电器2断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 12544;
                            break;
                        case "继电器3断开":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 12800;
                            break;
                        case "RS232数据报警":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 13056;
                            break;
                        case "RS485数据报警":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 13312;
                            break;
                        case "GSM信号低报警":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 13568;
                            break;
                        case "GPRS连接失败":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 13824;
                            break;
                        case "RJ45连接失败":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 14080;
                            break;
                        // Values resume at 15360 (event 60) after the gap that loaddata also
                        // leaves at 56 to 59. Each value here must stay equal to its case in
                        // loaddata, or a read followed by a write changes the rule.
                        case "AI0高限报警":
                               frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 15360;
                            break;
                        case "AI0低限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 15616;
                            break;
                        case "AI1高限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 15872;
                            break;
                        case "AI1低限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 16128;
                            break;
                        case "AI2高限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 16384;
                            break;
                        case "AI2低限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 16640;
                            break;
                        case "AI3高限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 16896;
                            break;
                        case "AI3低限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 17152;
                            break;
                        case "AI4高限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 17408;
                            break;
                        case "AI4低限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 17664;
                            break;
                        case "AI5高限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 17920;
                            break;
                        case "AI5低限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 18176;
                            break;
                        case "温度高限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 18432;
                            break;
                        case "温度低限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 18688;
                            break;
                        case "湿度高限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 18944;
                            break;
                        case "湿度低限报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 19200;
                            break;
                        case "DI1脉冲间隔报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 19456;
                            break;
                        case "DI2脉冲间隔报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 19712;
                            break;
                        case "DI3脉冲间隔报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 19968;
                            break;
                        case "DI1脉冲总数报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 21248;
                            break;
                        case "DI2脉冲总数报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 21504;
                            break;
                        case "DI3脉冲总数报警":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 21760;
                            break;
                        // An empty or unknown event adds 0 and leaves an entry that holds only its
                        // action byte; an entry with neither reads as empty and is skipped by the
                        // next loaddata.
                        default:
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 0;
                            break;
                    }
                }
                else
                {
                     // English event texts with the same values as the Chinese switch; each string
                     // must equal loaddata's English text exactly.
                     switch (str2[i])
                    {
                        case "Arm":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 256;
                            break;
                        case "Disarm":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 512;
                            break;
                        case "DI0~7 Trigger":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 768;
                            break;
                        case "DI0 Trigger":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 1024;
                            break;
                        case "DI1 Trigger":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 1280;
                            break;
                        case "DI2 Trigger":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 1536;
                            break;
                        case "DI3 Trigger":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 1792;
                            break;
                        case "DI4 Trigger":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 2048;
                            break;
                        case "DI5 Trigger":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 2304;
                            break;
                        case "DI6 Trigger":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 2560;
                            break;
                        case "DI7 Trigger":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 2816;
                            break;
                        case "DI0~7 Recovery":
                            frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 3072;
                            break;
                        case "DI0 Recovery":
                             frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 3328;
                            break;
                        case "DI1 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 3584;
                            break;
                        case "DI2 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 3840;
                            break;
                        case "DI3 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 4096;
                            break;
                        case "DI4 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 4352;
                            break;
                        case "DI5 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 4608;
                            break;
                        case "DI6 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 4864;
                            break;
                        case "DI7 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 5120;
                            break;
                        case "DI0 Alarm of Pulse Interval":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 5376;
                            break;
                        case "DI0 Alarm of Pulse Total":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 5632;
                            break;
                        case "AI0~5 Trigger":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 5888;
                            break;
                        case "AI0 Trigger":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 6144;
                            break;
                        case "AI1 Trigger":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 6400;
                            break;
                        case "AI2 Trigger":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 6656;
                            break;
                        case "AI3 Trigger":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 6912;
                            break;
                        case "AI4 Trigger":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 7168;
                            break;
                        case "AI5 Trigger":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 7424;
                            break;
                        case "AI0~5 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 7680;
                            break;
                        case "AI0 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 7936;
                            break;
                        case "AI1 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 8192;
                            break;
                        case "AI2 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 8448;
                            break;
                        case "AI3 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 8704;
                            break;
                        case "AI4 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 8960;
                            break;
                        case "AI5 Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 9216;
                            break;
                        case "Temp Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 9472;
                            break;
                        case "Hum Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 9728;
                            break;
                        case "Temp Alarm Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 9984;
                            break;
                        case "Hum Alarm Recovery":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 10240;
                            break;
                        case "DO0~3 Close":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 10496;
                            break;
                        case "DO0 Close":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 10752;
                            break;
                        case "DO1 Close":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 11008;
                            break;
                        case "DO2 Close":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 11264;
                            break;
                        case "DO3 Close":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 11520;
                            break;
                        case "DO0~3 Open":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 11776;
                            break;
                        case "DO0 Open":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 12032;
                            break;
                        case "DO1 Open":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 12288;
                            break;
                        case "DO2 Open":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 12544;
                            break;
                        case "DO3 Open":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 12800;
                            break;
                        case "RS232 Data Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 13056;
                            break;
                        case "RS485 Data Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 13312;
                            break;
                        case "GSM Low Signal Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 13568;
                            break;
                        case "GPRS Connect Failed":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 13824;
                            break;
                        case "RJ45 Connect Failed":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 14080;
                            break;
                        case "AI0 High Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 15360;
                            break;
                        case "AI0 Low Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 15616;
                            break;
                        case "AI1 High Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 15872;
                            break;
                        case "AI1 Low Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 16128;
                            break;
                        case "AI2 High Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 16384;
                            break;
                        case "AI2 Low Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 16640;
                            break;
                        case "AI3 High Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 16896;
                            break;
                        case "AI3 Low Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 17152;
                            break;
                        case "AI4 High Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 17408;
                            break;
                        case "AI4 Low Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 17664;
                            break;
                        case "AI5 High Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 17920;
                            break;
                        case "AI5 Low Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 18176;
                            break;
                        case "Temp High Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 18432;
                            break;
                        case "Temp Low Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 18688;
                            break;
                        case "Hum High Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 18944;
                            break;
                        case "Hum Low Alarm":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 19200;
                            break;
                        case "DI1 Alarm of Pulse Interval":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 19456;
                            break;
                        case "DI2 Alarm of Pulse Interval":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 19712;
                            break;
                        case "DI3 Alarm of Pulse Interval":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 19968;
                            break;
                        case "DI1 Alarm of Pulse Total":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 21248;
                            break;
                        case "DI2 Alarm of Pulse Total":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 21504;
                            break;
                        case "DI3 Alarm of Pulse Total":
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 21760;
                            break;
                        default:
                              frmLogin.objMCU.ASSOCIATE.Event_Action[i] += 0;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the list: it clears the rows, calls ASSOCIATE.Read, and on MODBUSRESULT.OK
        /// decodes Event_Action with loaddata and then zeroes it. frmShowMsg then reports success
        /// or failure; an exception anywhere in between shows a warning box instead.
        /// </summary>
        public void ReadData()
        {
            bool flag = false;
            // Rows are cleared before the read, so a failed read leaves the list empty rather than
            // showing the previous rows.
            listView1.Items.Clear();
            try
            {
                // Presetting UnknownError means _ret cannot keep an older OK if Read throws before
                // returning.
                _ret = MODBUSRESULT.UnknownError;
                // Only an OK result lets loaddata decode Event_Action; any other result leaves the
                // list empty and the array as it is.
                _ret = frmLogin.objMCU.ASSOCIATE.Read();
                if (_ret == MODBUSRESULT.OK)
                {
                    // loaddata must run before the clear below, since it reads the entries that
                    // the clear zeroes.
                    loaddata();
                    // Zeroing here means the entries that putdata does not refill hold 0 instead
                    // of the values just read.
                    Array.Clear(frmLogin.objMCU.ASSOCIATE.Event_Action, 0, frmLogin.objMCU.ASSOCIATE.Event_Action.Length);
                    flag = true;
                }
                // The message form is shown modelessly with this form as its owner, so the method
                // returns without waiting for it to close.
                frmShowMsg frm = new frmShowMsg();
                if (flag)
                    frm.Msg = "读取成功(Read succeeded)...";
                else
                    frm.Msg = "读取失败(Read failed)...";
                frm.Show(this);
            }
            catch (Exception)
            {
                // Any exception from Read, loaddata or the message form lands here; in that case
                // Event_Action is not cleared.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format wrong)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Asks for confirmation, encodes the rows with putdata and sends them with
        /// ASSOCIATE.Write. Only when that returns OK does it call DEVICE_COF.Write_Save, and
        /// success is reported only if both return OK. Cancelling the prompt does nothing and shows
        /// no result message.
        /// </summary>
        public void WriteData()
        {
            bool flag = false;
            try
            {
                 if (MessageBox.Show(this, "是否写入(Sure to write in？)\n", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                 {
                    // putdata runs after the prompt, so cancelling leaves Event_Action untouched.
                    // If putdata throws because there are more than 40 rows, the write and the
                    // clear below are both skipped.
                    putdata();
                    // As in ReadData, UnknownError is preset so an exception from Write cannot
                    // leave an older OK in _ret.
                    _ret = MODBUSRESULT.UnknownError;
                    _ret = frmLogin.objMCU.ASSOCIATE.Write();
                    // The buffer is zeroed right after Write, whatever the result, so Event_Action
                    // never keeps the encoded rows and the list stays the only copy.
                    Array.Clear(frmLogin.objMCU.ASSOCIATE.Event_Action, 0, frmLogin.objMCU.ASSOCIATE.Event_Action.Length);
                    if (ret == MODBUSRESULT.OK)
                    {
                        // Write_Save is reached only after a successful Write and overwrites ret,
                        // so the final ret is the save result.
                        ret = frmLogin.objMCU.DEVICE_COF.Write_Save();
                        if (ret == MODBUSRESULT.OK)
                        {
                            flag = true;
                        }
                    }
                    // Reached for both outcomes once the user has confirmed; flag is true only
                    // when Write and Write_Save both returned OK.
                    frmShowMsg frm = new frmShowMsg();
                    if (flag)
                        frm.Msg = "写入成功(Write succeeded)...";
                    else
                        frm.Msg = "写入失败(Write failed)...";
                    frm.Show(this);
                }
            }
            catch (Exception)
            {
                // Besides the row-count case in putdata, this catches exceptions from Write,
                // Write_Save and the message form.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format wrong)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Builds the controls first, so every control exists before the resource and caption code
        /// below touches it.
        /// </summary>
        public IDD_ASSOCIATE()
        {
            InitializeComponent();
            // ApplyResource runs before the English overrides below, so those assignments decide
            // the captions when lang_flag is not "C".
            BaseClass.LocalizationManager.ApplyResource(this);
            // Only the fixed captions are switched here; the combo box lists are rebuilt per
            // language in IDD_ASSOCIATE_Load and comboBox1_SelectedIndexChanged.
            if (frmLogin.lang_flag != "C")
            {
                Read.Text = "Read";
                Write.Text = "Write";
                columnHeader2.Text = "Event";
                columnHeader1.Text = "Action";
                addbtn2.Text = "Clear";
                label4.Text = "Up to 40 custom logic relationships can be compiled at most.";
                deletebtn1.Text = "Delete";
                addbtn1.Text = "Add";
                label2.Text = "Execute action:";
                label1.Text = "Event:";
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
       
        }

        /// <summary>
        /// Replaces the event list with one chosen by language and by frmRTU.mdVersion_1, then
        /// selects the first event and action. Selecting the event fires
        /// comboBox1_SelectedIndexChanged, which rebuilds comboBox2 before its index is set.
        /// </summary>
        private void IDD_ASSOCIATE_Load(object sender, EventArgs e)
        {
            // Clearing first removes the items set in InitializeComponent, so the list ends up
            // holding exactly one of the four sets below.
            comboBox1.Items.Clear();
            if (frmLogin.lang_flag == "C")
            {
                // With mdVersion_1 equal to "S274-RTU" the list has 24 events, covering DI0 to DI3
                // only and no AI entries; any other value gets the 50-entry list with DI0 to DI7
                // and AI0 to AI5.
                if (frmRTU.mdVersion_1 == "S274-RTU")
                {
                    // Every entry here must match a case in putdata's Chinese event switch, or
                    // rows added from it are written with event 0.
                    comboBox1.Items.AddRange(new object[] {
                        "布防",
                        "撤防",                 
                        "DI0触发",
                        "DI1触发",
                        "DI2触发",
                        "DI3触发",
                        "DI0恢复",
                        "DI1恢复",
                        "DI2恢复",
                        "DI3恢复",
                        "DI0脉冲间隔报警",
                        "DI1脉冲间隔报警",
                        "DI2脉冲间隔报警",
                        "DI3脉冲间隔报警",
                        "DI0脉冲总数报警",
                        "DI1脉冲总数报警",
                        "DI2脉冲总数报警",
                        "DI3脉冲总数报警",
                        "温度高限报警",
                        "温度低限报警",
                        "温度报警恢复",
                        "湿度高限报警",
                        "湿度低限报警",
                        "湿度报警恢复"});
                }
                else
                {
                    // These texts equal loaddata's strings, so a row read back from the table and
                    // a row added from this list encode the same way.
                    comboBox1.Items.AddRange(new object[] {
                        "布防",
                        "撤防",                 
                        "DI0触发",
                        "DI1触发",
                        "DI2触发",
                        "DI3触发",
                        "DI4触发",
                        "DI5触发",
                        "DI6触发",
                        "DI7触发",
                        "DI0恢复",
                        "DI1恢复",
                        "DI2恢复",
                        "DI3恢复",
                        "DI4恢复",
                        "DI5恢复",
                        "DI6恢复",
                        "DI7恢复",
                        "DI0脉冲间隔报警",
                        "DI1脉冲间隔报警",
                        "DI2脉冲间隔报警",
                        "DI3脉冲间隔报警",
                        "DI0脉冲总数报警",
                        "DI1脉冲总数报警",
                        "DI2脉冲总数报警",
                        "DI3脉冲总数报警",
                        "AI0高限报警",
                        "AI0低限报警",
                        "AI0恢复",
                        "AI1高限报警",
                        "AI1低限报警",
                        "AI1恢复",
                        "AI2高限报警",
                        "AI2低限报警",
                        "AI2恢复",
                        "AI3高限报警",
                        "AI3低限报警",
                        "AI3恢复",
                        "AI4高限报警",
                        "AI4低限报警",
                        "AI4恢复",
                        "AI5高限报警",
                        "AI5低限报警",
                        "AI5恢复",
                        "温度高限报警",
                        "温度低限报警",
                        "温度报警恢复",
                        "湿度高限报警",
                        "湿度低限报警",
                        "湿度报警恢复"});
                }
            }
            else
            {
                // English counterpart of the split above, with the same 24 and 50 entries in the
                // same order, so indexes 0 and 1 are Arm and Disarm in every set.
                if (frmRTU.mdVersion_1 == "S274-RTU")
                {
                    comboBox1.Items.AddRange(new object[] {
                        "Arm",
                        "Disarm",                 
                        "DI0 Trigger",
                        "DI1 Trigger",
                        "DI2 Trigger",
                        "DI3 Trigger",
                        "DI0 Recovery",
                        "DI1 Recovery",
                        "DI2 Recovery",
                        "DI3 Recovery",
                        "DI0 Alarm of Pulse Interval",
                        "DI1 Alarm of Pulse Interval",
                        "DI2 Alarm of Pulse Interval",
                        "DI3 Alarm of Pulse Interval",
                        "DI0 Alarm of Pulse Total",
                        "DI1 Alarm of Pulse Total",
                        "DI2 Alarm of Pulse Total",
                        "DI3 Alarm of Pulse Total",
                        "Temp High Alarm",
                        "Temp Low Alarm",
                        "Temp Alarm Recovery",
                        "Hum High Alarm",
                        "Hum Low Alarm",
                        "Hum Alarm Recovery"});
                }
                else
                {
                    // Each English entry must equal the string that putdata's English event switch
                    // matches.
                    comboBox1.Items.AddRange(new object[] {
                        "Arm",
                        "Disarm",                 
                        "DI0 Trigger",
                        "DI1 Trigger",
                        "DI2 Trigger",
                        "DI3 Trigger",
                        "DI4 Trigger",
                        "DI5 Trigger",
                        "DI6 Trigger",
                        "DI7 Trigger",
                        "DI0 Recovery",
                        "DI1 Recovery",
                        "DI2 Recovery",
                        "DI3 Recovery",
                        "DI4 Recovery",
                        "DI5 Recovery",
                        "DI6 Recovery",
                        "DI7 Recovery",
                        "DI0 Alarm of Pulse Interval",
                        "DI1 Alarm of Pulse Interval",
                        "DI2 Alarm of Pulse Interval",
                        "DI3 Alarm of Pulse Interval",
                        "DI0 Alarm of Pulse Total",
                        "DI1 Alarm of Pulse Total",
                        "DI2 Alarm of Pulse Total",
                        "DI3 Alarm of Pulse Total",
                        "AI0 High Alarm",
                        "AI0 Low Alarm",
                        "AI0 Recovery",
                        "AI1 High Alarm",
                        "AI1 Low Alarm",
                        "AI1 Recovery",
                        "AI2 High Alarm",
                        "AI2 Low Alarm",
                        "AI2 Recovery",
                        "AI3 High Alarm",
                        "AI3 Low Alarm",
                        "AI3 Recovery",
                        "AI4 High Alarm",
                        "AI4 Low Alarm",
                        "AI4 Recovery",
                        "AI5 High Alarm",
                        "AI5 Low Alarm",
                        "AI5 Recovery",
                        "Temp High Alarm",
                        "Temp Low Alarm",
                        "Temp Alarm Recovery",
                        "Hum High Alarm",
                        "Hum Low Alarm",
                        "Hum Alarm Recovery"});
                }
            }
            // Setting index 0 raises comboBox1_SelectedIndexChanged, which loads comboBox2 with
            // the shorter action list used for the first two events.
            comboBox1.SelectedIndex = 0;
            // comboBox2 has just been rebuilt by the handler, which already picked index 0 because
            // comboBox2 had no earlier text, so this line keeps that first entry selected.
            comboBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// Greys out the clicked button while ReadData runs on the UI thread and enables it again
        /// afterwards. ReadData catches its own exceptions, so the button is re-enabled after a
        /// failure too.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            ReadData();
            btn.Enabled = true;
        }

        /// <summary>
        /// Write counterpart of Read_Click, using the same disable, run and re-enable pattern
        /// around WriteData.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            WriteData();
            btn.Enabled = true;
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler wired to the Read button; it disables the button, reads, and re-enables it once
        /// ReadData returns.
        /// </summary>
        private void Read_Click_1(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            ReadData();
            btn.Enabled = true;
        }

        /// <summary>
        /// Handler wired to the Write button; the button stays disabled through the confirmation
        /// prompt and the whole write.
        /// </summary>
        private void Write_Click_1(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;
            WriteData();
            btn.Enabled = true;
        }

        /// <summary>
        /// Adds one row from the current texts of both combo boxes, event first, which is the
        /// layout putdata reads. The list accepts duplicates and any count; the 40-row bound
        /// applies only when putdata encodes the rows.
        /// </summary>
        private void addbtn1_Click(object sender, EventArgs e)
        {
            ListViewItem t1 = new ListViewItem(comboBox1.Text);
            t1.SubItems.Add(comboBox2.Text);
            listView1.Items.Add(t1);
        }

        /// <summary>
        /// Removes only the first selected row. MultiSelect is left at its default, which allows
        /// several selected rows, and any others stay.
        /// </summary>
        private void deletebtn1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].Remove();
            }
        }

        /// <summary>
        /// Empties the list only; Event_Action and the stored table change only when WriteData
        /// runs, and with no rows putdata then encodes no entries.
        /// </summary>
        private void addbtn2_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
        }

        /// <summary>
        /// deletebtn1_Click reads the selection directly, so nothing is tracked when it changes.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the action list whenever the event changes. Indexes 0 and 1, the first two
        /// entries of every comboBox1 set, get a 13-entry list without Reboot, Arm and Disarm, and
        /// every other event gets the full 16-entry list. The earlier chosen action is kept when
        /// the new list contains it.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            // The old action text is captured before Items.Clear, because the clear leaves
            // comboBox2 with no selection and an empty Text.
            string item = comboBox2.Text;
            // The index, not the text, decides the branch; this works because all four event sets
            // begin with the same arm and disarm pair.
            if (cmb.SelectedIndex == 0 || cmb.SelectedIndex == 1)
            {
                bool flag = true;
                if (frmLogin.lang_flag == "C")
                {
                    string[] comboxitem = { "所有继电器闭合", "所有继电器断开", "继电器0断开", "继电器0闭合", "继电器1断开", "继电器1闭合", "继电器2断开", "继电器2闭合", "继电器3断开", "继电器3闭合",
                    "GPRS上线","用作开门","用作警号"};
                    comboBox2.Items.Clear();
                    comboBox2.Items.AddRange(comboxitem);
                    // Looks up the earlier action in the new list; if Reboot was selected before,
                    // for example, no match is found and flag stays true.
                    for (int i = 0; i < comboxitem.Length; i++)
                    {
                        if (comboxitem[i] == item)
                        {
                            comboBox2.SelectedIndex = i;
                            flag = false;
                        }

                    }
                    // Falls back to the first entry when the old action is missing from this list,
                    // so comboBox2 is never left empty on this branch.
                    if (flag)
                    {
                        comboBox2.SelectedIndex = 0;
                    }
                }
                else
                {
                    string[] comboxitem = { "All DO Close", "All DO Open", "DO0 Open", "DO0 Close", "DO1 Open", "DO1 Close", "DO2 Open", "DO2 Close", "DO3 Open", "DO3 Close",
                    "GPRS online","Open door","Siren"};
                    comboBox2.Items.Clear();
                    comboBox2.Items.AddRange(comboxitem);
                    for (int i = 0; i < comboxitem.Length; i++)
                    {
                        if (comboxitem[i] == item)
                        {
                            comboBox2.SelectedIndex = i;
                            flag = false;
                        }

                    }
                    if (flag)
                    {
                        comboBox2.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // The full list contains every entry of the 13-entry list, so an earlier action is
                // always found again. There is no fallback, and an earlier empty Text leaves
                // comboBox2 without a selection.
                if (frmLogin.lang_flag == "C")
                {
                    string[] comboxitem = {"重启", "所有继电器闭合", "所有继电器断开", "继电器0断开", "继电器0闭合", "继电器1断开", "继电器1闭合", "继电器2断开", "继电器2闭合", "继电器3断开", "继电器3闭合",
                    "布防", "撤防","GPRS上线","用作开门","用作警号"};
                    comboBox2.Items.Clear();
                    comboBox2.Items.AddRange(comboxitem);
                    // Each match sets the index; the texts are distinct, so at most one assignment
                    // happens.
                    for (int i = 0; i < comboxitem.Length; i++)
                    {
                        if (comboxitem[i] == item)
                        {
                            comboBox2.SelectedIndex = i;
                        }
                    }
                }
                else
                {
                    string[] comboxitem = {"Reboot", "All DO Close", "All DO Open", "DO0 Open", "DO0 Close", "DO1 Open", "DO1 Close", "DO2 Open", "DO2 Close", "DO3 Open", "DO3 Close",
                    "Arm", "Disarm","GPRS online","Open door","Siren"};
                    comboBox2.Items.Clear();
                    comboBox2.Items.AddRange(comboxitem);
                    for (int i = 0; i < comboxitem.Length; i++)
                    {
                        if (comboxitem[i] == item)
                        {
                            comboBox2.SelectedIndex = i;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// addbtn1_Click reads comboBox2.Text at the moment of the click, so no state is kept here.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
