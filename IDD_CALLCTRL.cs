/*
 * Edits a per-number call-in schedule for ten user numbers. Each number has an enable flag, an
 * "always" flag, and a start and end date-time, all kept in the shared frmLogin.objMCU.CALLCTRL
 * object. Pressing Read calls CALLCTRL.Read and, when it returns OK, loaddata unpacks that
 * object's arrays into the checkboxes and date pickers. Pressing Write asks for confirmation, then
 * putdata packs the controls back into the same arrays before CALLCTRL.Write and
 * DEVICE_COF.Write_Save run in that order. Each date-time slot is stored as three values: the
 * year, month and day packed as high and low byte, and hour and minute packed the same way. The
 * most recent call result is kept in _ret.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using MelroVo.BaseClass;

namespace MelroVo
{
	//-------------------------------------
	public class IDD_CALLCTRL : Form
	{
		/// <summary>
		/// Holds the MODBUSRESULT of the most recent Read, Write or Write_Save call made by this
		/// form. It is set to UnknownError just before each call, so it stays at that value if the
		/// call throws.
		/// </summary>
		private MODBUSRESULT _ret;

		/// <summary>
		/// Exposes _ret to callers. WriteData also assigns through this property, so after a
		/// successful write it holds the Write_Save result, not the Write result.
		/// </summary>
		public MODBUSRESULT ret 
		{
			set { _ret = value; }
			get { return _ret; }
		}
		/// <summary>
		/// Copies frmLogin.objMCU.CALLCTRL into the controls; ReadData calls it only after Read
		/// returns OK. Array index k feeds the controls numbered k+1; for example, TEL1_SMS_CALL[0]
		/// drives Number1. A checkbox is ticked when bit 0 of its element is set, so 0x0003 ticks
		/// it and 0x0002 leaves it clear. Other bits are ignored here, and putdata writes back only
		/// 0 or 1.
		/// </summary>
		public void loaddata()
		{
			
			//restore save
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[0]&0x01)>0) 
				Number1.Checked = true;
			else
				Number1.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[1]&0x01)>0) 
				Number2.Checked = true; 
			else
				Number2.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[2]&0x01)>0) 
				Number3.Checked = true; 
			else
				Number3.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[3]&0x01)>0) 
				Number4.Checked = true; 
			else
				Number4.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[4]&0x01)>0) 
				Number5.Checked = true; 
			else
				Number5.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[5]&0x01)>0) 
				Number6.Checked = true; 
			else
				Number6.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[6]&0x01)>0) 
				Number7.Checked = true; 
			else
				Number7.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[7]&0x01)>0) 
				Number8.Checked = true; 
			else
				Number8.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[8]&0x01)>0) 
				Number9.Checked = true; 
			else
				Number9.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[9]&0x01)>0) 
				Number10.Checked = true;
			else
				Number10.Checked = false;
			// The "always" checkboxes use the same bit-0 test, reading TEL_SMS_CALL_time_Permanent
			// at the same indices.
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[0]&0x01)>0) 
				numberBox1.Checked = true; 
			else
				numberBox1.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[1]&0x01)>0) 
				numberBox2.Checked = true; 
			else
				numberBox2.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[2]&0x01)>0) 
				numberBox3.Checked = true; 
			else
				numberBox3.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[3]&0x01)>0) 
				numberBox4.Checked = true; 
			else
				numberBox4.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[4]&0x01)>0) 
				numberBox5.Checked = true; 
			else
				numberBox5.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[5]&0x01)>0) 
				numberBox6.Checked = true; 
			else
				numberBox6.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[6]&0x01)>0) 
				numberBox7.Checked = true; 
			else
				numberBox7.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[7]&0x01)>0) 
				numberBox8.Checked = true; 
			else
				numberBox8.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[8]&0x01)>0) 
				numberBox9.Checked = true; 
			else
				numberBox9.Checked = false;
			if((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[9]&0x01)>0) 
				numberBox10.Checked = true; 
			else
				numberBox10.Checked = false;

	 
			// The date-time starts at the current time. Each slot then moves one field at a time
			// to the stored value by adding the difference (stored minus current). The same
			// variable carries on from slot to slot, so any field not overwritten (milliseconds)
			// comes from DateTime.Now.
			DateTime datetime = DateTime.Now;
			int val;
			//input
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[0];
			// A year outside 2000..3000 falls back to 2000. This keeps the value at or above
			// StartingTimePicker1's MinDate of 2000-01-01; assigning a Value below MinDate throws.
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			// The month is the high byte of the month/day word; for example, 0x030F gives 3. A
			// month outside 1..12 becomes 1.
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[0] >> 8);
			if(val>12 || val<1 ) val = 1;
			// The month is set before the day. AddMonths shortens the day when the target month is
			// shorter, and the following AddDays then sets the day relative to that shortened
			// value.
			datetime = datetime.AddMonths(val - datetime.Month);
	
			// The day is the low byte; 0x030F gives 15. A value outside 1..31 becomes 1. AddDays
			// crosses month ends, so a day of 31 in a 30-day month lands on the 1st of the next
			// month.
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[0] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			// The hour is the high byte of the hour/minute word, reduced modulo 24 instead of
			// clamped. For example, 0x0E1E gives 14, and a high byte of 25 gives 1.
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[0] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			// The minute is the low byte modulo 60; 0x0E1E gives 30.
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[0] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			// Seconds are set to 0 because the pickers show only yyyy-MM-dd HH:mm and putdata
			// never reads seconds.
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			// With stored words 2024, 0x030F and 0x0E1E, this picker shows 2024-03-15 14:30.
			StartingTimePicker1.Value = datetime;

			////input
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[1];
			// Slot 1 is decoded the same way. It starts from slot 0's result rather than from now,
			// which only affects the milliseconds it inherits.
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[1] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[1] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[1] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[1] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			// The start-time slots 2 through 9 below repeat this decoding, each feeding the
			// StartingTimePicker with the matching number plus one.
			StartingTimePicker2.Value = datetime;

			////input
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[2];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[2] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[2] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[2] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[2] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			StartingTimePicker3.Value = datetime;

			////input
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[3];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[3] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[3] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[3] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[3] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			StartingTimePicker4.Value = datetime;

			////input
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[4];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[4] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[4] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[4] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[4] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			StartingTimePicker5.Value = datetime;

			////input
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[5];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[5] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[5] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
		val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[5] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[5] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			StartingTimePicker6.Value = datetime;

			////input
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[6];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[6] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[6] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[6] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[6] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			StartingTimePicker7.Value = datetime;

			////input
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[7];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[7] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[7] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[7] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[7] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			StartingTimePicker8.Value = datetime;
    
			////input
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[8];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);

			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[8] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[8] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[8] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[8] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			StartingTimePicker9.Value = datetime;
    
			// Slot 9 is the last start time and fills StartingTimePicker10.
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[9];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);

			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[9] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[9] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[9] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[9] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			StartingTimePicker10.Value = datetime;
	 
			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[0];
			// End times use the TEL_SMS_CALL_end_* arrays with the same clamping and byte layout.
			// They continue from the value left by StartingTimePicker10 and fill TerminationTime1
			// to TerminationTime10 in order.
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[0] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[0] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[0] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[0] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			TerminationTime1.Value = datetime;
     
			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[1];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[1] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[1] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[1] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[1] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			TerminationTime2.Value = datetime;
    
			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[2];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[2] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[2] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[2] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[2] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			TerminationTime3.Value = datetime;
     
			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[3];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[3] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[3] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[3] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[3] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			TerminationTime4.Value = datetime;
    
			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[4];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[4] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[4] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[4] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[4] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			TerminationTime5.Value = datetime;

			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[5];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[5] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[5] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[5] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[5] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			TerminationTime6.Value = datetime;
    
			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[6];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[6] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[6] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[6] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[6] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			TerminationTime7.Value = datetime;
    
			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[7];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[7] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[7] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[7] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[7] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			TerminationTime8.Value = datetime;
     
			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[8];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);

			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[8] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[8] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[8] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[8] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);
	
			TerminationTime9.Value = datetime;
    
			//termination
			val = (int)frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[9];
			if(val<2000 || val>3000) val = 2000;
			datetime = datetime.AddYears(val - datetime.Year);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[9] >> 8);
			if(val>12 || val<1 ) val = 1;
			datetime = datetime.AddMonths(val - datetime.Month);
	
			val = (int)(frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[9] & 0xff);
			if(val>31 || val<1  ) val = 1;
			datetime = datetime.AddDays(val - datetime.Day);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[9] >> 8)%24);
			datetime = datetime.AddHours(val - datetime.Hour);
	
			val = (int)((frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[9] & 0xff)%60);
			datetime = datetime.AddMinutes(val - datetime.Minute);
	
			datetime = datetime.AddSeconds(0 - datetime.Second);

			// After this last assignment, every control reflects CALLCTRL; nothing is sent to the
			// device here.
			TerminationTime10.Value = datetime;
		}
   
		/// <summary>
		/// The reverse of loaddata: it only fills the arrays of frmLogin.objMCU.CALLCTRL from the
		/// controls. WriteData sends them afterwards with CALLCTRL.Write.
		/// </summary>
		private void putdata()
		{
			// Convert.ToUInt16 turns a checkbox state into 1 when ticked and 0 when not, which is
			// the bit loaddata tests.
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[0] = Convert.ToUInt16(Number1.Checked);
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[1] = Convert.ToUInt16(Number2.Checked);
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[2] = Convert.ToUInt16(Number3.Checked);
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[3] = Convert.ToUInt16(Number4.Checked);
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[4] = Convert.ToUInt16(Number5.Checked);
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[5] = Convert.ToUInt16(Number6.Checked);
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[6] = Convert.ToUInt16(Number7.Checked);
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[7] = Convert.ToUInt16(Number8.Checked);
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[8] = Convert.ToUInt16(Number9.Checked);
			frmLogin.objMCU.CALLCTRL.TEL1_SMS_CALL[9] = Convert.ToUInt16(Number10.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[0] = Convert.ToUInt16(numberBox1.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[1] = Convert.ToUInt16(numberBox2.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[2] = Convert.ToUInt16(numberBox3.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[3] = Convert.ToUInt16(numberBox4.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[4] = Convert.ToUInt16(numberBox5.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[5] = Convert.ToUInt16(numberBox6.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[6] = Convert.ToUInt16(numberBox7.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[7] = Convert.ToUInt16(numberBox8.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[8] = Convert.ToUInt16(numberBox9.Checked);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_time_Permanent[9] = Convert.ToUInt16(numberBox10.Checked);

			////////////////start time /////////////////////
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[0] = Convert.ToUInt16(StartingTimePicker1.Value.Year);
			// Packs month into the high byte and day into the low byte. For example, March 15
			// gives (3 << 8) | 15 = 0x030F = 783, which loaddata splits back into 3 and 15.
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[0] = Convert.ToUInt16((StartingTimePicker1.Value.Month << 8) | StartingTimePicker1.Value.Day);
			// Packs hour and minute the same way; 14:30 gives (14 << 8) | 30 = 0x0E1E = 3614.
			// Seconds and milliseconds of the picker value are dropped.
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[0] = Convert.ToUInt16((StartingTimePicker1.Value.Hour << 8) | StartingTimePicker1.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[1] = Convert.ToUInt16(StartingTimePicker2.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[1] = Convert.ToUInt16((StartingTimePicker2.Value.Month << 8) | StartingTimePicker2.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[1] = Convert.ToUInt16((StartingTimePicker2.Value.Hour << 8) | StartingTimePicker2.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[2] = Convert.ToUInt16(StartingTimePicker3.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[2] = Convert.ToUInt16((StartingTimePicker3.Value.Month << 8) | StartingTimePicker3.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[2] = Convert.ToUInt16((StartingTimePicker3.Value.Hour << 8) | StartingTimePicker3.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[3] = Convert.ToUInt16(StartingTimePicker4.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[3] = Convert.ToUInt16((StartingTimePicker4.Value.Month << 8) | StartingTimePicker4.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[3] = Convert.ToUInt16((StartingTimePicker4.Value.Hour << 8) | StartingTimePicker4.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[4] = Convert.ToUInt16(StartingTimePicker5.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[4] = Convert.ToUInt16((StartingTimePicker5.Value.Month << 8) | StartingTimePicker5.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[4] = Convert.ToUInt16((StartingTimePicker5.Value.Hour << 8) | StartingTimePicker5.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[5] = Convert.ToUInt16(StartingTimePicker6.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[5] = Convert.ToUInt16((StartingTimePicker6.Value.Month << 8) | StartingTimePicker6.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[5] = Convert.ToUInt16((StartingTimePicker6.Value.Hour << 8) | StartingTimePicker6.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[6] = Convert.ToUInt16(StartingTimePicker7.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[6] = Convert.ToUInt16((StartingTimePicker7.Value.Month << 8) | StartingTimePicker7.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[6] = Convert.ToUInt16((StartingTimePicker7.Value.Hour << 8) | StartingTimePicker7.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[7] = Convert.ToUInt16(StartingTimePicker8.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[7] = Convert.ToUInt16((StartingTimePicker8.Value.Month << 8) | StartingTimePicker8.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[7] = Convert.ToUInt16((StartingTimePicker8.Value.Hour << 8) | StartingTimePicker8.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[8] = Convert.ToUInt16(StartingTimePicker9.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[8] = Convert.ToUInt16((StartingTimePicker9.Value.Month << 8) | StartingTimePicker9.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[8] = Convert.ToUInt16((StartingTimePicker9.Value.Hour << 8) | StartingTimePicker9.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_year[9] = Convert.ToUInt16(StartingTimePicker10.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_MorD[9] = Convert.ToUInt16((StartingTimePicker10.Value.Month << 8) | StartingTimePicker10.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_start_HorB[9] = Convert.ToUInt16((StartingTimePicker10.Value.Hour << 8) | StartingTimePicker10.Value.Minute);

			// End times are packed with the identical layout into the TEL_SMS_CALL_end_* arrays at
			// the same indices as their start times.
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[0] = Convert.ToUInt16(TerminationTime1.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[0] = Convert.ToUInt16((TerminationTime1.Value.Month << 8) | TerminationTime1.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[0] = Convert.ToUInt16((TerminationTime1.Value.Hour << 8) | TerminationTime1.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[1] = Convert.ToUInt16(TerminationTime2.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[1] = Convert.ToUInt16((TerminationTime2.Value.Month << 8) | TerminationTime2.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[1] = Convert.ToUInt16((TerminationTime2.Value.Hour << 8) | TerminationTime2.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[2] = Convert.ToUInt16(TerminationTime3.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[2] = Convert.ToUInt16((TerminationTime3.Value.Month << 8) | TerminationTime3.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[2] = Convert.ToUInt16((TerminationTime3.Value.Hour << 8) | TerminationTime3.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[3] = Convert.ToUInt16(TerminationTime4.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[3] = Convert.ToUInt16((TerminationTime4.Value.Month << 8) | TerminationTime4.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[3] = Convert.ToUInt16((TerminationTime4.Value.Hour << 8) | TerminationTime4.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[4] = Convert.ToUInt16(TerminationTime5.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[4] = Convert.ToUInt16((TerminationTime5.Value.Month << 8) | TerminationTime5.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[4] = Convert.ToUInt16((TerminationTime5.Value.Hour << 8) | TerminationTime5.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[5] = Convert.ToUInt16(TerminationTime6.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[5] = Convert.ToUInt16((TerminationTime6.Value.Month << 8) | TerminationTime6.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[5] = Convert.ToUInt16((TerminationTime6.Value.Hour << 8) | TerminationTime6.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[6] = Convert.ToUInt16(TerminationTime7.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[6] = Convert.ToUInt16((TerminationTime7.Value.Month << 8) | TerminationTime7.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[6] = Convert.ToUInt16((TerminationTime7.Value.Hour << 8) | TerminationTime7.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[7] = Convert.ToUInt16(TerminationTime8.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[7] = Convert.ToUInt16((TerminationTime8.Value.Month << 8) | TerminationTime8.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[7] = Convert.ToUInt16((TerminationTime8.Value.Hour << 8) | TerminationTime8.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[8] = Convert.ToUInt16(TerminationTime9.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[8] = Convert.ToUInt16((TerminationTime9.Value.Month << 8) | TerminationTime9.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[8] = Convert.ToUInt16((TerminationTime9.Value.Hour << 8) | TerminationTime9.Value.Minute);

			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_year[9] = Convert.ToUInt16(TerminationTime10.Value.Year);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_MorD[9] = Convert.ToUInt16((TerminationTime10.Value.Month << 8) | TerminationTime10.Value.Day);
			frmLogin.objMCU.CALLCTRL.TEL_SMS_CALL_end_HorB[9] = Convert.ToUInt16((TerminationTime10.Value.Hour << 8) | TerminationTime10.Value.Minute);
	 
		}
		/// <summary>
		/// Runs when Read is pressed. It fetches the settings through CALLCTRL.Read, refreshes the
		/// controls on success, and reports the outcome in a frmShowMsg dialog.
		/// </summary>
		public void ReadData()
		{
			bool result = false;
			try
			{
				// Preset so that _ret does not keep the previous call's result if Read throws.
				_ret = MODBUSRESULT.UnknownError;
				_ret = frmLogin.objMCU.CALLCTRL.Read();
				if (_ret == MODBUSRESULT.OK)
				{
					// Runs only on OK, so a failed read leaves the controls showing their previous
					// values.
					loaddata();
					result = true;
				}
				// result is true only when Read returned OK and loaddata completed without
				// throwing.
				frmShowMsg dlg = new frmShowMsg();
				if (result)
					dlg.Msg = "读取成功(Read succeeded)...";
				else
					dlg.Msg = "读取失败(Read failed)...";
				// Shown with this form as owner and without blocking, so ReadData returns while
				// the message is still open.
				dlg.Show(this);
			}
			catch
			{
				// Any exception from Read, loaddata or the dialog ends up here and shows the same
				// "data format" warning. The success/failure dialog is not shown in that case.
				MessageBox.Show(this,"数据格式有误，请重新输入(Data format incorrect)！\n", "提示",MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		/// <summary>
		/// Runs when Write is pressed. After confirmation it copies the controls into CALLCTRL,
		/// writes them, and then calls DEVICE_COF.Write_Save. Success is reported only when both
		/// calls return OK.
		/// </summary>
		public void WriteData()
		{
			bool result = false;
			try
			{
				// Cancelling the confirmation leaves CALLCTRL and the device untouched and shows
				// no result dialog.
				if(MessageBox.Show(this,"是否写入(Sure to write)？\n","提示",MessageBoxButtons.OKCancel,
					MessageBoxIcon.Warning) == DialogResult.OK)
				{
					// Must run before Write, because Write sends whatever CALLCTRL currently
					// holds.
					putdata();
					//write
					_ret=MODBUSRESULT.UnknownError;
					// Preset as in ReadData so that a thrown Write leaves UnknownError in _ret.
					_ret = frmLogin.objMCU.CALLCTRL.Write();
					if (ret == MODBUSRESULT.OK)
					{
						// Reached only after a successful Write. It replaces the stored result
						// with the Write_Save result, so a failed save reports "Write failed" even
						// though the settings were sent.
						ret = frmLogin.objMCU.DEVICE_COF.Write_Save();	//储存
						if (ret == MODBUSRESULT.OK)
						{
							result = true;
						}
					}
					// Shows success or failure as in ReadData, also without blocking.
					frmShowMsg dlg = new frmShowMsg();
					if(result)
						dlg.Msg = "写入成功(Write succeeded)...";
					else
						dlg.Msg = "写入失败(Write failed)...";
					dlg.Show(this);
				}
			}
			catch
			{
				// Any exception, including a picker value whose parts overflow Convert.ToUInt16,
				// lands here. The arrays may already be partly updated by putdata when this
				// happens.
				MessageBox.Show(this,"数据格式有误，请重新输入(Data format incorrect)！\n","提示",MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
			}
		}
		//-------------------------------------
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Group box that holds every control on the form; its title is replaced for non-Chinese
		/// language settings.
		/// </summary>
		private System.Windows.Forms.GroupBox NumberSetBox1;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// "Always" checkboxes; numberBoxK maps to TEL_SMS_CALL_time_Permanent[K-1].
		/// </summary>
		private System.Windows.Forms.CheckBox numberBox10;
		private System.Windows.Forms.CheckBox numberBox9;
		private System.Windows.Forms.CheckBox numberBox8;
		private System.Windows.Forms.CheckBox numberBox7;
		private System.Windows.Forms.CheckBox numberBox6;
		private System.Windows.Forms.CheckBox numberBox5;
		private System.Windows.Forms.CheckBox numberBox4;
		private System.Windows.Forms.CheckBox numberBox3;
		private System.Windows.Forms.CheckBox numberBox2;
		private System.Windows.Forms.CheckBox numberBox1;
		/// <summary>
		/// End-time pickers; TerminationTimeK maps to index K-1 of the TEL_SMS_CALL_end_* arrays.
		/// </summary>
		private System.Windows.Forms.DateTimePicker TerminationTime10;
		private System.Windows.Forms.DateTimePicker TerminationTime9;
		private System.Windows.Forms.DateTimePicker TerminationTime8;
		private System.Windows.Forms.DateTimePicker TerminationTime7;
		private System.Windows.Forms.DateTimePicker TerminationTime6;
		private System.Windows.Forms.DateTimePicker TerminationTime5;
		private System.Windows.Forms.DateTimePicker TerminationTime4;
		private System.Windows.Forms.DateTimePicker TerminationTime3;
		private System.Windows.Forms.DateTimePicker TerminationTime2;
		private System.Windows.Forms.DateTimePicker TerminationTime1;
		/// <summary>
		/// Start-time pickers; StartingTimePickerK maps to index K-1 of the TEL_SMS_CALL_start_*
		/// arrays. Only StartingTimePicker1 sets a MinDate, of 2000-01-01.
		/// </summary>
		private System.Windows.Forms.DateTimePicker StartingTimePicker10;
		private System.Windows.Forms.DateTimePicker StartingTimePicker9;
		private System.Windows.Forms.DateTimePicker StartingTimePicker8;
		private System.Windows.Forms.DateTimePicker StartingTimePicker7;
		private System.Windows.Forms.DateTimePicker StartingTimePicker6;
		private System.Windows.Forms.DateTimePicker StartingTimePicker5;
		private System.Windows.Forms.DateTimePicker StartingTimePicker4;
		private System.Windows.Forms.DateTimePicker StartingTimePicker3;
		private System.Windows.Forms.DateTimePicker StartingTimePicker2;
		private System.Windows.Forms.DateTimePicker StartingTimePicker1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		/// <summary>
		/// Button whose Click runs Write_Click; its caption becomes "Save" for non-Chinese
		/// settings.
		/// </summary>
		private System.Windows.Forms.Button Write;
		private System.Windows.Forms.Button Read;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Enable checkboxes; NumberK maps to TEL1_SMS_CALL[K-1] and is captioned with number K-1,
		/// so Number1 reads "User No.0".
		/// </summary>
		private System.Windows.Forms.CheckBox Number10;
		private System.Windows.Forms.CheckBox Number9;
		private System.Windows.Forms.CheckBox Number8;
		private System.Windows.Forms.CheckBox Number7;
		private System.Windows.Forms.CheckBox Number6;
		private System.Windows.Forms.CheckBox Number5;
		private System.Windows.Forms.CheckBox Number4;
		private System.Windows.Forms.CheckBox Number3;
		private System.Windows.Forms.CheckBox Number2;
		private System.Windows.Forms.CheckBox Number1;
		/// <summary>
		/// Builds the controls and then localizes them. Nothing is read from the device here; the
		/// controls keep their designer defaults until Read is pressed.
		/// </summary>
		public IDD_CALLCTRL()
		{
			InitializeComponent();
			// Applies shared localized resources after InitializeComponent has created the
			// controls, which must already exist for this to work.
			LocalizationManager.ApplyResource(this);
			// Any language flag other than "C" replaces the Chinese designer texts with the
			// English strings below. These assignments run after ApplyResource, so they override
			// it.
			if (frmLogin.lang_flag != "C")
			{
				Write.Text = "Save";
				Read.Text = "Read";
				NumberSetBox1.Text = "Access Control";
				label1.Text = "*When the selected user number is dialed, the alarm disarms and the first channel's relay 0 outputs a door opening\r\nsignal with the type .'used as door opening'.";
				label14.Text = "Note：\r\n1、If 'Always' is selected, the user number can be dialed in at any time to open the door;\r\n2、If the start time and end time are selected, the user number can only be dialed in to\r\nopen the door during the set time period.\r\n";
				label13.Text = "End time";
				label12.Text = "Start time";
				// The captions count from 0 while the control names count from 1, matching the
				// array indices used in loaddata and putdata.
				Number10.Text = "User No.9";
				Number9.Text = "User No.8";
				Number8.Text = "User No.7";
				Number7.Text = "User No.6";
				Number6.Text = "User No.5";
				Number5.Text = "User No.4";
				Number4.Text = "User No.3";
				Number3.Text = "User No.2";
				Number2.Text = "User No.1";
				Number1.Text = "User No.0";
				numberBox10.Text = "Always";
				numberBox9.Text = "Always";
				numberBox8.Text = "Always";
				numberBox7.Text = "Always";
				numberBox6.Text = "Always";
				numberBox5.Text = "Always";
				numberBox4.Text = "Always";
				numberBox3.Text = "Always";
				numberBox2.Text = "Always";	
				numberBox1.Text = "Always";	

			}
		}

		/// <summary>
		/// Click handler for Read; it calls ReadData synchronously on the UI thread.
		/// </summary>
		private void Read_Click(object sender, System.EventArgs e)
		{
			Button button=(Button)sender;
			// The clicked button is disabled for the duration of the call. ReadData catches its
			// own exceptions, so the re-enable line below is normally reached.
			button.Enabled = false;
			ReadData();
			button.Enabled = true;
		}

		/// <summary>
		/// Click handler for Write; it disables the button around WriteData in the same way as
		/// Read_Click.
		/// </summary>
		private void Write_Click(object sender, System.EventArgs e)
		{
			Button button=(Button)sender;
			button.Enabled = false;
			WriteData();
			button.Enabled = true;
		}

		private void IDD_CALLCTRL_Load(object sender, System.EventArgs e)
		{
		
		}

		private void StartingTimePicker1_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void NumberSetBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void StartingTimePicker9_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void TerminationTime9_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void TerminationTime7_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void TerminationTime6_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void TerminationTime5_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void label21_Click(object sender, System.EventArgs e)
		{
		
		}

		private void label12_Click(object sender, System.EventArgs e)
		{
		
		}

		//-------------------------------------
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form releases the child controls and the window handle.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates every control inside NumberSetBox1 and sets its layout and its Chinese captions.
		/// All pickers use the format yyyy-MM-dd HH:mm, which matches the minute precision that
		/// putdata stores. Click and ValueChanged events are wired here; only Read_Click and
		/// Write_Click do any work, and the other attached handlers are empty.
		/// </summary>
		private void InitializeComponent()
		{
			this.NumberSetBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.Number10 = new System.Windows.Forms.CheckBox();
			this.Number9 = new System.Windows.Forms.CheckBox();
			this.Number8 = new System.Windows.Forms.CheckBox();
			this.Number7 = new System.Windows.Forms.CheckBox();
			this.Number6 = new System.Windows.Forms.CheckBox();
			this.Number5 = new System.Windows.Forms.CheckBox();
			this.Number4 = new System.Windows.Forms.CheckBox();
			this.Number3 = new System.Windows.Forms.CheckBox();
			this.Number2 = new System.Windows.Forms.CheckBox();
			this.Number1 = new System.Windows.Forms.CheckBox();
			this.Write = new System.Windows.Forms.Button();
			this.Read = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.numberBox10 = new System.Windows.Forms.CheckBox();
			this.numberBox9 = new System.Windows.Forms.CheckBox();
			this.numberBox8 = new System.Windows.Forms.CheckBox();
			this.numberBox7 = new System.Windows.Forms.CheckBox();
			this.numberBox6 = new System.Windows.Forms.CheckBox();
			this.numberBox5 = new System.Windows.Forms.CheckBox();
			this.numberBox4 = new System.Windows.Forms.CheckBox();
			this.numberBox3 = new System.Windows.Forms.CheckBox();
			this.numberBox2 = new System.Windows.Forms.CheckBox();
			this.numberBox1 = new System.Windows.Forms.CheckBox();
			this.TerminationTime10 = new System.Windows.Forms.DateTimePicker();
			this.TerminationTime9 = new System.Windows.Forms.DateTimePicker();
			this.TerminationTime8 = new System.Windows.Forms.DateTimePicker();
			this.TerminationTime7 = new System.Windows.Forms.DateTimePicker();
			this.TerminationTime6 = new System.Windows.Forms.DateTimePicker();
			this.TerminationTime5 = new System.Windows.Forms.DateTimePicker();
			this.TerminationTime4 = new System.Windows.Forms.DateTimePicker();
			this.TerminationTime3 = new System.Windows.Forms.DateTimePicker();
			this.TerminationTime2 = new System.Windows.Forms.DateTimePicker();
			this.TerminationTime1 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker10 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker9 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker8 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker7 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker6 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker5 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker4 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker3 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker2 = new System.Windows.Forms.DateTimePicker();
			this.StartingTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.NumberSetBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// NumberSetBox1
			// 
			this.NumberSetBox1.Controls.Add(this.label1);
			this.NumberSetBox1.Controls.Add(this.Number10);
			this.NumberSetBox1.Controls.Add(this.Number9);
			this.NumberSetBox1.Controls.Add(this.Number8);
			this.NumberSetBox1.Controls.Add(this.Number7);
			this.NumberSetBox1.Controls.Add(this.Number6);
			this.NumberSetBox1.Controls.Add(this.Number5);
			this.NumberSetBox1.Controls.Add(this.Number4);
			this.NumberSetBox1.Controls.Add(this.Number3);
			this.NumberSetBox1.Controls.Add(this.Number2);
			this.NumberSetBox1.Controls.Add(this.Number1);
			this.NumberSetBox1.Controls.Add(this.Write);
			this.NumberSetBox1.Controls.Add(this.Read);
			this.NumberSetBox1.Controls.Add(this.label24);
			this.NumberSetBox1.Controls.Add(this.label23);
			this.NumberSetBox1.Controls.Add(this.label22);
			this.NumberSetBox1.Controls.Add(this.label21);
			this.NumberSetBox1.Controls.Add(this.label20);
			this.NumberSetBox1.Controls.Add(this.label19);
			this.NumberSetBox1.Controls.Add(this.label18);
			this.NumberSetBox1.Controls.Add(this.label17);
			this.NumberSetBox1.Controls.Add(this.label16);
			this.NumberSetBox1.Controls.Add(this.label15);
			this.NumberSetBox1.Controls.Add(this.numberBox10);
			this.NumberSetBox1.Controls.Add(this.numberBox9);
			this.NumberSetBox1.Controls.Add(this.numberBox8);
			this.NumberSetBox1.Controls.Add(this.numberBox7);
			this.NumberSetBox1.Controls.Add(this.numberBox6);
			this.NumberSetBox1.Controls.Add(this.numberBox5);
			this.NumberSetBox1.Controls.Add(this.numberBox4);
			this.NumberSetBox1.Controls.Add(this.numberBox3);
			this.NumberSetBox1.Controls.Add(this.numberBox2);
			this.NumberSetBox1.Controls.Add(this.numberBox1);
			this.NumberSetBox1.Controls.Add(this.TerminationTime10);
			this.NumberSetBox1.Controls.Add(this.TerminationTime9);
			this.NumberSetBox1.Controls.Add(this.TerminationTime8);
			this.NumberSetBox1.Controls.Add(this.TerminationTime7);
			this.NumberSetBox1.Controls.Add(this.TerminationTime6);
			this.NumberSetBox1.Controls.Add(this.TerminationTime5);
			this.NumberSetBox1.Controls.Add(this.TerminationTime4);
			this.NumberSetBox1.Controls.Add(this.TerminationTime3);
			this.NumberSetBox1.Controls.Add(this.TerminationTime2);
			this.NumberSetBox1.Controls.Add(this.TerminationTime1);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker10);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker9);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker8);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker7);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker6);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker5);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker4);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker3);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker2);
			this.NumberSetBox1.Controls.Add(this.StartingTimePicker1);
			this.NumberSetBox1.Controls.Add(this.label14);
			this.NumberSetBox1.Controls.Add(this.label13);
			this.NumberSetBox1.Controls.Add(this.label12);
			this.NumberSetBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.NumberSetBox1.Location = new System.Drawing.Point(18, 18);
			this.NumberSetBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.NumberSetBox1.Name = "NumberSetBox1";
			this.NumberSetBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.NumberSetBox1.Size = new System.Drawing.Size(1144, 744);
			this.NumberSetBox1.TabIndex = 0;
			this.NumberSetBox1.TabStop = false;
			this.NumberSetBox1.Text = "呼入控制设置";
			this.NumberSetBox1.Enter += new System.EventHandler(this.NumberSetBox1_Enter);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(47, 48);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(1037, 48);
			this.label1.TabIndex = 97;
			this.label1.Text = "*勾选的用户号码呼入时，会自动撤防，同时输出类型为“用作开门”的通道输出开门信号。仅第一通道继电器0可设置输出类型为\r\n“用作开门”.";
			// 
			// Number10
			// 
			this.Number10.AutoSize = true;
			this.Number10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number10.Location = new System.Drawing.Point(60, 540);
			this.Number10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number10.Name = "Number10";
			this.Number10.Size = new System.Drawing.Size(83, 28);
			this.Number10.TabIndex = 96;
			this.Number10.Text = "号码9";
			this.Number10.UseVisualStyleBackColor = true;
			// 
			// Number9
			// 
			this.Number9.AutoSize = true;
			this.Number9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number9.Location = new System.Drawing.Point(60, 497);
			this.Number9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number9.Name = "Number9";
			this.Number9.Size = new System.Drawing.Size(83, 28);
			this.Number9.TabIndex = 95;
			this.Number9.Text = "号码8";
			this.Number9.UseVisualStyleBackColor = true;
			// 
			// Number8
			// 
			this.Number8.AutoSize = true;
			this.Number8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number8.Location = new System.Drawing.Point(60, 454);
			this.Number8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number8.Name = "Number8";
			this.Number8.Size = new System.Drawing.Size(83, 28);
			this.Number8.TabIndex = 94;
			this.Number8.Text = "号码7";
			this.Number8.UseVisualStyleBackColor = true;
			// 
			// Number7
			// 
			this.Number7.AutoSize = true;
			this.Number7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number7.Location = new System.Drawing.Point(60, 410);
			this.Number7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number7.Name = "Number7";
			this.Number7.Size = new System.Drawing.Size(83, 28);
			this.Number7.TabIndex = 93;
			this.Number7.Text = "号码6";
			this.Number7.UseVisualStyleBackColor = true;
			// 
			// Number6
			// 
			this.Number6.AutoSize = true;
			this.Number6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number6.Location = new System.Drawing.Point(60, 367);
			this.Number6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number6.Name = "Number6";
			this.Number6.Size = new System.Drawing.Size(83, 28);
			this.Number6.TabIndex = 92;
			this.Number6.Text = "号码5";
			this.Number6.UseVisualStyleBackColor = true;
			// 
			// Number5
			// 
			this.Number5.AutoSize = true;
			this.Number5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number5.Location = new System.Drawing.Point(60, 324);
			this.Number5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number5.Name = "Number5";
			this.Number5.Size = new System.Drawing.Size(83, 28);
			this.Number5.TabIndex = 91;
			this.Number5.Text = "号码4";
			this.Number5.UseVisualStyleBackColor = true;
			// 
			// Number4
			// 
			this.Number4.AutoSize = true;
			this.Number4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number4.Location = new System.Drawing.Point(60, 281);
			this.Number4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number4.Name = "Number4";
			this.Number4.Size = new System.Drawing.Size(83, 28);
			this.Number4.TabIndex = 90;
			this.Number4.Text = "号码3";
			this.Number4.UseVisualStyleBackColor = true;
			// 
			// Number3
			// 
			this.Number3.AutoSize = true;
			this.Number3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number3.Location = new System.Drawing.Point(60, 238);
			this.Number3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number3.Name = "Number3";
			this.Number3.Size = new System.Drawing.Size(83, 28);
			this.Number3.TabIndex = 89;
			this.Number3.Text = "号码2";
			this.Number3.UseVisualStyleBackColor = true;
			// 
			// Number2
			// 
			this.Number2.AutoSize = true;
			this.Number2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number2.Location = new System.Drawing.Point(60, 194);
			this.Number2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number2.Name = "Number2";
			this.Number2.Size = new System.Drawing.Size(83, 28);
			this.Number2.TabIndex = 88;
			this.Number2.Text = "号码1";
			this.Number2.UseVisualStyleBackColor = true;
			// 
			// Number1
			// 
			this.Number1.AutoSize = true;
			this.Number1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Number1.Location = new System.Drawing.Point(60, 151);
			this.Number1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Number1.Name = "Number1";
			this.Number1.Size = new System.Drawing.Size(83, 28);
			this.Number1.TabIndex = 87;
			this.Number1.Text = "号码0";
			this.Number1.UseVisualStyleBackColor = true;
			// 
			// Write
			// 
			this.Write.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Write.Location = new System.Drawing.Point(871, 589);
			this.Write.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Write.Name = "Write";
			this.Write.Size = new System.Drawing.Size(150, 46);
			this.Write.TabIndex = 86;
			this.Write.Text = "写入";
			this.Write.UseVisualStyleBackColor = true;
			this.Write.Click += new System.EventHandler(this.Write_Click);
			// 
			// Read
			// 
			this.Read.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Read.Location = new System.Drawing.Point(709, 589);
			this.Read.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Read.Name = "Read";
			this.Read.Size = new System.Drawing.Size(150, 46);
			this.Read.TabIndex = 85;
			this.Read.Text = "读取";
			this.Read.UseVisualStyleBackColor = true;
			this.Read.Click += new System.EventHandler(this.Read_Click);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label24.Location = new System.Drawing.Point(503, 542);
			this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(23, 24);
			this.label24.TabIndex = 84;
			this.label24.Text = "~";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label23.Location = new System.Drawing.Point(503, 499);
			this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(23, 24);
			this.label23.TabIndex = 83;
			this.label23.Text = "~";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label22.Location = new System.Drawing.Point(503, 456);
			this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(23, 24);
			this.label22.TabIndex = 82;
			this.label22.Text = "~";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label21.Location = new System.Drawing.Point(503, 413);
			this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(23, 24);
			this.label21.TabIndex = 81;
			this.label21.Text = "~";
			this.label21.Click += new System.EventHandler(this.label21_Click);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label20.Location = new System.Drawing.Point(503, 370);
			this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(23, 24);
			this.label20.TabIndex = 80;
			this.label20.Text = "~";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label19.Location = new System.Drawing.Point(503, 326);
			this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(23, 24);
			this.label19.TabIndex = 79;
			this.label19.Text = "~";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label18.Location = new System.Drawing.Point(503, 283);
			this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(23, 24);
			this.label18.TabIndex = 78;
			this.label18.Text = "~";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label17.Location = new System.Drawing.Point(503, 240);
			this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(23, 24);
			this.label17.TabIndex = 77;
			this.label17.Text = "~";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label16.Location = new System.Drawing.Point(503, 197);
			this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(23, 24);
			this.label16.TabIndex = 76;
			this.label16.Text = "~";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label15.Location = new System.Drawing.Point(503, 154);
			this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(23, 24);
			this.label15.TabIndex = 75;
			this.label15.Text = "~";
			// 
			// numberBox10
			// 
			this.numberBox10.AutoSize = true;
			this.numberBox10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox10.Location = new System.Drawing.Point(917, 540);
			this.numberBox10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox10.Name = "numberBox10";
			this.numberBox10.Size = new System.Drawing.Size(72, 28);
			this.numberBox10.TabIndex = 74;
			this.numberBox10.Text = "永久";
			this.numberBox10.UseVisualStyleBackColor = true;
			// 
			// numberBox9
			// 
			this.numberBox9.AutoSize = true;
			this.numberBox9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox9.Location = new System.Drawing.Point(917, 497);
			this.numberBox9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox9.Name = "numberBox9";
			this.numberBox9.Size = new System.Drawing.Size(72, 28);
			this.numberBox9.TabIndex = 73;
			this.numberBox9.Text = "永久";
			this.numberBox9.UseVisualStyleBackColor = true;
			// 
			// numberBox8
			// 
			this.numberBox8.AutoSize = true;
			this.numberBox8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox8.Location = new System.Drawing.Point(917, 454);
			this.numberBox8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox8.Name = "numberBox8";
			this.numberBox8.Size = new System.Drawing.Size(72, 28);
			this.numberBox8.TabIndex = 72;
			this.numberBox8.Text = "永久";
			this.numberBox8.UseVisualStyleBackColor = true;
			// 
			// numberBox7
			// 
			this.numberBox7.AutoSize = true;
			this.numberBox7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox7.Location = new System.Drawing.Point(917, 410);
			this.numberBox7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox7.Name = "numberBox7";
			this.numberBox7.Size = new System.Drawing.Size(72, 28);
			this.numberBox7.TabIndex = 71;
			this.numberBox7.Text = "永久";
			this.numberBox7.UseVisualStyleBackColor = true;
			// 
			// numberBox6
			// 
			this.numberBox6.AutoSize = true;
			this.numberBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox6.Location = new System.Drawing.Point(917, 367);
			this.numberBox6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox6.Name = "numberBox6";
			this.numberBox6.Size = new System.Drawing.Size(72, 28);
			this.numberBox6.TabIndex = 70;
			this.numberBox6.Text = "永久";
			this.numberBox6.UseVisualStyleBackColor = true;
			// 
			// numberBox5
			// 
			this.numberBox5.AutoSize = true;
			this.numberBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox5.Location = new System.Drawing.Point(917, 324);
			this.numberBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox5.Name = "numberBox5";
			this.numberBox5.Size = new System.Drawing.Size(72, 28);
			this.numberBox5.TabIndex = 69;
			this.numberBox5.Text = "永久";
			this.numberBox5.UseVisualStyleBackColor = true;
			// 
			// numberBox4
			// 
			this.numberBox4.AutoSize = true;
			this.numberBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox4.Location = new System.Drawing.Point(917, 281);
			this.numberBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox4.Name = "numberBox4";
			this.numberBox4.Size = new System.Drawing.Size(72, 28);
			this.numberBox4.TabIndex = 68;
			this.numberBox4.Text = "永久";
			this.numberBox4.UseVisualStyleBackColor = true;
			// 
			// numberBox3
			// 
			this.numberBox3.AutoSize = true;
			this.numberBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox3.Location = new System.Drawing.Point(917, 238);
			this.numberBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox3.Name = "numberBox3";
			this.numberBox3.Size = new System.Drawing.Size(72, 28);
			this.numberBox3.TabIndex = 67;
			this.numberBox3.Text = "永久";
			this.numberBox3.UseVisualStyleBackColor = true;
			// 
			// numberBox2
			// 
			this.numberBox2.AutoSize = true;
			this.numberBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox2.Location = new System.Drawing.Point(917, 194);
			this.numberBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox2.Name = "numberBox2";
			this.numberBox2.Size = new System.Drawing.Size(72, 28);
			this.numberBox2.TabIndex = 66;
			this.numberBox2.Text = "永久";
			this.numberBox2.UseVisualStyleBackColor = true;
			// 
			// numberBox1
			// 
			this.numberBox1.AutoSize = true;
			this.numberBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.numberBox1.Location = new System.Drawing.Point(917, 151);
			this.numberBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.numberBox1.Name = "numberBox1";
			this.numberBox1.Size = new System.Drawing.Size(72, 28);
			this.numberBox1.TabIndex = 65;
			this.numberBox1.Text = "永久";
			this.numberBox1.UseVisualStyleBackColor = true;
			// 
			// TerminationTime10
			// 
			this.TerminationTime10.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime10.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime10.Location = new System.Drawing.Point(588, 539);
			this.TerminationTime10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime10.Name = "TerminationTime10";
			this.TerminationTime10.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime10.TabIndex = 63;
			// 
			// TerminationTime9
			// 
			this.TerminationTime9.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime9.Location = new System.Drawing.Point(588, 496);
			this.TerminationTime9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime9.Name = "TerminationTime9";
			this.TerminationTime9.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime9.TabIndex = 61;
			this.TerminationTime9.ValueChanged += new System.EventHandler(this.TerminationTime9_ValueChanged);
			// 
			// TerminationTime8
			// 
			this.TerminationTime8.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime8.Location = new System.Drawing.Point(588, 452);
			this.TerminationTime8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime8.Name = "TerminationTime8";
			this.TerminationTime8.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime8.TabIndex = 59;
			// 
			// TerminationTime7
			// 
			this.TerminationTime7.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime7.Location = new System.Drawing.Point(588, 409);
			this.TerminationTime7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime7.Name = "TerminationTime7";
			this.TerminationTime7.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime7.TabIndex = 57;
			this.TerminationTime7.ValueChanged += new System.EventHandler(this.TerminationTime7_ValueChanged);
			// 
			// TerminationTime6
			// 
			this.TerminationTime6.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime6.Location = new System.Drawing.Point(588, 366);
			this.TerminationTime6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime6.Name = "TerminationTime6";
			this.TerminationTime6.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime6.TabIndex = 55;
			this.TerminationTime6.ValueChanged += new System.EventHandler(this.TerminationTime6_ValueChanged);
			// 
			// TerminationTime5
			// 
			this.TerminationTime5.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime5.Location = new System.Drawing.Point(588, 323);
			this.TerminationTime5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime5.Name = "TerminationTime5";
			this.TerminationTime5.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime5.TabIndex = 53;
			this.TerminationTime5.ValueChanged += new System.EventHandler(this.TerminationTime5_ValueChanged);
			// 
			// TerminationTime4
			// 
			this.TerminationTime4.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime4.Location = new System.Drawing.Point(588, 280);
			this.TerminationTime4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime4.Name = "TerminationTime4";
			this.TerminationTime4.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime4.TabIndex = 51;
			// 
			// TerminationTime3
			// 
			this.TerminationTime3.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime3.Location = new System.Drawing.Point(588, 236);
			this.TerminationTime3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime3.Name = "TerminationTime3";
			this.TerminationTime3.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime3.TabIndex = 49;
			// 
			// TerminationTime2
			// 
			this.TerminationTime2.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime2.Location = new System.Drawing.Point(588, 193);
			this.TerminationTime2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime2.Name = "TerminationTime2";
			this.TerminationTime2.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime2.TabIndex = 47;
			// 
			// TerminationTime1
			// 
			this.TerminationTime1.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.TerminationTime1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.TerminationTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.TerminationTime1.Location = new System.Drawing.Point(588, 150);
			this.TerminationTime1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminationTime1.Name = "TerminationTime1";
			this.TerminationTime1.Size = new System.Drawing.Size(260, 31);
			this.TerminationTime1.TabIndex = 45;
			// 
			// StartingTimePicker10
			// 
			this.StartingTimePicker10.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker10.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker10.Location = new System.Drawing.Point(221, 539);
			this.StartingTimePicker10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker10.Name = "StartingTimePicker10";
			this.StartingTimePicker10.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker10.TabIndex = 34;
			// 
			// StartingTimePicker9
			// 
			this.StartingTimePicker9.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker9.Location = new System.Drawing.Point(221, 496);
			this.StartingTimePicker9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker9.Name = "StartingTimePicker9";
			this.StartingTimePicker9.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker9.TabIndex = 33;
			this.StartingTimePicker9.ValueChanged += new System.EventHandler(this.StartingTimePicker9_ValueChanged);
			// 
			// StartingTimePicker8
			// 
			this.StartingTimePicker8.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker8.Location = new System.Drawing.Point(221, 452);
			this.StartingTimePicker8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker8.Name = "StartingTimePicker8";
			this.StartingTimePicker8.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker8.TabIndex = 32;
			// 
			// StartingTimePicker7
			// 
			this.StartingTimePicker7.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker7.Location = new System.Drawing.Point(221, 410);
			this.StartingTimePicker7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker7.Name = "StartingTimePicker7";
			this.StartingTimePicker7.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker7.TabIndex = 31;
			// 
			// StartingTimePicker6
			// 
			this.StartingTimePicker6.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker6.Location = new System.Drawing.Point(221, 367);
			this.StartingTimePicker6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker6.Name = "StartingTimePicker6";
			this.StartingTimePicker6.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker6.TabIndex = 30;
			// 
			// StartingTimePicker5
			// 
			this.StartingTimePicker5.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker5.Location = new System.Drawing.Point(221, 320);
			this.StartingTimePicker5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker5.Name = "StartingTimePicker5";
			this.StartingTimePicker5.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker5.TabIndex = 29;
			// 
			// StartingTimePicker4
			// 
			this.StartingTimePicker4.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker4.Location = new System.Drawing.Point(221, 276);
			this.StartingTimePicker4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker4.Name = "StartingTimePicker4";
			this.StartingTimePicker4.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker4.TabIndex = 28;
			// 
			// StartingTimePicker3
			// 
			this.StartingTimePicker3.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker3.Location = new System.Drawing.Point(221, 235);
			this.StartingTimePicker3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker3.Name = "StartingTimePicker3";
			this.StartingTimePicker3.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker3.TabIndex = 27;
			// 
			// StartingTimePicker2
			// 
			this.StartingTimePicker2.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker2.Location = new System.Drawing.Point(221, 192);
			this.StartingTimePicker2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker2.Name = "StartingTimePicker2";
			this.StartingTimePicker2.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker2.TabIndex = 26;
			// 
			// StartingTimePicker1
			// 
			this.StartingTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm ";
			this.StartingTimePicker1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.StartingTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.StartingTimePicker1.Location = new System.Drawing.Point(221, 150);
			this.StartingTimePicker1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.StartingTimePicker1.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
			this.StartingTimePicker1.Name = "StartingTimePicker1";
			this.StartingTimePicker1.Size = new System.Drawing.Size(244, 31);
			this.StartingTimePicker1.TabIndex = 25;
			this.StartingTimePicker1.ValueChanged += new System.EventHandler(this.StartingTimePicker1_ValueChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label14.Location = new System.Drawing.Point(17, 619);
			this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(723, 72);
			this.label14.TabIndex = 14;
			this.label14.Text = "注：\r\n1、如果选择永久则表示该用户号码任何时候都可以呼入进行开门；\r\n2、如果选择了起始时间和终止时间，则表示该用户号码只能在设定的时间段内呼入开门。\r\n";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label13.Location = new System.Drawing.Point(681, 118);
			this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(82, 24);
			this.label13.TabIndex = 13;
			this.label13.Text = "终止时间";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label12.Location = new System.Drawing.Point(321, 118);
			this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(82, 24);
			this.label12.TabIndex = 12;
			this.label12.Text = "起始时间";
			this.label12.Click += new System.EventHandler(this.label12_Click);
			// 
			// IDD_CALLCTRL
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1175, 780);
			this.Controls.Add(this.NumberSetBox1);
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "IDD_CALLCTRL";
			this.Text = "IDD_CALLCTRL";
			this.Load += new System.EventHandler(this.IDD_CALLCTRL_Load);
			this.NumberSetBox1.ResumeLayout(false);
			this.NumberSetBox1.PerformLayout();
			this.ResumeLayout(false);

		}

	}
}
