using System;
using System.Windows.Forms;

namespace MelroVo
{
	public partial class IDD_AINTRIGGER : Form
	{
		private void putdata()
		{
			int num = 0;
			num += Acqtype1.SelectedIndex;
			num += Convert.ToUInt16(Resalarm1.Checked) << 4;
			num += Convert.ToUInt16(Sound1.Checked) << 8;
			num += Convert.ToUInt16(Hour1.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[0] = Convert.ToUInt16(num);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[0] = 0;
			num = 0;
			num += Acqtype2.SelectedIndex;
			num += Convert.ToUInt16(Resalarm2.Checked) << 4;
			num += Convert.ToUInt16(Sound2.Checked) << 8;
			num += Convert.ToUInt16(Hour2.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[1] = Convert.ToUInt16(num);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[1] = 0;
			num = 0;
			num += Acqtype3.SelectedIndex;
			num += Convert.ToUInt16(Resalarm3.Checked) << 4;
			num += Convert.ToUInt16(Sound3.Checked) << 8;
			num += Convert.ToUInt16(Hour3.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[2] = Convert.ToUInt16(num);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[2] = 0;
			num = 0;
			num += Acqtype4.SelectedIndex;
			num += Convert.ToUInt16(Resalarm4.Checked) << 4;
			num += Convert.ToUInt16(Sound4.Checked) << 8;
			num += Convert.ToUInt16(Hour4.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[3] = Convert.ToUInt16(num);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[3] = 0;
			num = 0;
			num += Acqtype5.SelectedIndex;
			num += Convert.ToUInt16(Resalarm5.Checked) << 4;
			num += Convert.ToUInt16(Sound5.Checked) << 8;
			num += Convert.ToUInt16(Hour5.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[4] = Convert.ToUInt16(num);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[4] = 0;
			num = 0;
			num += Acqtype6.SelectedIndex;
			num += Convert.ToUInt16(Resalarm6.Checked) << 4;
			num += Convert.ToUInt16(Sound6.Checked) << 8;
			num += Convert.ToUInt16(Hour6.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[5] = Convert.ToUInt16(num);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[5] = 0;
			num = 0;
			num += Acqtype7.SelectedIndex;
			num += Convert.ToUInt16(Resalarm7.Checked) << 4;
			num += Convert.ToUInt16(Sound7.Checked) << 8;
			num += Convert.ToUInt16(Hour7.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[7] = Convert.ToUInt16(num);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[7] = 0;
			num = 0;
			num += Acqtype8.SelectedIndex;
			num += Convert.ToUInt16(Resalarm8.Checked) << 4;
			num += Convert.ToUInt16(Sound8.Checked) << 8;
			num += Convert.ToUInt16(Hour8.Checked) << 12;
			frmLogin.objMCU.AINTRIGGER.AIN_Status[6] = Convert.ToUInt16(num);
			frmLogin.objMCU.AINTRIGGER.AIN_Two_intervals_Alarm_Time[6] = 0;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[0] = ChaName21.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[1] = ChaName22.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[2] = ChaName23.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[3] = ChaName24.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[4] = ChaName25.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[5] = ChaName26.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[7] = ChaName27.Text;
			frmLogin.objMCU.AINTRIGGER.AinRecovery[6] = ChaName28.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[0] = ChaName11.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[1] = ChaName12.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[2] = ChaName13.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[3] = ChaName14.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[4] = ChaName15.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[5] = ChaName16.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[7] = ChaName17.Text;
			frmLogin.objMCU.AINTRIGGER.AinLow[6] = ChaName18.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[0] = ChaName1.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[1] = ChaName2.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[2] = ChaName3.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[3] = ChaName4.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[4] = ChaName5.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[5] = ChaName6.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[7] = ChaName7.Text;
			frmLogin.objMCU.AINTRIGGER.AinHigh[6] = ChaName8.Text;
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[0] = Convert.ToUInt16(ConTime1.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[1] = Convert.ToUInt16(ConTime2.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[2] = Convert.ToUInt16(ConTime3.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[3] = Convert.ToUInt16(ConTime4.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[4] = Convert.ToUInt16(ConTime5.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[5] = Convert.ToUInt16(ConTime6.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[7] = Convert.ToUInt16(ConTime7.Text);
			frmLogin.objMCU.AINTRIGGER.AIN_Confirm_Alarm_Time[6] = Convert.ToUInt16(ConTime8.Text);
			uint num2;
			decimal num3;
			string text = Maxrange1.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s = text.Substring(1);
				num3 = Convert.ToDecimal(s) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[0] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[0] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Maxrange1.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[0] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[0] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Maxrange2.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s2 = text.Substring(1);
				num3 = Convert.ToDecimal(s2) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[1] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[1] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Maxrange2.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[1] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[1] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Maxrange3.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s3 = text.Substring(1);
				num3 = Convert.ToDecimal(s3) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[2] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[2] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Maxrange3.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[2] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[2] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Maxrange4.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s4 = text.Substring(1);
				num3 = Convert.ToDecimal(s4) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[3] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[3] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Maxrange4.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[3] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[3] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Maxrange5.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s5 = text.Substring(1);
				num3 = Convert.ToDecimal(s5) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[4] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[4] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Maxrange5.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[4] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[4] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Maxrange6.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s6 = text.Substring(1);
				num3 = Convert.ToDecimal(s6) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[5] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[5] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Maxrange6.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MaximumH[5] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MaximumL[5] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Minrange1.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s7 = text.Substring(1);
				num3 = Convert.ToDecimal(s7) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[0] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[0] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Minrange1.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[0] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[0] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Minrange2.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s8 = text.Substring(1);
				num3 = Convert.ToDecimal(s8) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[1] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[1] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Minrange2.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[1] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[1] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Minrange3.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s9 = text.Substring(1);
				num3 = Convert.ToDecimal(s9) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[2] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[2] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Minrange3.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[2] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[2] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Minrange4.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s10 = text.Substring(1);
				num3 = Convert.ToDecimal(s10) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[3] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[3] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Minrange4.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[3] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[3] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Minrange5.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s11 = text.Substring(1);
				num3 = Convert.ToDecimal(s11) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[4] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[4] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Minrange5.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[4] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[4] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = Minrange6.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s12 = text.Substring(1);
				num3 = Convert.ToDecimal(s12) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[5] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[5] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(Minrange6.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.MinValueH[5] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.MinValueL[5] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = uplimit1.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s13 = text.Substring(1);
				num3 = Convert.ToDecimal(s13) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[0] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[0] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(uplimit1.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[0] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[0] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = uplimit2.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s14 = text.Substring(1);
				num3 = Convert.ToDecimal(s14) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[1] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[1] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(uplimit2.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[1] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[1] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = uplimit3.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s15 = text.Substring(1);
				num3 = Convert.ToDecimal(s15) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[2] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[2] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(uplimit3.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[2] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[2] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = uplimit4.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s16 = text.Substring(1);
				num3 = Convert.ToDecimal(s16) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[3] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[3] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(uplimit4.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[3] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[3] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = uplimit5.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s17 = text.Substring(1);
				num3 = Convert.ToDecimal(s17) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[4] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[4] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(uplimit5.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[4] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[4] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = uplimit6.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s18 = text.Substring(1);
				num3 = Convert.ToDecimal(s18) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[5] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[5] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(uplimit6.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[5] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[5] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = uplimit8.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s19 = text.Substring(1);
				num3 = Convert.ToDecimal(s19) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[6] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[6] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(uplimit8.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[6] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[6] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = uplimit7.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s20 = text.Substring(1);
				num3 = Convert.ToDecimal(s20) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[7] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[7] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(uplimit7.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.High_limitH[7] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.High_limitL[7] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = downlimit1.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s21 = text.Substring(1);
				num3 = Convert.ToDecimal(s21) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[0] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[0] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(downlimit1.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[0] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[0] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = downlimit2.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s22 = text.Substring(1);
				num3 = Convert.ToDecimal(s22) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[1] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[1] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(downlimit2.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[1] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[1] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = downlimit3.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s23 = text.Substring(1);
				num3 = Convert.ToDecimal(s23) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[2] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[2] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(downlimit3.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[2] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[2] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = downlimit4.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s24 = text.Substring(1);
				num3 = Convert.ToDecimal(s24) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[3] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[3] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(downlimit4.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[3] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[3] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = downlimit5.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s25 = text.Substring(1);
				num3 = Convert.ToDecimal(s25) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[4] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[4] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(downlimit5.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[4] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[4] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = downlimit6.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s26 = text.Substring(1);
				num3 = Convert.ToDecimal(s26) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[5] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[5] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(downlimit6.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[5] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[5] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = downlimit8.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s27 = text.Substring(1);
				num3 = Convert.ToDecimal(s27) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[6] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[6] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(downlimit8.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[6] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[6] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			text = downlimit7.Text;
			if (text.Substring(0, 1) == "-")
			{
				string s28 = text.Substring(1);
				num3 = Convert.ToDecimal(s28) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[7] = Convert.ToUInt16((uint)(~(int)num2) >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[7] = Convert.ToUInt16(((uint)~(int)num2 & 0xFFFFu) + 1u);
			}
			else
			{
				num3 = Convert.ToDecimal(downlimit7.Text) * 100m;
				num2 = Convert.ToUInt32(num3);
				frmLogin.objMCU.AINTRIGGER.Low_limitH[7] = Convert.ToUInt16(num2 >> 16);
				frmLogin.objMCU.AINTRIGGER.Low_limitL[7] = Convert.ToUInt16(num2 & 0xFFFF);
			}
			TransTimeBox1.Text = "0";
			TransTimeBox2.Text = "0";
			TransTimeBox3.Text = "0";
			TransTimeBox4.Text = "0";
			TransTimeBox5.Text = "0";
			TransTimeBox6.Text = "0";
			TransTimeBox7.Text = "0";
			TransTimeBox8.Text = "0";
			TransTimesBox1.Text = "0";
			TransTimesBox2.Text = "0";
			TransTimesBox3.Text = "0";
			TransTimesBox4.Text = "0";
			TransTimesBox5.Text = "0";
			TransTimesBox6.Text = "0";
			TransTimesBox7.Text = "0";
			TransTimesBox8.Text = "0";
			frmLogin.objMCU.AINTRIGGER.TransTime[0] = Convert.ToUInt16(TransTimeBox1.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[1] = Convert.ToUInt16(TransTimeBox2.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[2] = Convert.ToUInt16(TransTimeBox3.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[3] = Convert.ToUInt16(TransTimeBox4.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[4] = Convert.ToUInt16(TransTimeBox5.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[5] = Convert.ToUInt16(TransTimeBox6.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[7] = Convert.ToUInt16(TransTimeBox7.Text);
			frmLogin.objMCU.AINTRIGGER.TransTime[6] = Convert.ToUInt16(TransTimeBox8.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[0] = Convert.ToUInt16(TransTimesBox1.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[1] = Convert.ToUInt16(TransTimesBox2.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[2] = Convert.ToUInt16(TransTimesBox3.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[3] = Convert.ToUInt16(TransTimesBox4.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[4] = Convert.ToUInt16(TransTimesBox5.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[5] = Convert.ToUInt16(TransTimesBox6.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[7] = Convert.ToUInt16(TransTimesBox7.Text);
			frmLogin.objMCU.AINTRIGGER.Trans_Times[6] = Convert.ToUInt16(TransTimesBox8.Text);
		}
	}
}
