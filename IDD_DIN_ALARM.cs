/*
 * Shows and edits two tables of bit flags kept in the shared DINTRIGGER object on frmLogin.objMCU.
 * The tables are AlarmSMS and DINDialing, and each is read as ten elements whose low eight bits
 * drive one row of eight checkboxes. Read_Click calls ReadData, which asks DINTRIGGER.ReadDinInfo
 * to refresh the object and, only when that returns zero, copies the bits into the checkboxes
 * through loaddata. Write_Click calls WriteData, which after an OK/Cancel prompt packs the
 * checkboxes back into the same elements through putdata, then calls WriteDinInfo and, only if
 * that returns zero, DEVICE_COF.Write_Save. The last status of these calls is kept in _ret and
 * exposed as the ret property, and when frmRTU.CloudIndex is 1 at construction the form's
 * top-level controls are disabled except one named textBox1.
 */
using System;
using System.Windows.Forms;

namespace MelroVo
{
	public partial class IDD_DIN_ALARM : System.Windows.Forms.Form
	{
        /// <summary>
        /// Copies the shared AlarmSMS and DINDialing arrays into the checkboxes. It reads indexes 0
        /// to 9 of each, so both arrays must hold at least ten entries, or the first missing index
        /// throws. Each test masks a single bit, so only bits 0 to 7 of an element are shown and
        /// higher bits are ignored. Every box is set either to true or to false, so no checkmark
        /// from an earlier load survives a reload. It does not talk to the device itself: ReadData
        /// calls it only after ReadDinInfo has returned zero.
        /// </summary>
        public void loaddata()
        {
            // Row 1 of AlarmSMS sends bit 0 to AlarmSMSBox1 and bits 1 to 7 to AlarmSMSBox12
            // through AlarmSMSBox18. The first box of a row carries the row number alone, and the
            // rest append the bit position plus one. For example AlarmSMS[0] = 133 (binary 1000
            // 0101) checks AlarmSMSBox1, AlarmSMSBox13 and AlarmSMSBox18 and clears the other
            // five.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[0] & 1) > 0) AlarmSMSBox1.Checked = true;
            else AlarmSMSBox1.Checked = false;

            // The "> 0" test treats the masked result as a yes/no flag. With a single-bit mask the
            // result is either 0 or the mask value itself, here 2.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[0] & 2) > 0) AlarmSMSBox12.Checked = true;
            else AlarmSMSBox12.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[0] & 4) > 0) AlarmSMSBox13.Checked = true;
            else AlarmSMSBox13.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[0] & 8) > 0) AlarmSMSBox14.Checked = true;
            else AlarmSMSBox14.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[0] & 16) > 0) AlarmSMSBox15.Checked = true;
            else AlarmSMSBox15.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[0] & 32) > 0) AlarmSMSBox16.Checked = true;
            else AlarmSMSBox16.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[0] & 64) > 0) AlarmSMSBox17.Checked = true;
            else AlarmSMSBox17.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[0] & 128) > 0) AlarmSMSBox18.Checked = true;
            else AlarmSMSBox18.Checked = false;



            // Row 2 uses the same mapping on AlarmSMS[1]: bit 0 goes to AlarmSMSBox2 and bits 1 to
            // 7 go to AlarmSMSBox22 through AlarmSMSBox28. The pairing of bits to boxes here must
            // match the shifts putdata uses for the same boxes, or a read followed by a write
            // would move flags between inputs.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[1] & 1) > 0) AlarmSMSBox2.Checked = true;
            else AlarmSMSBox2.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[1] & 2) > 0) AlarmSMSBox22.Checked = true;
            else AlarmSMSBox22.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[1] & 4) > 0) AlarmSMSBox23.Checked = true;
            else AlarmSMSBox23.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[1] & 8) > 0) AlarmSMSBox24.Checked = true;
            else AlarmSMSBox24.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[1] & 16) > 0) AlarmSMSBox25.Checked = true;
            else AlarmSMSBox25.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[1] & 32) > 0) AlarmSMSBox26.Checked = true;
            else AlarmSMSBox26.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[1] & 64) > 0) AlarmSMSBox27.Checked = true;
            else AlarmSMSBox27.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[1] & 128) > 0) AlarmSMSBox28.Checked = true;
            else AlarmSMSBox28.Checked = false;



            // Row 3 maps AlarmSMS[2] to AlarmSMSBox3 for bit 0 and AlarmSMSBox32 through
            // AlarmSMSBox38 for bits 1 to 7. A value of 255 checks all eight boxes, and 0 clears
            // them all.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[2] & 1) > 0) AlarmSMSBox3.Checked = true;
            else AlarmSMSBox3.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[2] & 2) > 0) AlarmSMSBox32.Checked = true;
            else AlarmSMSBox32.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[2] & 4) > 0) AlarmSMSBox33.Checked = true;
            else AlarmSMSBox33.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[2] & 8) > 0) AlarmSMSBox34.Checked = true;
            else AlarmSMSBox34.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[2] & 16) > 0) AlarmSMSBox35.Checked = true;
            else AlarmSMSBox35.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[2] & 32) > 0) AlarmSMSBox36.Checked = true;
            else AlarmSMSBox36.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[2] & 64) > 0) AlarmSMSBox37.Checked = true;
            else AlarmSMSBox37.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[2] & 128) > 0) AlarmSMSBox38.Checked = true;
            else AlarmSMSBox38.Checked = false;


            // Row 4 maps AlarmSMS[3] to AlarmSMSBox4, then AlarmSMSBox42 to AlarmSMSBox48 for bits
            // 1 to 7. A value such as 256 shows all eight boxes cleared, because its only set bit
            // lies above the masks tested.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[3] & 1) > 0) AlarmSMSBox4.Checked = true;
            else AlarmSMSBox4.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[3] & 2) > 0) AlarmSMSBox42.Checked = true;
            else AlarmSMSBox42.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[3] & 4) > 0) AlarmSMSBox43.Checked = true;
            else AlarmSMSBox43.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[3] & 8) > 0) AlarmSMSBox44.Checked = true;
            else AlarmSMSBox44.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[3] & 16) > 0) AlarmSMSBox45.Checked = true;
            else AlarmSMSBox45.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[3] & 32) > 0) AlarmSMSBox46.Checked = true;
            else AlarmSMSBox46.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[3] & 64) > 0) AlarmSMSBox47.Checked = true;
            else AlarmSMSBox47.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[3] & 128) > 0) AlarmSMSBox48.Checked = true;
            else AlarmSMSBox48.Checked = false;


            // Row 5 maps AlarmSMS[4] to AlarmSMSBox5 for bit 0 and AlarmSMSBox52 to AlarmSMSBox58
            // for bits 1 to 7. For example 6 (binary 110) checks only AlarmSMSBox52 and
            // AlarmSMSBox53.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[4] & 1) > 0) AlarmSMSBox5.Checked = true;
            else AlarmSMSBox5.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[4] & 2) > 0) AlarmSMSBox52.Checked = true;
            else AlarmSMSBox52.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[4] & 4) > 0) AlarmSMSBox53.Checked = true;
            else AlarmSMSBox53.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[4] & 8) > 0) AlarmSMSBox54.Checked = true;
            else AlarmSMSBox54.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[4] & 16) > 0) AlarmSMSBox55.Checked = true;
            else AlarmSMSBox55.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[4] & 32) > 0) AlarmSMSBox56.Checked = true;
            else AlarmSMSBox56.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[4] & 64) > 0) AlarmSMSBox57.Checked = true;
            else AlarmSMSBox57.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[4] & 128) > 0) AlarmSMSBox58.Checked = true;
            else AlarmSMSBox58.Checked = false;



            // Row 6 maps AlarmSMS[5] to AlarmSMSBox6, then AlarmSMSBox62 to AlarmSMSBox68. In
            // WinForms, setting Checked raises CheckedChanged only when the value actually
            // changes, which matters if handlers are ever attached to these boxes.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[5] & 1) > 0) AlarmSMSBox6.Checked = true;
            else AlarmSMSBox6.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[5] & 2) > 0) AlarmSMSBox62.Checked = true;
            else AlarmSMSBox62.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[5] & 4) > 0) AlarmSMSBox63.Checked = true;
            else AlarmSMSBox63.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[5] & 8) > 0) AlarmSMSBox64.Checked = true;
            else AlarmSMSBox64.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[5] & 16) > 0) AlarmSMSBox65.Checked = true;
            else AlarmSMSBox65.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[5] & 32) > 0) AlarmSMSBox66.Checked = true;
            else AlarmSMSBox66.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[5] & 64) > 0) AlarmSMSBox67.Checked = true;
            else AlarmSMSBox67.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[5] & 128) > 0) AlarmSMSBox68.Checked = true;
            else AlarmSMSBox68.Checked = false;



            // Row 7 maps AlarmSMS[6] to AlarmSMSBox7 and AlarmSMSBox72 to AlarmSMSBox78. For
            // example 64 checks only AlarmSMSBox77, since bit 6 pairs with the box ending in 7.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[6] & 1) > 0) AlarmSMSBox7.Checked = true;
            else AlarmSMSBox7.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[6] & 2) > 0) AlarmSMSBox72.Checked = true;
            else AlarmSMSBox72.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[6] & 4) > 0) AlarmSMSBox73.Checked = true;
            else AlarmSMSBox73.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[6] & 8) > 0) AlarmSMSBox74.Checked = true;
            else AlarmSMSBox74.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[6] & 16) > 0) AlarmSMSBox75.Checked = true;
            else AlarmSMSBox75.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[6] & 32) > 0) AlarmSMSBox76.Checked = true;
            else AlarmSMSBox76.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[6] & 64) > 0) AlarmSMSBox77.Checked = true;
            else AlarmSMSBox77.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[6] & 128) > 0) AlarmSMSBox78.Checked = true;
            else AlarmSMSBox78.Checked = false;




            // Row 8 maps AlarmSMS[7] to AlarmSMSBox8 for bit 0 and AlarmSMSBox82 to AlarmSMSBox88
            // for the remaining seven bits.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[7] & 1) > 0) AlarmSMSBox8.Checked = true;
            else AlarmSMSBox8.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[7] & 2) > 0) AlarmSMSBox82.Checked = true;
            else AlarmSMSBox82.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[7] & 4) > 0) AlarmSMSBox83.Checked = true;
            else AlarmSMSBox83.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[7] & 8) > 0) AlarmSMSBox84.Checked = true;
            else AlarmSMSBox84.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[7] & 16) > 0) AlarmSMSBox85.Checked = true;
            else AlarmSMSBox85.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[7] & 32) > 0) AlarmSMSBox86.Checked = true;
            else AlarmSMSBox86.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[7] & 64) > 0) AlarmSMSBox87.Checked = true;
            else AlarmSMSBox87.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[7] & 128) > 0) AlarmSMSBox88.Checked = true;
            else AlarmSMSBox88.Checked = false;


            // Row 9 maps AlarmSMS[8] to AlarmSMSBox9 and AlarmSMSBox92 to AlarmSMSBox98. For
            // example 3 checks AlarmSMSBox9 and AlarmSMSBox92.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[8] & 1) > 0) AlarmSMSBox9.Checked = true;
            else AlarmSMSBox9.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[8] & 2) > 0) AlarmSMSBox92.Checked = true;
            else AlarmSMSBox92.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[8] & 4) > 0) AlarmSMSBox93.Checked = true;
            else AlarmSMSBox93.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[8] & 8) > 0) AlarmSMSBox94.Checked = true;
            else AlarmSMSBox94.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[8] & 16) > 0) AlarmSMSBox95.Checked = true;
            else AlarmSMSBox95.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[8] & 32) > 0) AlarmSMSBox96.Checked = true;
            else AlarmSMSBox96.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[8] & 64) > 0) AlarmSMSBox97.Checked = true;
            else AlarmSMSBox97.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[8] & 128) > 0) AlarmSMSBox98.Checked = true;
            else AlarmSMSBox98.Checked = false;



            // Row 10 maps AlarmSMS[9] with a three-digit suffix: bit 0 goes to AlarmSMSBox10 and
            // bits 1 to 7 go to AlarmSMSBox102 through AlarmSMSBox108. The row number 10 is
            // followed by the bit position plus one, with no box named AlarmSMSBox101.
            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[9] & 1) > 0) AlarmSMSBox10.Checked = true;
            else AlarmSMSBox10.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[9] & 2) > 0) AlarmSMSBox102.Checked = true;
            else AlarmSMSBox102.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[9] & 4) > 0) AlarmSMSBox103.Checked = true;
            else AlarmSMSBox103.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[9] & 8) > 0) AlarmSMSBox104.Checked = true;
            else AlarmSMSBox104.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[9] & 16) > 0) AlarmSMSBox105.Checked = true;
            else AlarmSMSBox105.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[9] & 32) > 0) AlarmSMSBox106.Checked = true;
            else AlarmSMSBox106.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[9] & 64) > 0) AlarmSMSBox107.Checked = true;
            else AlarmSMSBox107.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.AlarmSMS[9] & 128) > 0) AlarmSMSBox108.Checked = true;
            else AlarmSMSBox108.Checked = false;


            // DINDialing rows name every box, including bit 0, by row number then bit position
            // plus one. So DINDialing[0] bit 0 is DINDialingBox11 and bit 7 is DINDialingBox18.
            // Unlike the AlarmSMS rows, no box is named after the row number alone.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[0] & 1) > 0) DINDialingBox11.Checked = true;
            else DINDialingBox11.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[0] & 2) > 0) DINDialingBox12.Checked = true;
            else DINDialingBox12.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[0] & 4) > 0) DINDialingBox13.Checked = true;
            else DINDialingBox13.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[0] & 8) > 0) DINDialingBox14.Checked = true;
            else DINDialingBox14.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[0] & 16) > 0) DINDialingBox15.Checked = true;
            else DINDialingBox15.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[0] & 32) > 0) DINDialingBox16.Checked = true;
            else DINDialingBox16.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[0] & 64) > 0) DINDialingBox17.Checked = true;
            else DINDialingBox17.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[0] & 128) > 0) DINDialingBox18.Checked = true;
            else DINDialingBox18.Checked = false;




            // Row 2 maps DINDialing[1] to DINDialingBox21 through DINDialingBox28. For example 129
            // (bits 0 and 7) checks DINDialingBox21 and DINDialingBox28 only.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[1] & 1) > 0) DINDialingBox21.Checked = true;
            else DINDialingBox21.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[1] & 2) > 0) DINDialingBox22.Checked = true;
            else DINDialingBox22.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[1] & 4) > 0) DINDialingBox23.Checked = true;
            else DINDialingBox23.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[1] & 8) > 0) DINDialingBox24.Checked = true;
            else DINDialingBox24.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[1] & 16) > 0) DINDialingBox25.Checked = true;
            else DINDialingBox25.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[1] & 32) > 0) DINDialingBox26.Checked = true;
            else DINDialingBox26.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[1] & 64) > 0) DINDialingBox27.Checked = true;
            else DINDialingBox27.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[1] & 128) > 0) DINDialingBox28.Checked = true;
            else DINDialingBox28.Checked = false;


            // Row 3 maps DINDialing[2] to DINDialingBox31 through DINDialingBox38, with bit 0 on
            // the box ending in 1.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[2] & 1) > 0) DINDialingBox31.Checked = true;
            else DINDialingBox31.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[2] & 2) > 0) DINDialingBox32.Checked = true;
            else DINDialingBox32.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[2] & 4) > 0) DINDialingBox33.Checked = true;
            else DINDialingBox33.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[2] & 8) > 0) DINDialingBox34.Checked = true;
            else DINDialingBox34.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[2] & 16) > 0) DINDialingBox35.Checked = true;
            else DINDialingBox35.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[2] & 32) > 0) DINDialingBox36.Checked = true;
            else DINDialingBox36.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[2] & 64) > 0) DINDialingBox37.Checked = true;
            else DINDialingBox37.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[2] & 128) > 0) DINDialingBox38.Checked = true;
            else DINDialingBox38.Checked = false;



            // Row 4 maps DINDialing[3] to DINDialingBox41 through DINDialingBox48. For example 240
            // checks the four boxes ending in 5 to 8.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[3] & 1) > 0) DINDialingBox41.Checked = true;
            else DINDialingBox41.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[3] & 2) > 0) DINDialingBox42.Checked = true;
            else DINDialingBox42.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[3] & 4) > 0) DINDialingBox43.Checked = true;
            else DINDialingBox43.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[3] & 8) > 0) DINDialingBox44.Checked = true;
            else DINDialingBox44.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[3] & 16) > 0) DINDialingBox45.Checked = true;
            else DINDialingBox45.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[3] & 32) > 0) DINDialingBox46.Checked = true;
            else DINDialingBox46.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[3] & 64) > 0) DINDialingBox47.Checked = true;
            else DINDialingBox47.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[3] & 128) > 0) DINDialingBox48.Checked = true;
            else DINDialingBox48.Checked = false;




            // Row 5 maps DINDialing[4] to DINDialingBox51 through DINDialingBox58.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[4] & 1) > 0) DINDialingBox51.Checked = true;
            else DINDialingBox51.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[4] & 2) > 0) DINDialingBox52.Checked = true;
            else DINDialingBox52.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[4] & 4) > 0) DINDialingBox53.Checked = true;
            else DINDialingBox53.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[4] & 8) > 0) DINDialingBox54.Checked = true;
            else DINDialingBox54.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[4] & 16) > 0) DINDialingBox55.Checked = true;
            else DINDialingBox55.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[4] & 32) > 0) DINDialingBox56.Checked = true;
            else DINDialingBox56.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[4] & 64) > 0) DINDialingBox57.Checked = true;
            else DINDialingBox57.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[4] & 128) > 0) DINDialingBox58.Checked = true;
            else DINDialingBox58.Checked = false;




            // Row 6 maps DINDialing[5] to DINDialingBox61 through DINDialingBox68. For example 15
            // checks the four boxes ending in 1 to 4.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[5] & 1) > 0) DINDialingBox61.Checked = true;
            else DINDialingBox61.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[5] & 2) > 0) DINDialingBox62.Checked = true;
            else DINDialingBox62.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[5] & 4) > 0) DINDialingBox63.Checked = true;
            else DINDialingBox63.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[5] & 8) > 0) DINDialingBox64.Checked = true;
            else DINDialingBox64.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[5] & 16) > 0) DINDialingBox65.Checked = true;
            else DINDialingBox65.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[5] & 32) > 0) DINDialingBox66.Checked = true;
            else DINDialingBox66.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[5] & 64) > 0) DINDialingBox67.Checked = true;
            else DINDialingBox67.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[5] & 128) > 0) DINDialingBox68.Checked = true;
            else DINDialingBox68.Checked = false;




            // Row 7 maps DINDialing[6] to DINDialingBox71 through DINDialingBox78.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[6] & 1) > 0) DINDialingBox71.Checked = true;
            else DINDialingBox71.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[6] & 2) > 0) DINDialingBox72.Checked = true;
            else DINDialingBox72.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[6] & 4) > 0) DINDialingBox73.Checked = true;
            else DINDialingBox73.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[6] & 8) > 0) DINDialingBox74.Checked = true;
            else DINDialingBox74.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[6] & 16) > 0) DINDialingBox75.Checked = true;
            else DINDialingBox75.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[6] & 32) > 0) DINDialingBox76.Checked = true;
            else DINDialingBox76.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[6] & 64) > 0) DINDialingBox77.Checked = true;
            else DINDialingBox77.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[6] & 128) > 0) DINDialingBox78.Checked = true;
            else DINDialingBox78.Checked = false;



            // Row 8 maps DINDialing[7] to DINDialingBox81 through DINDialingBox88.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[7] & 1) > 0) DINDialingBox81.Checked = true;
            else DINDialingBox81.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[7] & 2) > 0) DINDialingBox82.Checked = true;
            else DINDialingBox82.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[7] & 4) > 0) DINDialingBox83.Checked = true;
            else DINDialingBox83.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[7] & 8) > 0) DINDialingBox84.Checked = true;
            else DINDialingBox84.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[7] & 16) > 0) DINDialingBox85.Checked = true;
            else DINDialingBox85.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[7] & 32) > 0) DINDialingBox86.Checked = true;
            else DINDialingBox86.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[7] & 64) > 0) DINDialingBox87.Checked = true;
            else DINDialingBox87.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[7] & 128) > 0) DINDialingBox88.Checked = true;
            else DINDialingBox88.Checked = false;



            // Row 9 maps DINDialing[8] to DINDialingBox91 through DINDialingBox98.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[8] & 1) > 0) DINDialingBox91.Checked = true;
            else DINDialingBox91.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[8] & 2) > 0) DINDialingBox92.Checked = true;
            else DINDialingBox92.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[8] & 4) > 0) DINDialingBox93.Checked = true;
            else DINDialingBox93.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[8] & 8) > 0) DINDialingBox94.Checked = true;
            else DINDialingBox94.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[8] & 16) > 0) DINDialingBox95.Checked = true;
            else DINDialingBox95.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[8] & 32) > 0) DINDialingBox96.Checked = true;
            else DINDialingBox96.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[8] & 64) > 0) DINDialingBox97.Checked = true;
            else DINDialingBox97.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[8] & 128) > 0) DINDialingBox98.Checked = true;
            else DINDialingBox98.Checked = false;



            // Row 10 maps DINDialing[9] to DINDialingBox101 through DINDialingBox108, and is the
            // last element read. Because rows are applied one after another, an exception at any
            // row leaves the earlier rows already updated.
            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[9] & 1) > 0) DINDialingBox101.Checked = true;
            else DINDialingBox101.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[9] & 2) > 0) DINDialingBox102.Checked = true;
            else DINDialingBox102.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[9] & 4) > 0) DINDialingBox103.Checked = true;
            else DINDialingBox103.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[9] & 8) > 0) DINDialingBox104.Checked = true;
            else DINDialingBox104.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[9] & 16) > 0) DINDialingBox105.Checked = true;
            else DINDialingBox105.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[9] & 32) > 0) DINDialingBox106.Checked = true;
            else DINDialingBox106.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[9] & 64) > 0) DINDialingBox107.Checked = true;
            else DINDialingBox107.Checked = false;

            if ((frmLogin.objMCU.DINTRIGGER.DINDialing[9] & 128) > 0) DINDialingBox108.Checked = true;
            else DINDialingBox108.Checked = false;
        }

        /// <summary>
        /// Packs the checkboxes back into the shared DINTRIGGER object, the reverse of loaddata,
        /// and sends nothing to the device itself. WriteData calls it just before WriteDinInfo,
        /// after the user has confirmed. It changes the shared object in place, so the new values
        /// stay there even if the following device write fails. Each element is replaced whole, so
        /// any bits above 7 that were read earlier are zero after packing.
        /// </summary>
        private void putdata()
        {
            // On every write, the first eight entries of TransTime are set to zero. The form has
            // no inputs for them, so whatever ReadDinInfo had loaded there is replaced by zero
            // before WriteDinInfo runs.
            frmLogin.objMCU.DINTRIGGER.TransTime[0] = 0;
            frmLogin.objMCU.DINTRIGGER.TransTime[1] = 0;
            frmLogin.objMCU.DINTRIGGER.TransTime[2] = 0;
            frmLogin.objMCU.DINTRIGGER.TransTime[3] = 0;
            frmLogin.objMCU.DINTRIGGER.TransTime[4] = 0;
            frmLogin.objMCU.DINTRIGGER.TransTime[5] = 0;
            frmLogin.objMCU.DINTRIGGER.TransTime[6] = 0;
            frmLogin.objMCU.DINTRIGGER.TransTime[7] = 0;
            // Trans_Times is a separate array from TransTime. Both are cleared at indexes 0 to 7
            // only, so if either holds more entries, the rest keep their current values.
            frmLogin.objMCU.DINTRIGGER.Trans_Times[0] = 0;
            frmLogin.objMCU.DINTRIGGER.Trans_Times[1] = 0;
            frmLogin.objMCU.DINTRIGGER.Trans_Times[2] = 0;
            frmLogin.objMCU.DINTRIGGER.Trans_Times[3] = 0;
            frmLogin.objMCU.DINTRIGGER.Trans_Times[4] = 0;
            frmLogin.objMCU.DINTRIGGER.Trans_Times[5] = 0;
            frmLogin.objMCU.DINTRIGGER.Trans_Times[6] = 0;
            frmLogin.objMCU.DINTRIGGER.Trans_Times[7] = 0;

            // TempWord is an int accumulator reused for every element. It is reset to zero before
            // each row, as the later blocks do, because otherwise bits from the previous row would
            // carry into the next sum.
            int TempWord = 0;
            // Convert.ToUInt16 of a bool yields 1 for true and 0 for false, so each box adds
            // either nothing or its shifted bit. Bit 0 needs no shift.
            TempWord += Convert.ToUInt16(AlarmSMSBox1.Checked);
            // Shifting by the bit position puts each box on its own bit, so adding gives the same
            // result as OR-ing. With boxes 1, 13 and 18 checked the sum is 1 + 4 + 128 = 133,
            // which loaddata turns back into the same three checks. The total never exceeds 255,
            // since only shifts 0 to 7 are used.
            TempWord += (Convert.ToUInt16(AlarmSMSBox12.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox13.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox14.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox15.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox16.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox17.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox18.Checked) << 7);
            // Convert.ToUInt16 on the int sum stays in range here, because the sum lies between 0
            // and 255. The element is replaced rather than merged, so its previous value has no
            // effect.
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[0] = Convert.ToUInt16(TempWord);
            // This reset starts row 2, which packs AlarmSMSBox2 and AlarmSMSBox22 to AlarmSMSBox28
            // into AlarmSMS[1] with the same shifts loaddata tests.
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox2.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox22.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox23.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox24.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox25.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox26.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox27.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox28.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[1] = Convert.ToUInt16(TempWord);
            // Row 3 packs AlarmSMSBox3 and AlarmSMSBox32 to AlarmSMSBox38 into AlarmSMS[2]. For
            // example, all eight checked gives 1 + 2 + 4 + ... + 128 = 255.
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox3.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox32.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox33.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox34.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox35.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox36.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox37.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox38.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[2] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox4.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox42.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox43.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox44.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox45.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox46.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox47.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox48.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[3] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox5.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox52.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox53.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox54.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox55.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox56.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox57.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox58.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[4] = Convert.ToUInt16(TempWord);
            // Row 6 packs into AlarmSMS[5]. For example, only AlarmSMSBox6 and AlarmSMSBox64
            // checked gives 1 + 8 = 9.
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox6.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox62.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox63.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox64.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox65.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox66.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox67.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox68.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[5] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox7.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox72.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox73.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox74.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox75.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox76.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox77.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox78.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[6] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox8.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox82.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox83.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox84.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox85.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox86.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox87.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox88.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[7] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(AlarmSMSBox9.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox92.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox93.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox94.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox95.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox96.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox97.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox98.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[8] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Row 10 takes bit 0 from AlarmSMSBox10 and bits 1 to 7 from AlarmSMSBox102 onward,
            // matching the three-digit names loaddata uses for this row.
            TempWord += Convert.ToUInt16(AlarmSMSBox10.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox102.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox103.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox104.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox105.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox106.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox107.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox108.Checked) << 7);
            // AlarmSMS[9] is the last AlarmSMS element written, so both loaddata and putdata
            // require that array to reach index 9.
            frmLogin.objMCU.DINTRIGGER.AlarmSMS[9] = Convert.ToUInt16(TempWord);

            // The DINDialing rows start here with the same packing. Because TempWord still holds
            // the last AlarmSMS sum, this reset keeps AlarmSMS[9]'s bits out of DINDialing[0].
            TempWord = 0;
            // Bit 0 of each DINDialing row comes from the box ending in 1 (here DINDialingBox11),
            // and bit 7 from the box ending in 8. For example, only DINDialingBox12 and
            // DINDialingBox14 checked gives 2 + 8 = 10.
            TempWord += Convert.ToUInt16(DINDialingBox11.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox12.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox13.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox14.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox15.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox16.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox17.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox18.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.DINDialing[0] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(DINDialingBox21.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox22.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox23.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox24.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox25.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox26.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox27.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox28.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.DINDialing[1] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(DINDialingBox31.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox32.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox33.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox34.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox35.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox36.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox37.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox38.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.DINDialing[2] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(DINDialingBox41.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox42.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox43.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox44.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox45.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox46.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox47.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox48.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.DINDialing[3] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(DINDialingBox51.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox52.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox53.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox54.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox55.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox56.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox57.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox58.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.DINDialing[4] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(DINDialingBox61.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox62.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox63.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox64.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox65.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox66.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox67.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox68.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.DINDialing[5] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(DINDialingBox71.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox72.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox73.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox74.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox75.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox76.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox77.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox78.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.DINDialing[6] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(DINDialingBox81.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox82.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox83.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox84.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox85.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox86.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox87.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox88.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.DINDialing[7] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(DINDialingBox91.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox92.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox93.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox94.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox95.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox96.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox97.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox98.Checked) << 7);
            frmLogin.objMCU.DINTRIGGER.DINDialing[8] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            TempWord += Convert.ToUInt16(DINDialingBox101.Checked);
            TempWord += (Convert.ToUInt16(DINDialingBox102.Checked) << 1);
            TempWord += (Convert.ToUInt16(DINDialingBox103.Checked) << 2);
            TempWord += (Convert.ToUInt16(DINDialingBox104.Checked) << 3);
            TempWord += (Convert.ToUInt16(DINDialingBox105.Checked) << 4);
            TempWord += (Convert.ToUInt16(DINDialingBox106.Checked) << 5);
            TempWord += (Convert.ToUInt16(DINDialingBox107.Checked) << 6);
            TempWord += (Convert.ToUInt16(DINDialingBox108.Checked) << 7);
            // This is the last element written. DINDialing is indexed 0 to 9 here as in loaddata,
            // so its size must allow index 9.
            frmLogin.objMCU.DINTRIGGER.DINDialing[9] = Convert.ToUInt16(TempWord);
        }

        /// <summary>
        /// Refreshes the shared DINTRIGGER object from the device and, on a zero result, refreshes
        /// the form. It then reports success or failure in a non-modal message window. The ret
        /// declared inside this method is a local bool that hides the ret property, so the status
        /// of the device call is tracked through _ret directly.
        /// </summary>
        public void ReadData()
        {
            // This flag controls only which message text is shown. It becomes true only when
            // ReadDinInfo returned zero and loaddata finished without throwing.
            var ret = false;
            try
            {
                // _ret is preset to -6 cast to MODBUSRESULT, so that if ReadDinInfo throws instead
                // of returning, _ret does not keep the result of an earlier call.
                _ret = (MODBUSRESULT) (-6);
                // The call's result replaces the preset. Zero is the only value treated as
                // success; any other result leaves the checkboxes as they were.
                _ret = frmLogin.objMCU.DINTRIGGER.ReadDinInfo();
                if (_ret == 0)
                {
                    // loaddata runs before ret is set, so an exception inside it leaves ret false
                    // and jumps to the catch below, possibly with some boxes already updated.
                    loaddata();
                    ret = true;
                }

                // A new frmShowMsg is created for every read. Its Msg text is assigned before
                // Show, so the window opens already showing the outcome.
                var frmShowMsg = new frmShowMsg();
                if (ret)
                    frmShowMsg.Msg = "读取成功(Read succeeded)...";
                else
                    frmShowMsg.Msg = "读取失败(Read failed)...";
                // Show(this) makes this form the owner of the message window and returns without
                // waiting. So the Read button is enabled again while the message is still on
                // screen.
                frmShowMsg.Show(this);
            }
            catch
            {
                // Any exception from the read, the copy into the checkboxes or the creation of the
                // message window ends here, with the same warning text whatever its cause. No
                // success or failure window appears in that case.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sends the checkbox state to the device after the user confirms. The steps run in a fixed
        /// order: putdata fills the shared object, WriteDinInfo sends it, and Write_Save is called
        /// only when WriteDinInfo returned zero. Success is reported only when both calls returned
        /// zero; one nonzero result from either is enough to report failure.
        /// </summary>
        public void WriteData()
        {
            // This flag becomes true only when both device calls return zero, and it decides which
            // message text is shown.
            var result = false;
            try
            {
                // Choosing Cancel or closing the prompt skips the whole branch. Neither the shared
                // object nor the device is touched, and no message window appears.
                if (MessageBox.Show(this, "是否写入？(Whether to write)\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // putdata must run before WriteDinInfo, because the write sends what the
                    // shared object holds. If the write then fails, the object keeps the new
                    // checkbox values and the zeroed TransTime and Trans_Times entries.
                    putdata();
                    // This preset works as in ReadData, so a throw from WriteDinInfo does not
                    // leave an older status in _ret.
                    _ret = (MODBUSRESULT) (-6);
                    // The same zero-means-success rule applies as for ReadDinInfo. A nonzero
                    // result skips Write_Save, so nothing further is sent.
                    _ret = frmLogin.objMCU.DINTRIGGER.WriteDinInfo();
                    if (_ret == 0)
                    {
                        // Here ret is the property, not a local, so the result of Write_Save
                        // overwrites the WriteDinInfo result in _ret. Afterwards ret holds the
                        // status of whichever device call ran last.
                        ret = frmLogin.objMCU.DEVICE_COF.Write_Save();
                        // Even after a successful WriteDinInfo, a nonzero Write_Save result makes
                        // the whole write report failure.
                        if (ret == 0)
                        {
                            result = true;
                        }
                    }

                    // The message window is created inside the OK branch, so it appears only after
                    // a confirmed write attempt.
                    var frmShowMsg = new frmShowMsg();
                    if (result)
                        frmShowMsg.Msg = "写入成功(Write succeeded)...";
                    else
                        frmShowMsg.Msg = "写入失败(Write failed)...";
                    // As in ReadData, the window is owned by this form and non-modal, so
                    // Write_Click re-enables its button immediately afterwards.
                    frmShowMsg.Show(this);
                }
            }
            catch
            {
                // Exceptions from putdata, either device call or the message window land here. By
                // then putdata may already have changed the shared object, and that change is not
                // undone.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Disables the clicked button while ReadData runs on the UI thread, so it cannot be
        /// pressed again mid-read. ReadData catches exceptions thrown inside its try block, so the
        /// re-enable below is reached after those as well.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            // The cast requires the handler to be attached to a Button. Attaching it to another
            // control type makes this line throw InvalidCastException before any read happens.
            var button = (Button)sender;
            button.Enabled = false;
            ReadData();
            // The button is re-enabled as soon as ReadData returns, which is before the user
            // closes the non-modal message window.
            button.Enabled = true;
        }

        /// <summary>
        /// Uses the same pattern as Read_Click, around WriteData. The button stays disabled while
        /// the confirmation prompt is open, because MessageBox.Show blocks until it is answered.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            button.Enabled = false;
            WriteData();
            button.Enabled = true;
        }

        /// <summary>
        /// Backing field for ret. It holds the last status stored by ReadData or WriteData, and has
        /// the enum's default value until the first call.
        /// </summary>
        private MODBUSRESULT _ret;
        /// <summary>
        /// Lets other code read the last device status after ReadData or WriteData. Setting it
        /// replaces _ret directly, so the next read or write overwrites that value again.
        /// </summary>
        public MODBUSRESULT ret
        {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// Container for designer-created components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, applies localized resources, then applies the cloud lock-out.
        /// initialCloudControl relies on InitializeComponent having added the controls already, or
        /// its loop would find nothing to disable.
        /// </summary>
        public IDD_DIN_ALARM()
        {
            InitializeComponent();
            MelroVo.BaseClass.LocalizationManager.ApplyResource(this);

            initialCloudControl();
        }
        /// <summary>
        /// Reads frmRTU.CloudIndex only once, at construction. A later change of that value does
        /// not enable or disable anything on a form that is already open.
        /// </summary>
        private void initialCloudControl()
        {
            // Only the value 1 triggers the lock-out; any other value leaves every control as the
            // designer set it.
            if (frmRTU.CloudIndex == 1)
            {
                // Only direct children in this.Controls are visited. Controls nested inside a
                // container are not set one by one, but in WinForms a disabled parent makes its
                // children unusable as well.
                foreach (Control control in this.Controls)
                {
                    // The name is compared exactly and case-sensitively. A control named textBox1
                    // stays usable only if it is a direct child of the form.
                    if (control.Name != "textBox1")
                        control.Enabled = false;
                }
            }
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the designer created it.
            // base.Dispose runs in every case afterwards to release the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
