/*
 * Copies the analog-input trigger settings held in the shared record frmLogin.objMCU.AINTRIGGER
 * into the controls of this form, for eight channels, and computes nothing beyond decoding. Packed
 * status words are split into nibbles that choose a combo-box index and three check boxes. Text
 * arrays go straight into name boxes. Limits stored as split 32-bit signed counts of hundredths
 * are rebuilt into decimals. Time values are copied with ToString. Each call overwrites what the
 * controls show, so calling it again after the record changes redraws the form from the record.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace MelroVo
{
    public partial class IDD_AINTRIGGER : Form
    {
        /// <summary>
        /// Works top to bottom with no branching on state, only on sign bits, and reads nothing
        /// from the controls it writes. Every element read must exist: an array with fewer than
        /// eight entries (or fewer than six for the range arrays) throws an index exception partway
        /// through, leaving the controls already written updated and the rest stale.
        /// </summary>
        public void loaddata()
        {
            // Range boxes 7 and 8 get fixed text here because the decoding further down reads the
            // maximum and minimum arrays only at indices 0 to 5, so these four boxes are never
            // filled from the device record.
            Maxrange7.Text = "100";
            Minrange7.Text = "0";
            Maxrange8.Text = "80";
            Minrange8.Text = "-40";
            // The low nibble of each status word selects the acquisition type, and % 4 keeps the
            // index in 0..3: a nibble of 6 gives 6 % 4 = 2 instead of an out-of-range index. This
            // still needs each combo box to hold at least four items, or setting SelectedIndex
            // throws.
            Acqtype1.SelectedIndex = (frmLogin.objMCU.AINTRIGGER.AIN_Status[0] & 0x0f) % 4;
            Acqtype2.SelectedIndex = (frmLogin.objMCU.AINTRIGGER.AIN_Status[1] & 0x0f) % 4;
            Acqtype3.SelectedIndex = (frmLogin.objMCU.AINTRIGGER.AIN_Status[2] & 0x0f) % 4;
            Acqtype4.SelectedIndex = (frmLogin.objMCU.AINTRIGGER.AIN_Status[3] & 0x0f) % 4;
            Acqtype5.SelectedIndex = (frmLogin.objMCU.AINTRIGGER.AIN_Status[4] & 0x0f) % 4;
            Acqtype6.SelectedIndex = (frmLogin.objMCU.AINTRIGGER.AIN_Status[5] & 0x0f) % 4;
            // Control 7 reads element 7 and control 8 reads element 6. The same crossover is used
            // for every per-channel array in this method, so any edit must keep each control
            // paired with the same element as its neighbours in the same row.
            Acqtype7.SelectedIndex = (frmLogin.objMCU.AINTRIGGER.AIN_Status[7] & 0x0f) % 4;
            Acqtype8.SelectedIndex = (frmLogin.objMCU.AINTRIGGER.AIN_Status[6] & 0x0f) % 4;
            // Bits 4 to 7 of the status word set the reset-alarm box, and any set bit in that
            // nibble checks it: 0x0010 and 0x00F0 both check it, while 0x000F leaves it clear
            // because only the type nibble is set.
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[0] & 0xf0) > 0)
                Resalarm1.Checked = true;
            else
                Resalarm1.Checked = false;
            // Each channel is tested against its own status element only, so one channel's flags
            // never affect another channel's boxes.
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[1] & 0xf0) > 0)
                Resalarm2.Checked = true;
            else
                Resalarm2.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[2] & 0xf0) > 0)
                Resalarm3.Checked = true;
            else
                Resalarm3.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[3] & 0xf0) > 0)
                Resalarm4.Checked = true;
            else
                Resalarm4.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[4] & 0xf0) > 0)
                Resalarm5.Checked = true;
            else
                Resalarm5.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[5] & 0xf0) > 0)
                Resalarm6.Checked = true;
            else
                Resalarm6.Checked = false;
            // Reset-alarm box 7 reads element 7, matching Acqtype7, and box 8 below reads element
            // 6.
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[7] & 0xf0) > 0)
                Resalarm7.Checked = true;
            else
                Resalarm7.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[6] & 0xf0) > 0)
                Resalarm8.Checked = true;
            else
                Resalarm8.Checked = false;
            // Bits 8 to 11 set the sound box. Worked example for a status word of 0x1203: type
            // index 3 % 4 = 3, reset alarm clear (0x1203 & 0xF0 = 0), sound checked (0x1203 &
            // 0xF00 = 0x200), and hour checked (0x1203 & 0xF000 = 0x1000).
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[0] & 0xf00) > 0)
                Sound1.Checked = true;
            else
                Sound1.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[1] & 0xf00) > 0)
                Sound2.Checked = true;
            else
                Sound2.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[2] & 0xf00) > 0)
                Sound3.Checked = true;
            else
                Sound3.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[3] & 0xf00) > 0)
                Sound4.Checked = true;
            else
                Sound4.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[4] & 0xf00) > 0)
                Sound5.Checked = true;
            else
                Sound5.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[5] & 0xf00) > 0)
                Sound6.Checked = true;
            else
                Sound6.Checked = false;
            // Sound box 7 takes element 7 and sound box 8 takes element 6, the same crossover as
            // the other rows.
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[7] & 0xf00) > 0)
                Sound7.Checked = true;
            else
                Sound7.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[6] & 0xf00) > 0)
                Sound8.Checked = true;
            else
                Sound8.Checked = false;
            // Bits 12 to 15 set the hour box. Together the four masks cover only the lowest 16
            // bits of a status word, so any higher bits have no effect on this form.
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[0] & 0xf000) > 0)
                Hour1.Checked = true;
            else
                Hour1.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[1] & 0xf000) > 0)
                Hour2.Checked = true;
            else
                Hour2.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[2] & 0xf000) > 0)
                Hour3.Checked = true;
            else
                Hour3.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[3] & 0xf000) > 0)
                Hour4.Checked = true;
            else
                Hour4.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[4] & 0xf000) > 0)
                Hour5.Checked = true;
            else
                Hour5.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[5] & 0xf000) > 0)
                Hour6.Checked = true;
            else
                Hour6.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[7] & 0xf000) > 0)
                Hour7.Checked = true;
            else
                Hour7.Checked = false;
            if ((frmLogin.objMCU.AINTRIGGER.AIN_Status[6] & 0xf000) > 0)
                Hour8.Checked = true;
            else
                Hour8.Checked = false;
            // Recovery texts are copied as they are into ChaName21 to ChaName28, with no trimming
            // or length limit. The name boxes are grouped by number: 1 to 8 hold high texts, 11 to
            // 18 low texts and 21 to 28 recovery texts.
            ChaName21.Text = frmLogin.objMCU.AINTRIGGER.AinRecovery[0];
            ChaName22.Text = frmLogin.objMCU.AINTRIGGER.AinRecovery[1];
            ChaName23.Text = frmLogin.objMCU.AINTRIGGER.AinRecovery[2];
            ChaName24.Text = frmLogin.objMCU.AINTRIGGER.AinRecovery[3];
            ChaName25.Text = frmLogin.objMCU.AINTRIGGER.AinRecovery[4];
            ChaName26.Text = frmLogin.objMCU.AINTRIGGER.AinRecovery[5];
            ChaName27.Text = frmLogin.objMCU.AINTRIGGER.AinRecovery[7];
            ChaName28.Text = frmLogin.objMCU.AINTRIGGER.AinRecovery[6];
            // Low-side texts fill ChaName11 to ChaName18, with box 17 taking element 7 and box 18
            // taking element 6.
            ChaName11.Text = frmLogin.objMCU.AINTRIGGER.AinLow[0];
            ChaName12.Text = frmLogin.objMCU.AINTRIGGER.AinLow[1];
            ChaName13.Text = frmLogin.objMCU.AINTRIGGER.AinLow[2];
            ChaName14.Text = frmLogin.objMCU.AINTRIGGER.AinLow[3];
            ChaName15.Text = frmLogin.objMCU.AINTRIGGER.AinLow[4];
            ChaName16.Text = frmLogin.objMCU.AINTRIGGER.AinLow[5];
            ChaName17.Text = frmLogin.objMCU.AINTRIGGER.AinLow[7];
            ChaName18.Text = frmLogin.objMCU.AINTRIGGER.AinLow[6];
            // High-side texts fill ChaName1 to ChaName8, using the same channel-to-element pairing
            // as the other two rows.
            ChaName1.Text = frmLogin.objMCU.AINTRIGGER.AinHigh[0];
            ChaName2.Text = frmLogin.objMCU.AINTRIGGER.AinHigh[1];
            ChaName3.Text = frmLogin.objMCU.AINTRIGGER.AinHigh[2];
            ChaName4.Text = frmLogin.objMCU.AINTRIGGER.AinHigh[3];
            ChaName5.Text = frmLogin.objMCU.AINTRIGGER.AinHigh[4];
            ChaName6.Text = frmLogin.objMCU.AINTRIGGER.AinHigh[5];
            ChaName7.Text = frmLogin.objMCU.AINTRIGGER.AinHigh[7];
            ChaName8.Text = frmLogin.objMCU.AINTRIGGER.AinHigh[6];
            // Confirmation times are shown as their ToString form with no unit or scaling, so the
            // box holds the stored number exactly.
            ConTime1.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[0].ToString();
            ConTime2.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[1].ToString();
            ConTime3.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[2].ToString();
            ConTime4.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[3].ToString();
            ConTime5.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[4].ToString();
            ConTime6.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[5].ToString();
            ConTime7.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[7].ToString();
            ConTime8.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[6].ToString();
            // value, d and tp are scratch space shared by every decode block below. Each block
            // assigns them before reading them, so nothing carries over from one channel to the
            // next.
            decimal value;
            decimal d;
            uint tp;

          
            // Bit 15 of the high half is the sign bit of the combined 32-bit value. When it is
            // set, the pair holds a negative number in two's complement and takes this branch.
            if ((frmLogin.objMCU.AINTRIGGER.MaximumH[0] & 0x8000) == 0x8000)
            {
                // Joins the halves as high shifted 16 bits plus low; for example, high 0xFFFF and
                // low 0xFF38 give 0xFFFFFF38.
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumH[0]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumL[0]));
                // ~(tp - 1) is two's-complement negation and yields the magnitude: 0xFFFFFF38 - 1
                // = 0xFFFFFF37, inverted to 0x000000C8 = 200. The uint result converts to decimal
                // implicitly. tp is at least 0x80000000 on this branch, so the subtraction cannot
                // wrap.
                d = ~(tp - 1);
                // Values are stored in hundredths, so 200 becomes 2 and the box shows "-2".
                // Decimal division keeps exact cents, so a magnitude of 12345 gives 123.45 with no
                // binary rounding.
                value = d / 100;
                // The sign is added as text because d holds only the non-negative magnitude.
                Maxrange1.Text = "-" + value.ToString();
            }
            else
            {
                // With bit 15 clear, the combined value stays below 0x80000000 and is read as a
                // plain positive count; for example, high 0x0001 and low 0x86A0 give 100000, shown
                // as 1000.
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MaximumH[0] << 16) + frmLogin.objMCU.AINTRIGGER.MaximumL[0])) / 100;
                // value.ToString() uses the current culture, so the decimal separator shown
                // follows the machine's regional settings.
                Maxrange1.Text = value.ToString();
            }


            // Same decode for channel 2. High 0xFFFF with low 0xFFFF gives tp = 0xFFFFFFFF, a
            // magnitude of 1 and the text "-0.01", the smallest negative value the encoding can
            // hold.
            if ((frmLogin.objMCU.AINTRIGGER.MaximumH[1] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumH[1]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumL[1]));
                d = ~(tp - 1);
                value = d / 100;
                Maxrange2.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MaximumH[1] << 16) + frmLogin.objMCU.AINTRIGGER.MaximumL[1])) / 100;
                Maxrange2.Text = value.ToString();
            }


            // The largest negative magnitude comes from high 0x8000 and low 0: ~(0x7FFFFFFF) =
            // 0x80000000 = 2147483648 hundredths, shown as "-21474836.48".
            if ((frmLogin.objMCU.AINTRIGGER.MaximumH[2] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumH[2]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumL[2]));
                d = ~(tp - 1);
                value = d / 100;
                Maxrange3.Text = "-" + value.ToString();
            }
            else
            {
                // A pair of zeros takes this branch and shows "0". A negative zero cannot occur,
                // because the negative branch needs bit 15 set.
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MaximumH[2] << 16) + frmLogin.objMCU.AINTRIGGER.MaximumL[2])) / 100;
                Maxrange3.Text = value.ToString();
            }

            // The maximum for channel 4 is decoded the same way; only the index and the target box
            // change from block to block.
            if ((frmLogin.objMCU.AINTRIGGER.MaximumH[3] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumH[3]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumL[3]));
                d = ~(tp - 1);
                value = d / 100;
                Maxrange4.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MaximumH[3] << 16) + frmLogin.objMCU.AINTRIGGER.MaximumL[3])) / 100;
                Maxrange4.Text = value.ToString();
            }


            // Channel 5 maximum; the high half alone decides the sign, whatever the low half
            // holds.
            if ((frmLogin.objMCU.AINTRIGGER.MaximumH[4] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumH[4]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumL[4]));
                d = ~(tp - 1);
                value = d / 100;
                Maxrange5.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MaximumH[4] << 16) + frmLogin.objMCU.AINTRIGGER.MaximumL[4])) / 100;
                Maxrange5.Text = value.ToString();
            }


            // Channel 6 maximum is the last one decoded. Range boxes 7 and 8 keep the fixed text
            // set at the top of the method.
            if ((frmLogin.objMCU.AINTRIGGER.MaximumH[5] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumH[5]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MaximumL[5]));
                d = ~(tp - 1);
                value = d / 100;
                Maxrange6.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MaximumH[5] << 16) + frmLogin.objMCU.AINTRIGGER.MaximumL[5])) / 100;
                Maxrange6.Text = value.ToString();
            }

            // Minimum values use the same split signed-hundredths encoding and fill Minrange1 to
            // Minrange6 from indices 0 to 5.
            if ((frmLogin.objMCU.AINTRIGGER.MinValueH[0] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueH[0]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueL[0]));
                d = ~(tp - 1);
                value = d / 100;
                Minrange1.Text = "-" + value.ToString();
            }
            else
            {
                // Example: high 0 and low 0x0FA0 give 4000 hundredths, shown as 40.
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MinValueH[0] << 16) + frmLogin.objMCU.AINTRIGGER.MinValueL[0])) / 100;
                Minrange1.Text = value.ToString();
            }


            // Channel 2 minimum; high 0xFFFF and low 0xF060 give tp 0xFFFFF060, magnitude 0xFA0 =
            // 4000, shown as "-40".
            if ((frmLogin.objMCU.AINTRIGGER.MinValueH[1] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueH[1]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueL[1]));
                d = ~(tp - 1);
                value = d / 100;
                Minrange2.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MinValueH[1] << 16) + frmLogin.objMCU.AINTRIGGER.MinValueL[1])) / 100;
                Minrange2.Text = value.ToString();
            }


            // Channel 3 minimum, decoded independently of its maximum; nothing here checks that
            // the minimum lies below the maximum.
            if ((frmLogin.objMCU.AINTRIGGER.MinValueH[2] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueH[2]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueL[2]));
                d = ~(tp - 1);
                value = d / 100;
                Minrange3.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MinValueH[2] << 16) + frmLogin.objMCU.AINTRIGGER.MinValueL[2])) / 100;
                Minrange3.Text = value.ToString();
            }

            // Channel 4 minimum, same two-branch decode.
            if ((frmLogin.objMCU.AINTRIGGER.MinValueH[3] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueH[3]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueL[3]));
                d = ~(tp - 1);
                value = d / 100;
                Minrange4.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MinValueH[3] << 16) + frmLogin.objMCU.AINTRIGGER.MinValueL[3])) / 100;
                Minrange4.Text = value.ToString();
            }


            // Channel 5 minimum.
            if ((frmLogin.objMCU.AINTRIGGER.MinValueH[4] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueH[4]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueL[4]));
                d = ~(tp - 1);
                value = d / 100;
                Minrange5.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MinValueH[4] << 16) + frmLogin.objMCU.AINTRIGGER.MinValueL[4])) / 100;
                Minrange5.Text = value.ToString();
            }

            // Channel 6 minimum is the last; Minrange7 and Minrange8 keep their fixed text.
            if ((frmLogin.objMCU.AINTRIGGER.MinValueH[5] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueH[5]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.MinValueL[5]));
                d = ~(tp - 1);
                value = d / 100;
                Minrange6.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.MinValueH[5] << 16) + frmLogin.objMCU.AINTRIGGER.MinValueL[5])) / 100;
                Minrange6.Text = value.ToString();
            }

            // Upper limits are decoded for all eight elements, unlike the range arrays, and go to
            // uplimit1 to uplimit8 using the same sign and hundredths rules.
            if ((frmLogin.objMCU.AINTRIGGER.High_limitH[0] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitH[0]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitL[0]));
                d = ~(tp - 1);
                value = d / 100;
                uplimit1.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.High_limitH[0] << 16) + frmLogin.objMCU.AINTRIGGER.High_limitL[0])) / 100;
                uplimit1.Text = value.ToString();
            }


            // Channel 2 upper limit; for example, high 0 and low 0x1388 give 5000, shown as 50.
            if ((frmLogin.objMCU.AINTRIGGER.High_limitH[1] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitH[1]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitL[1]));
                d = ~(tp - 1);
                value = d / 100;
                uplimit2.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.High_limitH[1] << 16) + frmLogin.objMCU.AINTRIGGER.High_limitL[1])) / 100;
                uplimit2.Text = value.ToString();
            }


            // Channel 3 upper limit.
            if ((frmLogin.objMCU.AINTRIGGER.High_limitH[2] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitH[2]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitL[2]));
                d = ~(tp - 1);
                value = d / 100;
                uplimit3.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.High_limitH[2] << 16) + frmLogin.objMCU.AINTRIGGER.High_limitL[2])) / 100;
                uplimit3.Text = value.ToString();
            }

            // Channel 4 upper limit.
            if ((frmLogin.objMCU.AINTRIGGER.High_limitH[3] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitH[3]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitL[3]));
                d = ~(tp - 1);
                value = d / 100;
                uplimit4.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.High_limitH[3] << 16) + frmLogin.objMCU.AINTRIGGER.High_limitL[3])) / 100;
                uplimit4.Text = value.ToString();
            }


            // Channel 5 upper limit.
            if ((frmLogin.objMCU.AINTRIGGER.High_limitH[4] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitH[4]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitL[4]));
                d = ~(tp - 1);
                value = d / 100;
                uplimit5.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.High_limitH[4] << 16) + frmLogin.objMCU.AINTRIGGER.High_limitL[4])) / 100;
                uplimit5.Text = value.ToString();
            }


            // Channel 6 upper limit.
            if ((frmLogin.objMCU.AINTRIGGER.High_limitH[5] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitH[5]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitL[5]));
                d = ~(tp - 1);
                value = d / 100;
                uplimit6.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.High_limitH[5] << 16) + frmLogin.objMCU.AINTRIGGER.High_limitL[5])) / 100;
                uplimit6.Text = value.ToString();
            }

            // Element 6 fills uplimit8, following the crossover used for the status, text and time
            // rows.
            if ((frmLogin.objMCU.AINTRIGGER.High_limitH[6] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitH[6]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitL[6]));
                d = ~(tp - 1);
                value = d / 100;
                uplimit8.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.High_limitH[6] << 16) + frmLogin.objMCU.AINTRIGGER.High_limitL[6])) / 100;
                uplimit8.Text = value.ToString();
            }


            // Element 7 fills uplimit7.
            if ((frmLogin.objMCU.AINTRIGGER.High_limitH[7] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitH[7]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.High_limitL[7]));
                d = ~(tp - 1);
                value = d / 100;
                uplimit7.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.High_limitH[7] << 16) + frmLogin.objMCU.AINTRIGGER.High_limitL[7])) / 100;
                uplimit7.Text = value.ToString();
            }


            // Lower limits follow the same decode and fill downlimit1 to downlimit8. Nothing here
            // compares them with the upper limits, so a lower limit above the upper one is shown
            // as stored.
            if ((frmLogin.objMCU.AINTRIGGER.Low_limitH[0] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitH[0]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitL[0]));
                d = ~(tp - 1);
                value = d / 100;
                downlimit1.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.Low_limitH[0] << 16) + frmLogin.objMCU.AINTRIGGER.Low_limitL[0])) / 100;
                downlimit1.Text = value.ToString();
            }


            // Channel 2 lower limit.
            if ((frmLogin.objMCU.AINTRIGGER.Low_limitH[1] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitH[1]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitL[1]));
                d = ~(tp - 1);
                value = d / 100;
                downlimit2.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.Low_limitH[1] << 16) + frmLogin.objMCU.AINTRIGGER.Low_limitL[1])) / 100;
                downlimit2.Text = value.ToString();
            }


            // Channel 3 lower limit.
            if ((frmLogin.objMCU.AINTRIGGER.Low_limitH[2] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitH[2]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitL[2]));
                d = ~(tp - 1);
                value = d / 100;
                downlimit3.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.Low_limitH[2] << 16) + frmLogin.objMCU.AINTRIGGER.Low_limitL[2])) / 100;
                downlimit3.Text = value.ToString();
            }

            // Channel 4 lower limit.
            if ((frmLogin.objMCU.AINTRIGGER.Low_limitH[3] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitH[3]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitL[3]));
                d = ~(tp - 1);
                value = d / 100;
                downlimit4.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.Low_limitH[3] << 16) + frmLogin.objMCU.AINTRIGGER.Low_limitL[3])) / 100;
                downlimit4.Text = value.ToString();
            }


            // Channel 5 lower limit.
            if ((frmLogin.objMCU.AINTRIGGER.Low_limitH[4] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitH[4]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitL[4]));
                d = ~(tp - 1);
                value = d / 100;
                downlimit5.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.Low_limitH[4] << 16) + frmLogin.objMCU.AINTRIGGER.Low_limitL[4])) / 100;
                downlimit5.Text = value.ToString();
            }

            // Channel 6 lower limit.
            if ((frmLogin.objMCU.AINTRIGGER.Low_limitH[5] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitH[5]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitL[5]));
                d = ~(tp - 1);
                value = d / 100;
                downlimit6.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.Low_limitH[5] << 16) + frmLogin.objMCU.AINTRIGGER.Low_limitL[5])) / 100;
                downlimit6.Text = value.ToString();
            }

            // Element 6 fills downlimit8, matching uplimit8.
            if ((frmLogin.objMCU.AINTRIGGER.Low_limitH[6] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitH[6]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitL[6]));
                d = ~(tp - 1);
                value = d / 100;
                downlimit8.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.Low_limitH[6] << 16) + frmLogin.objMCU.AINTRIGGER.Low_limitL[6])) / 100;
                downlimit8.Text = value.ToString();
            }


            // Element 7 fills downlimit7, matching uplimit7.
            if ((frmLogin.objMCU.AINTRIGGER.Low_limitH[7] & 0x8000) == 0x8000)
            {
                tp = Convert.ToUInt32((Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitH[7]) << 16) + Convert.ToUInt32(frmLogin.objMCU.AINTRIGGER.Low_limitL[7]));
                d = ~(tp - 1);
                value = d / 100;
                downlimit7.Text = "-" + value.ToString();
            }
            else
            {
                value = Convert.ToDecimal(Convert.ToUInt32((frmLogin.objMCU.AINTRIGGER.Low_limitH[7] << 16) + frmLogin.objMCU.AINTRIGGER.Low_limitL[7])) / 100;
                downlimit7.Text = value.ToString();
            }



            ConTime1.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[0].ToString();
            ConTime2.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[1].ToString();
            ConTime3.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[2].ToString();
            ConTime4.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[3].ToString();
            ConTime5.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[4].ToString();
            ConTime6.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[5].ToString();
            ConTime7.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[7].ToString();
            ConTime8.Text = frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[6].ToString();
            // The TransTime values go to TransTimeBox1 to TransTimeBox8 as plain ToString text,
            // with box 7 taking element 7 and box 8 taking element 6.
            TransTimeBox1.Text = frmLogin.objMCU.AINTRIGGER.TransTime[0].ToString();
            TransTimeBox2.Text = frmLogin.objMCU.AINTRIGGER.TransTime[1].ToString();
            TransTimeBox3.Text = frmLogin.objMCU.AINTRIGGER.TransTime[2].ToString();
            TransTimeBox4.Text = frmLogin.objMCU.AINTRIGGER.TransTime[3].ToString();
            TransTimeBox5.Text = frmLogin.objMCU.AINTRIGGER.TransTime[4].ToString();
            TransTimeBox6.Text = frmLogin.objMCU.AINTRIGGER.TransTime[5].ToString();
            TransTimeBox7.Text = frmLogin.objMCU.AINTRIGGER.TransTime[7].ToString();
            TransTimeBox8.Text = frmLogin.objMCU.AINTRIGGER.TransTime[6].ToString();
            // The Trans_Times values fill the TransTimesBox row with the same pairing. These are
            // the last writes, so after this line every control this method touches reflects the
            // record.
            TransTimesBox1.Text = frmLogin.objMCU.AINTRIGGER.Trans_Times[0].ToString();
            TransTimesBox2.Text = frmLogin.objMCU.AINTRIGGER.Trans_Times[1].ToString();
            TransTimesBox3.Text = frmLogin.objMCU.AINTRIGGER.Trans_Times[2].ToString();
            TransTimesBox4.Text = frmLogin.objMCU.AINTRIGGER.Trans_Times[3].ToString();
            TransTimesBox5.Text = frmLogin.objMCU.AINTRIGGER.Trans_Times[4].ToString();
            TransTimesBox6.Text = frmLogin.objMCU.AINTRIGGER.Trans_Times[5].ToString();
            TransTimesBox7.Text = frmLogin.objMCU.AINTRIGGER.Trans_Times[7].ToString();
            TransTimesBox8.Text = frmLogin.objMCU.AINTRIGGER.Trans_Times[6].ToString();
        }
    }

}
