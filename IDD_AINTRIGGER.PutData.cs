/*
 * Copies the analog-input trigger settings entered on this form into the AINTRIGGER block of the
 * shared frmLogin.objMCU object, one array slot per channel. For each channel it packs a combo
 * index and three check boxes into one status word, copies three text labels, and parses a confirm
 * time. It also turns signed decimal limit entries into a high and a low 16-bit word holding
 * hundredths: range maxima and minima for six channels, and high and low limits for eight. The
 * writes run top to bottom with no validation first, so an exception from any Convert or Substring
 * call stops the method with earlier slots already overwritten and later ones left as they were.
 * Control row 7 always goes to slot 7 and row 8 to slot 6.
 */
using System;
using System.Windows.Forms;

namespace MelroVo
{
	public partial class IDD_AINTRIGGER : Form
	{
		/// <summary>
		/// Only writes into the shared object and returns nothing. Whatever later reads AINTRIGGER
		/// sees the form's values only after this has run to the end without throwing.
		/// </summary>
		private void putdata()
		{
			// status is built in an int and narrowed at the end. The four fields sit at bits 0, 4,
			// 8 and 12, so with an index up to 15 the largest sum is 15 + 16 + 256 + 4096 = 4383,
			// well inside a UInt16.
			int status = 0;
			// SelectedIndex fills the low nibble only while it stays in 0 to 15; a larger index
			// would spill into the Resalarm bit. With no selection it is -1, and Convert.ToUInt16
			// throws OverflowException for any negative total.
			status += Acqtype1.SelectedIndex;
			// Convert.ToUInt16(bool) yields 1 or 0, so each check box adds its shifted bit or
			// nothing. Example: index 2 with Resalarm and Hour checked and Sound clear gives 2 +
			// 16 + 0 + 4096 = 4114, hex 0x1012.
			status += Convert.ToUInt16(Resalarm1.Checked) << 4;
			status += Convert.ToUInt16(Sound1.Checked) << 8;
			status += Convert.ToUInt16(Hour1.Checked) << 12;
			// The first row of controls fills slot 0. The same pack-then-store sequence repeats
			// below for each row, with a different slot each time.
			frmLogin.objMCU.AINTRIGGER.AIN_Status[0] = Convert.ToUInt16(status);
			// The two-interval alarm time is not read from the form; every slot this method
			// touches is set to 0.
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[0] = 0;
			// status must be cleared before each channel, because the next channel's fields are
			// added to it rather than assigned.
			status = 0;
			status += Acqtype2.SelectedIndex;
			status += Convert.ToUInt16(Resalarm2.Checked) << 4;
			status += Convert.ToUInt16(Sound2.Checked) << 8;
			status += Convert.ToUInt16(Hour2.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[1] = Convert.ToUInt16(status);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[1] = 0;
			status = 0;
			status += Acqtype3.SelectedIndex;
			status += Convert.ToUInt16(Resalarm3.Checked) << 4;
			status += Convert.ToUInt16(Sound3.Checked) << 8;
			status += Convert.ToUInt16(Hour3.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[2] = Convert.ToUInt16(status);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[2] = 0;
			status = 0;
			status += Acqtype4.SelectedIndex;
			status += Convert.ToUInt16(Resalarm4.Checked) << 4;
			status += Convert.ToUInt16(Sound4.Checked) << 8;
			status += Convert.ToUInt16(Hour4.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[3] = Convert.ToUInt16(status);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[3] = 0;
			status = 0;
			status += Acqtype5.SelectedIndex;
			status += Convert.ToUInt16(Resalarm5.Checked) << 4;
			status += Convert.ToUInt16(Sound5.Checked) << 8;
			status += Convert.ToUInt16(Hour5.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[4] = Convert.ToUInt16(status);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[4] = 0;
			status = 0;
			status += Acqtype6.SelectedIndex;
			status += Convert.ToUInt16(Resalarm6.Checked) << 4;
			status += Convert.ToUInt16(Sound6.Checked) << 8;
			status += Convert.ToUInt16(Hour6.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[5] = Convert.ToUInt16(status);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[5] = 0;
			status = 0;
			status += Acqtype7.SelectedIndex;
			status += Convert.ToUInt16(Resalarm7.Checked) << 4;
			status += Convert.ToUInt16(Sound7.Checked) << 8;
			status += Convert.ToUInt16(Hour7.Checked) << 12;
			// Row 7's controls land in slot 7, and row 8's go to slot 6 below. Every eight-slot
			// array in this method uses the same crossing, so a new eight-channel field must
			// follow it to stay aligned with these status words.
			frmLogin.objMCU.AINTRIGGER.AIN_Status[7] = Convert.ToUInt16(status);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[7] = 0;
			status = 0;
			status += Acqtype8.SelectedIndex;
			status += Convert.ToUInt16(Resalarm8.Checked) << 4;
			status += Convert.ToUInt16(Sound8.Checked) << 8;
			status += Convert.ToUInt16(Hour8.Checked) << 12;
			// Row 8 is stored in slot 6, completing the crossed mapping for the status words.
			frmLogin.objMCU.AINTRIGGER.AIN_Status[6] = Convert.ToUInt16(status);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[6] = 0;
			// The texts are copied as they stand, with no trimming or length check. The ChaName2x
			// boxes fill AinRecovery, the ChaName1x boxes fill AinLow, and the single-digit
			// ChaName boxes fill AinHigh.
			frmLogin.objMCU.AINTRIGGER.AinRecovery[0] = ChaName21.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[1] = ChaName22.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[2] = ChaName23.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[3] = ChaName24.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[4] = ChaName25.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[5] = ChaName26.Text;
			// Row 7 text to slot 7 and row 8 to slot 6, as with the status words.
			frmLogin.objMCU.AINTRIGGER.AinRecovery[7] = ChaName27.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[6] = ChaName28.Text;
			// AinLow takes the ChaName1x boxes, using the same slot order as the other arrays.
			frmLogin.objMCU.AINTRIGGER.AinLow[0] = ChaName11.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[1] = ChaName12.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[2] = ChaName13.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[3] = ChaName14.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[4] = ChaName15.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[5] = ChaName16.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[7] = ChaName17.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[6] = ChaName18.Text;
			// AinHigh takes the single-digit ChaName boxes; ChaName7 and ChaName8 again go to
			// slots 7 and 6.
			frmLogin.objMCU.AINTRIGGER.AinHigh[0] = ChaName1.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[1] = ChaName2.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[2] = ChaName3.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[3] = ChaName4.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[4] = ChaName5.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[5] = ChaName6.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[7] = ChaName7.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[6] = ChaName8.Text;
			// Convert.ToUInt16(string) parses with the current culture. It throws FormatException
			// for non-numeric text and OverflowException outside 0 to 65535, which ends the method
			// with the status words and labels already stored.
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[0] = Convert.ToUInt16(ConTime1.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[1] = Convert.ToUInt16(ConTime2.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[2] = Convert.ToUInt16(ConTime3.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[3] = Convert.ToUInt16(ConTime4.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[4] = Convert.ToUInt16(ConTime5.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[5] = Convert.ToUInt16(ConTime6.Text);
			// ConTime7 feeds slot 7 and ConTime8 slot 6, matching the status mapping.
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[7] = Convert.ToUInt16(ConTime7.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[6] = Convert.ToUInt16(ConTime8.Text);
			// scaled and hundredths are reused by every limit block below. Each block stores a
			// value as a signed count of hundredths, split into a high word and a low word.
			uint scaled;
			decimal hundredths;
			// Substring(0, 1) throws ArgumentOutOfRangeException on an empty box, so each limit
			// box must hold at least one character. Only a leading minus sign selects the negative
			// branch.
			string entry = Maxrange1.Text;
			if (entry.Substring(0, 1) == "-")
			{
				// The sign is removed before parsing so that Convert.ToUInt32, which throws on
				// negative values, can be used in both branches.
				string magnitude = entry.Substring(1);
				// Multiplying by 100 keeps two decimal places. Convert.ToDecimal follows the
				// current culture's decimal separator, and Convert.ToUInt32(decimal) rounds any
				// remaining fraction to the nearest integer with halves going to even, so 1.225
				// becomes 122 and 1.235 becomes 124.
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				// Negation as ~x + 1 gives the two's-complement pattern of -x, and the high word
				// is taken from the top half of ~x. Example "-1.5": scaled is 150, ~150 is
				// 0xFFFFFF69, so MaximumH[0] becomes 0xFFFF.
				frmLogin.objMCU.AINTRIGGER.MaximumH[0] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				// The +1 of the negation is added to the low half only: 0xFF69 + 1 = 0xFF6A, which
				// matches -150 = 0xFFFFFF6A. This equals the full 32-bit negation only while the
				// low 16 bits of scaled are nonzero, because no carry is passed into the high
				// word.
				frmLogin.objMCU.AINTRIGGER.MaximumL[0] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				// The positive branch parses the box text again, which is the same string as
				// entry. Convert.ToUInt32 throws OverflowException once the hundredths exceed
				// 4294967295, that is, above 42949672.95.
				hundredths = Convert.ToDecimal(Maxrange1.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				// Example "1000": 100000 is 0x000186A0, so the high word is 1 and the low word is
				// 0x86A0 (34464). "12.34" gives 0 and 1234.
				frmLogin.objMCU.AINTRIGGER.MaximumH[0] = Convert.ToUInt16(scaled >> 16);
				// Masking with 0xFFFF keeps the low word below 65536, so this conversion cannot
				// overflow.
				frmLogin.objMCU.AINTRIGGER.MaximumL[0] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			// Each remaining block repeats the encoding above for the next box and the next slot.
			entry = Maxrange2.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[1] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[1] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Maxrange2.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[1] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[1] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = Maxrange3.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[2] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[2] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Maxrange3.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[2] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[2] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = Maxrange4.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[3] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[3] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Maxrange4.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[3] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[3] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = Maxrange5.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[4] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[4] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Maxrange5.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[4] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[4] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = Maxrange6.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[5] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[5] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Maxrange6.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MaximumH[5] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[5] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			// Minimum range uses the same encoding, stored into MinValueH and MinValueL. As with
			// the maxima, only slots 0 to 5 are filled, and slots 6 and 7 of both range arrays
			// keep whatever they held before the call.
			entry = Minrange1.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[0] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[0] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Minrange1.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[0] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[0] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = Minrange2.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[1] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[1] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Minrange2.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[1] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[1] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = Minrange3.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[2] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[2] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Minrange3.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[2] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[2] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = Minrange4.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[3] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[3] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Minrange4.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[3] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[3] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = Minrange5.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[4] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[4] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Minrange5.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[4] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[4] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = Minrange6.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[5] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[5] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(Minrange6.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.MinValueH[5] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[5] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			// High limits use the same encoding but cover all eight slots, so their boxes run past
			// the sixth row.
			entry = uplimit1.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[0] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[0] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(uplimit1.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[0] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[0] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = uplimit2.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[1] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[1] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(uplimit2.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[1] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[1] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = uplimit3.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[2] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[2] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(uplimit3.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[2] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[2] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = uplimit4.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[3] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[3] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(uplimit4.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[3] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[3] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = uplimit5.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[4] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[4] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(uplimit5.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[4] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[4] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = uplimit6.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[5] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[5] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(uplimit6.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[5] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[5] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			// uplimit8 is handled before uplimit7 and goes to slot 6, keeping the row 8 to slot 6
			// mapping used for the status words.
			entry = uplimit8.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[6] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[6] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(uplimit8.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[6] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[6] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			// uplimit7 fills slot 7, the last High_limit slot written.
			entry = uplimit7.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[7] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[7] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(uplimit7.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.High_limitH[7] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[7] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			// Low limits repeat the encoding into Low_limitH and Low_limitL, again for eight
			// slots.
			entry = downlimit1.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[0] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[0] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(downlimit1.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[0] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[0] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = downlimit2.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[1] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[1] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(downlimit2.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[1] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[1] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = downlimit3.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[2] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[2] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(downlimit3.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[2] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[2] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = downlimit4.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[3] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[3] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(downlimit4.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[3] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[3] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = downlimit5.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[4] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[4] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(downlimit5.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[4] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[4] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			entry = downlimit6.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[5] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[5] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(downlimit6.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[5] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[5] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			// downlimit8 goes to slot 6, following the same crossed order as the high limits.
			entry = downlimit8.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[6] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[6] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(downlimit8.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[6] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[6] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			// downlimit7 fills slot 7. A failure in this block leaves every earlier limit already
			// written.
			entry = downlimit7.Text;
			if (entry.Substring(0, 1) == "-")
			{
				string magnitude = entry.Substring(1);
				hundredths = Convert.ToDecimal(magnitude) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[7] = Convert.ToUInt16((uint)(~(int)scaled) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[7] = Convert.ToUInt16(((uint)~(int)scaled & 0xFFFFu) + 1u);
			}
			else
			{
				hundredths = Convert.ToDecimal(downlimit7.Text) * 100m;
				scaled = Convert.ToUInt32(hundredths);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[7] = Convert.ToUInt16(scaled >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[7] = Convert.ToUInt16(scaled & 0xFFFF);
			}
			// The transmission boxes are set to "0" before they are read, so anything typed in
			// them is discarded and the form shows 0 after the call.
			TransTimeBox1.Text = "0";
			TransTimeBox2.Text = "0";
			TransTimeBox3.Text = "0";
			TransTimeBox4.Text = "0";
			TransTimeBox5.Text = "0";
			TransTimeBox6.Text = "0";
			TransTimeBox7.Text = "0";
			TransTimeBox8.Text = "0";
			// The count boxes are reset the same way, before any of them is parsed.
			TransTimesBox1.Text = "0";
			TransTimesBox2.Text = "0";
			TransTimesBox3.Text = "0";
			TransTimesBox4.Text = "0";
			TransTimesBox5.Text = "0";
			TransTimesBox6.Text = "0";
			TransTimesBox7.Text = "0";
			TransTimesBox8.Text = "0";
			// Because of the reset above, each parse sees "0": every TransTime slot becomes 0, and
			// these conversions cannot throw.
			frmLogin.objMCU.AINTRIGGER.TransTime[0] = Convert.ToUInt16(TransTimeBox1.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[1] = Convert.ToUInt16(TransTimeBox2.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[2] = Convert.ToUInt16(TransTimeBox3.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[3] = Convert.ToUInt16(TransTimeBox4.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[4] = Convert.ToUInt16(TransTimeBox5.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[5] = Convert.ToUInt16(TransTimeBox6.Text);
			// TransTimeBox7 goes to slot 7 and TransTimeBox8 to slot 6, as with the other
			// per-channel arrays.
			frmLogin.objMCU.AINTRIGGER.TransTime[7] = Convert.ToUInt16(TransTimeBox7.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[6] = Convert.ToUInt16(TransTimeBox8.Text);
			// Trans_Times is likewise zero in every slot, since its boxes were just set to "0".
			frmLogin.objMCU.AINTRIGGER.Trans_Times[0] = Convert.ToUInt16(TransTimesBox1.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[1] = Convert.ToUInt16(TransTimesBox2.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[2] = Convert.ToUInt16(TransTimesBox3.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[3] = Convert.ToUInt16(TransTimesBox4.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[4] = Convert.ToUInt16(TransTimesBox5.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[5] = Convert.ToUInt16(TransTimesBox6.Text);
			// Row 7 to slot 7 and row 8 to slot 6 again; this is the last write, so reaching it
			// means every field above was stored.
			frmLogin.objMCU.AINTRIGGER.Trans_Times[7] = Convert.ToUInt16(TransTimesBox7.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[6] = Convert.ToUInt16(TransTimesBox8.Text);
		}
	}
}
