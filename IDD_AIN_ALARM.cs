/*
 * A Windows Forms dialog that edits twenty 8-bit masks held in frmLogin.objMCU.AINTRIGGER: ten
 * AlarmSMS words and ten AINDialing words, with one checkbox per bit. ReadData calls ReadAinInfo
 * and, only when it returns 0, loaddata turns every mask bit into a checkbox state. WriteData asks
 * for confirmation first. On OK, putdata packs the checkboxes back into the masks, WriteAinInfo
 * runs, and only if that returns 0 does DEVICE_COF.Write_Save run. The Read and Write buttons are
 * disabled while these run, each outcome appears in a frmShowMsg window, and the latest device
 * result stays in _ret. When frmRTU.CloudIndex is 1 at construction, the form disables its
 * top-level controls except one named textBox1.
 */
using System;
using System.Management.Instrumentation;
using System.Windows.Forms;


using MelroVo.BaseClass;

namespace MelroVo
{
    public partial class IDD_AIN_ALARM : Form
    {
        /// <summary>
        /// Result of the most recent device call. ReadData and WriteData set it to -6 just before
        /// calling, so if the call throws it holds -6 rather than an older result. WriteData also
        /// overwrites it with the Write_Save result through the ret property.
        /// </summary>
        private MODBUSRESULT _ret;

        /// <summary>
        /// Public access to _ret, so code outside the form can see how the last read, write or save
        /// ended. The setter writes the same field, so assigning ret and assigning _ret are
        /// interchangeable.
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
        /// Copies the ten AlarmSMS words and ten AINDialing words of AINTRIGGER into the 160
        /// checkboxes, one box for each of bits 0 to 7. Every box is set explicitly to checked or
        /// unchecked, so ticks from an earlier read never survive. Bits 8 and up of each word are
        /// not shown anywhere. ReadData calls it only after ReadAinInfo returns 0. It is public, so
        /// a caller may also refresh the boxes from whatever the arrays already hold.
        /// </summary>
        public void loaddata()
        {
            // Word 0 of AlarmSMS: bit 0 (mask 1) goes to AlarmSMSBox1, and bits 1 to 7 (masks 2 to
            // 128) go to AlarmSMSBox12 through AlarmSMSBox18. For example, a word of 133 (128 + 4
            // + 1) ticks AlarmSMSBox1, AlarmSMSBox13 and AlarmSMSBox18 and clears the other five.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] & 1) > 0) AlarmSMSBox1.Checked = true;
            else AlarmSMSBox1.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] & 2) > 0) AlarmSMSBox12.Checked = true;
            else AlarmSMSBox12.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] & 4) > 0) AlarmSMSBox13.Checked = true;
            else AlarmSMSBox13.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] & 8) > 0) AlarmSMSBox14.Checked = true;
            else AlarmSMSBox14.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] & 16) > 0) AlarmSMSBox15.Checked = true;
            else AlarmSMSBox15.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] & 32) > 0) AlarmSMSBox16.Checked = true;
            else AlarmSMSBox16.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] & 64) > 0) AlarmSMSBox17.Checked = true;
            else AlarmSMSBox17.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] & 128) > 0) AlarmSMSBox18.Checked = true;
            else AlarmSMSBox18.Checked = false;



            // Word 1 follows the same pattern: bit 0 goes to AlarmSMSBox2, and bits 1 to 7 go to
            // AlarmSMSBox22 through AlarmSMSBox28. The test is "> 0" on the masked value, so a set
            // bit counts whatever the other bits in the word are.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] & 1) > 0) AlarmSMSBox2.Checked = true;
            else AlarmSMSBox2.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] & 2) > 0) AlarmSMSBox22.Checked = true;
            else AlarmSMSBox22.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] & 4) > 0) AlarmSMSBox23.Checked = true;
            else AlarmSMSBox23.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] & 8) > 0) AlarmSMSBox24.Checked = true;
            else AlarmSMSBox24.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] & 16) > 0) AlarmSMSBox25.Checked = true;
            else AlarmSMSBox25.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] & 32) > 0) AlarmSMSBox26.Checked = true;
            else AlarmSMSBox26.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] & 64) > 0) AlarmSMSBox27.Checked = true;
            else AlarmSMSBox27.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] & 128) > 0) AlarmSMSBox28.Checked = true;
            else AlarmSMSBox28.Checked = false;



            // Word 2 maps to AlarmSMSBox3 and AlarmSMSBox32 to AlarmSMSBox38. A word of 0 clears
            // all eight boxes.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] & 1) > 0) AlarmSMSBox3.Checked = true;
            else AlarmSMSBox3.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] & 2) > 0) AlarmSMSBox32.Checked = true;
            else AlarmSMSBox32.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] & 4) > 0) AlarmSMSBox33.Checked = true;
            else AlarmSMSBox33.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] & 8) > 0) AlarmSMSBox34.Checked = true;
            else AlarmSMSBox34.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] & 16) > 0) AlarmSMSBox35.Checked = true;
            else AlarmSMSBox35.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] & 32) > 0) AlarmSMSBox36.Checked = true;
            else AlarmSMSBox36.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] & 64) > 0) AlarmSMSBox37.Checked = true;
            else AlarmSMSBox37.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] & 128) > 0) AlarmSMSBox38.Checked = true;
            else AlarmSMSBox38.Checked = false;


            // Word 3 maps to AlarmSMSBox4 and AlarmSMSBox42 to AlarmSMSBox48. A word of 255 ticks
            // all eight boxes, and 256 ticks none because bit 8 is never tested.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] & 1) > 0) AlarmSMSBox4.Checked = true;
            else AlarmSMSBox4.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] & 2) > 0) AlarmSMSBox42.Checked = true;
            else AlarmSMSBox42.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] & 4) > 0) AlarmSMSBox43.Checked = true;
            else AlarmSMSBox43.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] & 8) > 0) AlarmSMSBox44.Checked = true;
            else AlarmSMSBox44.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] & 16) > 0) AlarmSMSBox45.Checked = true;
            else AlarmSMSBox45.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] & 32) > 0) AlarmSMSBox46.Checked = true;
            else AlarmSMSBox46.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] & 64) > 0) AlarmSMSBox47.Checked = true;
            else AlarmSMSBox47.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] & 128) > 0) AlarmSMSBox48.Checked = true;
            else AlarmSMSBox48.Checked = false;


            // Word 4 maps to AlarmSMSBox5 and AlarmSMSBox52 to AlarmSMSBox58. For example, 6 (4 +
            // 2) ticks AlarmSMSBox52 and AlarmSMSBox53 only.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] & 1) > 0) AlarmSMSBox5.Checked = true;
            else AlarmSMSBox5.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] & 2) > 0) AlarmSMSBox52.Checked = true;
            else AlarmSMSBox52.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] & 4) > 0) AlarmSMSBox53.Checked = true;
            else AlarmSMSBox53.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] & 8) > 0) AlarmSMSBox54.Checked = true;
            else AlarmSMSBox54.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] & 16) > 0) AlarmSMSBox55.Checked = true;
            else AlarmSMSBox55.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] & 32) > 0) AlarmSMSBox56.Checked = true;
            else AlarmSMSBox56.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] & 64) > 0) AlarmSMSBox57.Checked = true;
            else AlarmSMSBox57.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] & 128) > 0) AlarmSMSBox58.Checked = true;
            else AlarmSMSBox58.Checked = false;



            // Word 5 maps to AlarmSMSBox6 and AlarmSMSBox62 to AlarmSMSBox68. Mask 8 is
            // AlarmSMSBox64, the box that has an empty CheckedChanged handler further down.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] & 1) > 0) AlarmSMSBox6.Checked = true;
            else AlarmSMSBox6.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] & 2) > 0) AlarmSMSBox62.Checked = true;
            else AlarmSMSBox62.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] & 4) > 0) AlarmSMSBox63.Checked = true;
            else AlarmSMSBox63.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] & 8) > 0) AlarmSMSBox64.Checked = true;
            else AlarmSMSBox64.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] & 16) > 0) AlarmSMSBox65.Checked = true;
            else AlarmSMSBox65.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] & 32) > 0) AlarmSMSBox66.Checked = true;
            else AlarmSMSBox66.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] & 64) > 0) AlarmSMSBox67.Checked = true;
            else AlarmSMSBox67.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] & 128) > 0) AlarmSMSBox68.Checked = true;
            else AlarmSMSBox68.Checked = false;



            // Word 6 maps to AlarmSMSBox7 and AlarmSMSBox72 to AlarmSMSBox78. For example, 64
            // ticks only AlarmSMSBox77.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] & 1) > 0) AlarmSMSBox7.Checked = true;
            else AlarmSMSBox7.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] & 2) > 0) AlarmSMSBox72.Checked = true;
            else AlarmSMSBox72.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] & 4) > 0) AlarmSMSBox73.Checked = true;
            else AlarmSMSBox73.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] & 8) > 0) AlarmSMSBox74.Checked = true;
            else AlarmSMSBox74.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] & 16) > 0) AlarmSMSBox75.Checked = true;
            else AlarmSMSBox75.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] & 32) > 0) AlarmSMSBox76.Checked = true;
            else AlarmSMSBox76.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] & 64) > 0) AlarmSMSBox77.Checked = true;
            else AlarmSMSBox77.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] & 128) > 0) AlarmSMSBox78.Checked = true;
            else AlarmSMSBox78.Checked = false;




            // Word 7 maps to AlarmSMSBox8 and AlarmSMSBox82 to AlarmSMSBox88.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] & 1) > 0) AlarmSMSBox8.Checked = true;
            else AlarmSMSBox8.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] & 2) > 0) AlarmSMSBox82.Checked = true;
            else AlarmSMSBox82.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] & 4) > 0) AlarmSMSBox83.Checked = true;
            else AlarmSMSBox83.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] & 8) > 0) AlarmSMSBox84.Checked = true;
            else AlarmSMSBox84.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] & 16) > 0) AlarmSMSBox85.Checked = true;
            else AlarmSMSBox85.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] & 32) > 0) AlarmSMSBox86.Checked = true;
            else AlarmSMSBox86.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] & 64) > 0) AlarmSMSBox87.Checked = true;
            else AlarmSMSBox87.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] & 128) > 0) AlarmSMSBox88.Checked = true;
            else AlarmSMSBox88.Checked = false;


            // Word 8 maps to AlarmSMSBox9 and AlarmSMSBox92 to AlarmSMSBox98. For example, 17 (16
            // + 1) ticks AlarmSMSBox9 and AlarmSMSBox95.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] & 1) > 0) AlarmSMSBox9.Checked = true;
            else AlarmSMSBox9.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] & 2) > 0) AlarmSMSBox92.Checked = true;
            else AlarmSMSBox92.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] & 4) > 0) AlarmSMSBox93.Checked = true;
            else AlarmSMSBox93.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] & 8) > 0) AlarmSMSBox94.Checked = true;
            else AlarmSMSBox94.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] & 16) > 0) AlarmSMSBox95.Checked = true;
            else AlarmSMSBox95.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] & 32) > 0) AlarmSMSBox96.Checked = true;
            else AlarmSMSBox96.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] & 64) > 0) AlarmSMSBox97.Checked = true;
            else AlarmSMSBox97.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] & 128) > 0) AlarmSMSBox98.Checked = true;
            else AlarmSMSBox98.Checked = false;



            // Word 9 is the last AlarmSMS word read here and maps to AlarmSMSBox10 and
            // AlarmSMSBox102 to AlarmSMSBox108. The array must have at least ten elements or this
            // line throws, and when called from ReadData that lands in its catch.
            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] & 1) > 0) AlarmSMSBox10.Checked = true;
            else AlarmSMSBox10.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] & 2) > 0) AlarmSMSBox102.Checked = true;
            else AlarmSMSBox102.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] & 4) > 0) AlarmSMSBox103.Checked = true;
            else AlarmSMSBox103.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] & 8) > 0) AlarmSMSBox104.Checked = true;
            else AlarmSMSBox104.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] & 16) > 0) AlarmSMSBox105.Checked = true;
            else AlarmSMSBox105.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] & 32) > 0) AlarmSMSBox106.Checked = true;
            else AlarmSMSBox106.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] & 64) > 0) AlarmSMSBox107.Checked = true;
            else AlarmSMSBox107.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] & 128) > 0) AlarmSMSBox108.Checked = true;
            else AlarmSMSBox108.Checked = false;


            // AINDialing uses a different naming pattern. Bit k (0 to 7) of word n (0 to 9) goes
            // to AINDialingBox followed by n+1 and then k+1. So word 0 bit 0 is AINDialingBox11
            // and word 0 bit 7 is AINDialingBox18.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[0] & 1) > 0) AINDialingBox11.Checked = true;
            else AINDialingBox11.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[0] & 2) > 0) AINDialingBox12.Checked = true;
            else AINDialingBox12.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[0] & 4) > 0) AINDialingBox13.Checked = true;
            else AINDialingBox13.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[0] & 8) > 0) AINDialingBox14.Checked = true;
            else AINDialingBox14.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[0] & 16) > 0) AINDialingBox15.Checked = true;
            else AINDialingBox15.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[0] & 32) > 0) AINDialingBox16.Checked = true;
            else AINDialingBox16.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[0] & 64) > 0) AINDialingBox17.Checked = true;
            else AINDialingBox17.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[0] & 128) > 0) AINDialingBox18.Checked = true;
            else AINDialingBox18.Checked = false;




            // Word 1 maps to AINDialingBox21 through AINDialingBox28. For example, 10 (8 + 2)
            // ticks AINDialingBox22 and AINDialingBox24.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[1] & 1) > 0) AINDialingBox21.Checked = true;
            else AINDialingBox21.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[1] & 2) > 0) AINDialingBox22.Checked = true;
            else AINDialingBox22.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[1] & 4) > 0) AINDialingBox23.Checked = true;
            else AINDialingBox23.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[1] & 8) > 0) AINDialingBox24.Checked = true;
            else AINDialingBox24.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[1] & 16) > 0) AINDialingBox25.Checked = true;
            else AINDialingBox25.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[1] & 32) > 0) AINDialingBox26.Checked = true;
            else AINDialingBox26.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[1] & 64) > 0) AINDialingBox27.Checked = true;
            else AINDialingBox27.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[1] & 128) > 0) AINDialingBox28.Checked = true;
            else AINDialingBox28.Checked = false;


            // Word 2 maps to AINDialingBox31 through AINDialingBox38.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[2] & 1) > 0) AINDialingBox31.Checked = true;
            else AINDialingBox31.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[2] & 2) > 0) AINDialingBox32.Checked = true;
            else AINDialingBox32.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[2] & 4) > 0) AINDialingBox33.Checked = true;
            else AINDialingBox33.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[2] & 8) > 0) AINDialingBox34.Checked = true;
            else AINDialingBox34.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[2] & 16) > 0) AINDialingBox35.Checked = true;
            else AINDialingBox35.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[2] & 32) > 0) AINDialingBox36.Checked = true;
            else AINDialingBox36.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[2] & 64) > 0) AINDialingBox37.Checked = true;
            else AINDialingBox37.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[2] & 128) > 0) AINDialingBox38.Checked = true;
            else AINDialingBox38.Checked = false;



            // Word 3 maps to AINDialingBox41 through AINDialingBox48. For example, 129 (128 + 1)
            // ticks AINDialingBox41 and AINDialingBox48.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[3] & 1) > 0) AINDialingBox41.Checked = true;
            else AINDialingBox41.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[3] & 2) > 0) AINDialingBox42.Checked = true;
            else AINDialingBox42.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[3] & 4) > 0) AINDialingBox43.Checked = true;
            else AINDialingBox43.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[3] & 8) > 0) AINDialingBox44.Checked = true;
            else AINDialingBox44.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[3] & 16) > 0) AINDialingBox45.Checked = true;
            else AINDialingBox45.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[3] & 32) > 0) AINDialingBox46.Checked = true;
            else AINDialingBox46.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[3] & 64) > 0) AINDialingBox47.Checked = true;
            else AINDialingBox47.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[3] & 128) > 0) AINDialingBox48.Checked = true;
            else AINDialingBox48.Checked = false;




            // Word 4 maps to AINDialingBox51 through AINDialingBox58.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[4] & 1) > 0) AINDialingBox51.Checked = true;
            else AINDialingBox51.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[4] & 2) > 0) AINDialingBox52.Checked = true;
            else AINDialingBox52.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[4] & 4) > 0) AINDialingBox53.Checked = true;
            else AINDialingBox53.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[4] & 8) > 0) AINDialingBox54.Checked = true;
            else AINDialingBox54.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[4] & 16) > 0) AINDialingBox55.Checked = true;
            else AINDialingBox55.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[4] & 32) > 0) AINDialingBox56.Checked = true;
            else AINDialingBox56.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[4] & 64) > 0) AINDialingBox57.Checked = true;
            else AINDialingBox57.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[4] & 128) > 0) AINDialingBox58.Checked = true;
            else AINDialingBox58.Checked = false;




            // Word 5 maps to AINDialingBox61 through AINDialingBox68.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[5] & 1) > 0) AINDialingBox61.Checked = true;
            else AINDialingBox61.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[5] & 2) > 0) AINDialingBox62.Checked = true;
            else AINDialingBox62.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[5] & 4) > 0) AINDialingBox63.Checked = true;
            else AINDialingBox63.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[5] & 8) > 0) AINDialingBox64.Checked = true;
            else AINDialingBox64.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[5] & 16) > 0) AINDialingBox65.Checked = true;
            else AINDialingBox65.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[5] & 32) > 0) AINDialingBox66.Checked = true;
            else AINDialingBox66.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[5] & 64) > 0) AINDialingBox67.Checked = true;
            else AINDialingBox67.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[5] & 128) > 0) AINDialingBox68.Checked = true;
            else AINDialingBox68.Checked = false;




            // Word 6 maps to AINDialingBox71 through AINDialingBox78.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[6] & 1) > 0) AINDialingBox71.Checked = true;
            else AINDialingBox71.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[6] & 2) > 0) AINDialingBox72.Checked = true;
            else AINDialingBox72.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[6] & 4) > 0) AINDialingBox73.Checked = true;
            else AINDialingBox73.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[6] & 8) > 0) AINDialingBox74.Checked = true;
            else AINDialingBox74.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[6] & 16) > 0) AINDialingBox75.Checked = true;
            else AINDialingBox75.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[6] & 32) > 0) AINDialingBox76.Checked = true;
            else AINDialingBox76.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[6] & 64) > 0) AINDialingBox77.Checked = true;
            else AINDialingBox77.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[6] & 128) > 0) AINDialingBox78.Checked = true;
            else AINDialingBox78.Checked = false;



            // Word 7 maps to AINDialingBox81 through AINDialingBox88.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[7] & 1) > 0) AINDialingBox81.Checked = true;
            else AINDialingBox81.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[7] & 2) > 0) AINDialingBox82.Checked = true;
            else AINDialingBox82.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[7] & 4) > 0) AINDialingBox83.Checked = true;
            else AINDialingBox83.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[7] & 8) > 0) AINDialingBox84.Checked = true;
            else AINDialingBox84.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[7] & 16) > 0) AINDialingBox85.Checked = true;
            else AINDialingBox85.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[7] & 32) > 0) AINDialingBox86.Checked = true;
            else AINDialingBox86.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[7] & 64) > 0) AINDialingBox87.Checked = true;
            else AINDialingBox87.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[7] & 128) > 0) AINDialingBox88.Checked = true;
            else AINDialingBox88.Checked = false;



            // Word 8 maps to AINDialingBox91 through AINDialingBox98.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[8] & 1) > 0) AINDialingBox91.Checked = true;
            else AINDialingBox91.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[8] & 2) > 0) AINDialingBox92.Checked = true;
            else AINDialingBox92.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[8] & 4) > 0) AINDialingBox93.Checked = true;
            else AINDialingBox93.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[8] & 8) > 0) AINDialingBox94.Checked = true;
            else AINDialingBox94.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[8] & 16) > 0) AINDialingBox95.Checked = true;
            else AINDialingBox95.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[8] & 32) > 0) AINDialingBox96.Checked = true;
            else AINDialingBox96.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[8] & 64) > 0) AINDialingBox97.Checked = true;
            else AINDialingBox97.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[8] & 128) > 0) AINDialingBox98.Checked = true;
            else AINDialingBox98.Checked = false;



            // Word 9 maps to AINDialingBox101 through AINDialingBox108: the prefix 10 (word 9 + 1)
            // followed by the bit number plus one. It needs the AINDialing array to have at least
            // ten elements.
            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[9] & 1) > 0) AINDialingBox101.Checked = true;
            else AINDialingBox101.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[9] & 2) > 0) AINDialingBox102.Checked = true;
            else AINDialingBox102.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[9] & 4) > 0) AINDialingBox103.Checked = true;
            else AINDialingBox103.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[9] & 8) > 0) AINDialingBox104.Checked = true;
            else AINDialingBox104.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[9] & 16) > 0) AINDialingBox105.Checked = true;
            else AINDialingBox105.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[9] & 32) > 0) AINDialingBox106.Checked = true;
            else AINDialingBox106.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[9] & 64) > 0) AINDialingBox107.Checked = true;
            else AINDialingBox107.Checked = false;

            if ((frmLogin.objMCU.AINTRIGGER.AINDialing[9] & 128) > 0) AINDialingBox108.Checked = true;
            else AINDialingBox108.Checked = false;
        }

        /// <summary>
        /// The inverse of loaddata: it rebuilds each AlarmSMS and AINDialing word from its eight
        /// checkboxes and stores it in AINTRIGGER for WriteAinInfo. Each word is rebuilt from bits
        /// 0 to 7 only, so bits 8 and above of a word read from the device end up 0. The arrays are
        /// changed in place before the device call, so they keep the new values even if the write
        /// then fails.
        /// </summary>
        private void putdata()
        {
            // Clears TransTime entries 0 to 7. This form has no controls for them, so after
            // putdata they always hold 0, whatever an earlier read put there.
            frmLogin.objMCU.AINTRIGGER.TransTime[0] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[1] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[2] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[3] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[4] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[5] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[6] = 0;
            frmLogin.objMCU.AINTRIGGER.TransTime[7] = 0;
            // Trans_Times entries 0 to 7 get the same treatment as TransTime. Both arrays need at
            // least eight elements, or putdata throws before any mask is packed.
            frmLogin.objMCU.AINTRIGGER.Trans_Times[0] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[1] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[2] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[3] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[4] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[5] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[6] = 0;
            frmLogin.objMCU.AINTRIGGER.Trans_Times[7] = 0;

            // Accumulator for one word. It is an int, so the shifted sums cannot overflow, and its
            // largest value is 255, when all eight boxes are ticked.
            int TempWord = 0;
            // Convert.ToUInt16 turns a bool into 1 or 0, and the shift by k places it at bit k.
            // Each box lands on its own bit, so adding gives the same result as OR-ing. With
            // AlarmSMSBox1, AlarmSMSBox13 and AlarmSMSBox18 ticked the sum is 1 + 4 + 128 = 133,
            // the same word loaddata decodes back into those three boxes.
            TempWord += Convert.ToUInt16(AlarmSMSBox1.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox12.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox13.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox14.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox15.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox16.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox17.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox18.Checked) << 7);
            // Convert.ToUInt16 narrows the int for storage. The value is at most 255, so this
            // conversion cannot throw here.
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[0] = Convert.ToUInt16(TempWord);
            // The accumulator is reset before every group. Without the reset, bits from the
            // previous word would be added into the next one.
            TempWord = 0;
            // Word 1 is packed from AlarmSMSBox2 (bit 0) and AlarmSMSBox22 to AlarmSMSBox28 (bits
            // 1 to 7), mirroring loaddata.
            TempWord += Convert.ToUInt16(AlarmSMSBox2.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox22.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox23.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox24.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox25.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox26.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox27.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox28.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[1] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 2 comes from AlarmSMSBox3 and AlarmSMSBox32 to AlarmSMSBox38. For example, only
            // AlarmSMSBox38 ticked gives 1 << 7 = 128.
            TempWord += Convert.ToUInt16(AlarmSMSBox3.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox32.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox33.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox34.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox35.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox36.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox37.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox38.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[2] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 3 comes from AlarmSMSBox4 and AlarmSMSBox42 to AlarmSMSBox48.
            TempWord += Convert.ToUInt16(AlarmSMSBox4.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox42.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox43.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox44.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox45.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox46.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox47.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox48.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[3] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 4 comes from AlarmSMSBox5 and AlarmSMSBox52 to AlarmSMSBox58. For example,
            // AlarmSMSBox52 and AlarmSMSBox53 ticked give 2 + 4 = 6.
            TempWord += Convert.ToUInt16(AlarmSMSBox5.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox52.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox53.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox54.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox55.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox56.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox57.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox58.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[4] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 5 comes from AlarmSMSBox6 and AlarmSMSBox62 to AlarmSMSBox68.
            TempWord += Convert.ToUInt16(AlarmSMSBox6.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox62.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox63.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox64.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox65.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox66.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox67.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox68.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[5] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 6 comes from AlarmSMSBox7 and AlarmSMSBox72 to AlarmSMSBox78.
            TempWord += Convert.ToUInt16(AlarmSMSBox7.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox72.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox73.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox74.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox75.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox76.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox77.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox78.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[6] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 7 comes from AlarmSMSBox8 and AlarmSMSBox82 to AlarmSMSBox88.
            TempWord += Convert.ToUInt16(AlarmSMSBox8.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox82.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox83.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox84.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox85.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox86.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox87.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox88.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[7] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 8 comes from AlarmSMSBox9 and AlarmSMSBox92 to AlarmSMSBox98.
            TempWord += Convert.ToUInt16(AlarmSMSBox9.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox92.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox93.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox94.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox95.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox96.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox97.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox98.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[8] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 9 comes from AlarmSMSBox10 and AlarmSMSBox102 to AlarmSMSBox108. This completes
            // the ten AlarmSMS words.
            TempWord += Convert.ToUInt16(AlarmSMSBox10.Checked);
            TempWord += (Convert.ToUInt16(AlarmSMSBox102.Checked) << 1);
            TempWord += (Convert.ToUInt16(AlarmSMSBox103.Checked) << 2);
            TempWord += (Convert.ToUInt16(AlarmSMSBox104.Checked) << 3);
            TempWord += (Convert.ToUInt16(AlarmSMSBox105.Checked) << 4);
            TempWord += (Convert.ToUInt16(AlarmSMSBox106.Checked) << 5);
            TempWord += (Convert.ToUInt16(AlarmSMSBox107.Checked) << 6);
            TempWord += (Convert.ToUInt16(AlarmSMSBox108.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AlarmSMS[9] = Convert.ToUInt16(TempWord);

            // The AINDialing words are packed with the same shifts. Word 0 comes from
            // AINDialingBox11 (bit 0) through AINDialingBox18 (bit 7), matching the layout
            // loaddata reads.
            TempWord = 0;
            TempWord += Convert.ToUInt16(AINDialingBox11.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox12.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox13.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox14.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox15.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox16.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox17.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox18.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[0] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 1 comes from AINDialingBox21 to AINDialingBox28. For example, AINDialingBox22
            // and AINDialingBox24 ticked give 2 + 8 = 10.
            TempWord += Convert.ToUInt16(AINDialingBox21.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox22.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox23.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox24.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox25.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox26.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox27.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox28.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[1] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 2 comes from AINDialingBox31 to AINDialingBox38.
            TempWord += Convert.ToUInt16(AINDialingBox31.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox32.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox33.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox34.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox35.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox36.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox37.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox38.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[2] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 3 comes from AINDialingBox41 to AINDialingBox48.
            TempWord += Convert.ToUInt16(AINDialingBox41.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox42.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox43.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox44.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox45.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox46.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox47.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox48.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[3] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 4 comes from AINDialingBox51 to AINDialingBox58.
            TempWord += Convert.ToUInt16(AINDialingBox51.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox52.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox53.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox54.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox55.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox56.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox57.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox58.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[4] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 5 comes from AINDialingBox61 to AINDialingBox68.
            TempWord += Convert.ToUInt16(AINDialingBox61.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox62.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox63.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox64.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox65.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox66.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox67.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox68.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[5] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 6 comes from AINDialingBox71 to AINDialingBox78.
            TempWord += Convert.ToUInt16(AINDialingBox71.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox72.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox73.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox74.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox75.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox76.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox77.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox78.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[6] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 7 comes from AINDialingBox81 to AINDialingBox88.
            TempWord += Convert.ToUInt16(AINDialingBox81.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox82.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox83.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox84.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox85.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox86.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox87.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox88.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[7] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 8 comes from AINDialingBox91 to AINDialingBox98.
            TempWord += Convert.ToUInt16(AINDialingBox91.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox92.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox93.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox94.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox95.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox96.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox97.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox98.Checked) << 7);
            frmLogin.objMCU.AINTRIGGER.AINDialing[8] = Convert.ToUInt16(TempWord);
            TempWord = 0;
            // Word 9 comes from AINDialingBox101 to AINDialingBox108.
            TempWord += Convert.ToUInt16(AINDialingBox101.Checked);
            TempWord += (Convert.ToUInt16(AINDialingBox102.Checked) << 1);
            TempWord += (Convert.ToUInt16(AINDialingBox103.Checked) << 2);
            TempWord += (Convert.ToUInt16(AINDialingBox104.Checked) << 3);
            TempWord += (Convert.ToUInt16(AINDialingBox105.Checked) << 4);
            TempWord += (Convert.ToUInt16(AINDialingBox106.Checked) << 5);
            TempWord += (Convert.ToUInt16(AINDialingBox107.Checked) << 6);
            TempWord += (Convert.ToUInt16(AINDialingBox108.Checked) << 7);
            // This is the last word stored. After this line all twenty words match the checkboxes,
            // and WriteData goes on to WriteAinInfo.
            frmLogin.objMCU.AINTRIGGER.AINDialing[9] = Convert.ToUInt16(TempWord);
        }

        /// <summary>
        /// Reads the settings from the device and shows them. The local flag ret, which hides the
        /// ret property inside this method, becomes true only when ReadAinInfo returns 0 and
        /// loaddata completes. A success or failure window is then shown without blocking, so the
        /// method returns without waiting for the user to close it.
        /// </summary>
        public void ReadData()
        {
            // Stays false unless the read returns 0 and loaddata completes without throwing.
            var ret = false;
            try
            {
                // Preset so that, if ReadAinInfo throws, _ret holds -6 instead of the result of an
                // earlier call.
                _ret = (MODBUSRESULT) (-6);
                _ret = frmLogin.objMCU.AINTRIGGER.ReadAinInfo();
                // The literal 0 converts implicitly to the enum, so this checks for the zero
                // member. Any other result leaves the checkboxes as they were and reports failure.
                if (_ret == 0)
                {
                    // Runs only after a zero result, so the boxes show only words that this read
                    // has just returned.
                    loaddata();
                    ret = true;
                }

                // Created for both outcomes; only the message text differs.
                var frmShowMsg = new frmShowMsg();
                if (ret)
                    frmShowMsg.Msg = "读取成功(Read Succeeded)...";
                else
                {
                    frmShowMsg.Msg = "读取失败(Read failed)...";
                }

                // Show with an owner keeps the window above this form without making it modal.
                frmShowMsg.Show(this);
            }
            catch
            {
                // Any exception in the try block lands here and shows this fixed message, whether
                // it came from ReadAinInfo, loaddata or building the result window. The result
                // window above is then not shown.
                MessageBox.Show(this, "数据格式有误，请重新输入((Data format incorrect))！\n", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Sends the checkbox state to the device after the user confirms. The order matters:
        /// putdata must fill the AINTRIGGER arrays before WriteAinInfo, and Write_Save runs only
        /// when that write returns 0. result is true only when both calls return 0, so WriteAinInfo
        /// returning 0 followed by a nonzero Write_Save still reports failure.
        /// </summary>
        public void WriteData()
        {
            // Stays false unless both the write and the save return 0.
            var result = false;
            try
            {
                // Cancel, or closing the box, skips everything: the arrays do not change, nothing
                // is sent and no result window appears.
                if (MessageBox.Show(this, "是否写入？(Whether to write)\n", "提示", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    // Must run before WriteAinInfo so the arrays carry the current checkbox state
                    // rather than the last values read.
                    putdata();
                    // Preset so that, if WriteAinInfo throws, _ret holds -6 rather than an older
                    // result.
                    _ret = (MODBUSRESULT) (-6);
                    _ret = frmLogin.objMCU.AINTRIGGER.WriteAinInfo();
                    // A nonzero write result skips Write_Save entirely and goes straight to the
                    // failure message.
                    if (_ret == 0)
                    {
                        // The save result is assigned through the ret property, so it replaces the
                        // WriteAinInfo result in _ret. After a successful write, _ret reflects the
                        // save.
                        ret = frmLogin.objMCU.DEVICE_COF.Write_Save();
                        if (ret == 0)
                        {
                            result = true;
                        }
                    }

                    // Built only on the confirmed path, for both success and failure.
                    var frmShowMsg = new frmShowMsg();
                    if (result)
                        frmShowMsg.Msg = "写入成功(Write succeeded)...";
                    else
                        frmShowMsg.Msg = "写入失败(Write failed)...";
                    // Shown without blocking and owned by this form, as in ReadData.
                    frmShowMsg.Show(this);
                }
            }
            catch
            {
                // Any exception from putdata, WriteAinInfo or Write_Save ends here with this fixed
                // message. No result window is shown, and the arrays may already have been changed
                // by putdata.
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Empty handler: ticking or clearing this box has no effect until putdata reads its
        /// Checked value during WriteData.
        /// </summary>
        private void AlarmSMSBox64_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler: AINDialingBox11 is read only by putdata, as bit 0 of AINDialing word 0.
        /// </summary>
        private void AINDialingBox11_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler: AINDialingBox101 is read only by putdata, as bit 0 of AINDialing word 9.
        /// </summary>
        private void AINDialingBox101_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handler for the Read button. It keeps the button disabled for as long as ReadData runs.
        /// </summary>
        private void Read_Click(object sender, EventArgs e)
        {
            // The cast requires the sender to be a Button. Wiring this handler to another control
            // type would throw InvalidCastException here.
            var button = (Button)sender;
            button.Enabled = false;
            // ReadData runs on the UI thread and catches its own exceptions, so control returns
            // here and the button is re-enabled after a failed read as well as a successful one.
            ReadData();
            button.Enabled = true;


        }

        /// <summary>
        /// Handler for the Write button, with the same disable and re-enable pattern as Read_Click.
        /// </summary>
        private void Write_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            button.Enabled = false;
            // The confirmation box is shown inside this call. The button stays disabled while it
            // is open and is re-enabled even when the user cancels.
            WriteData();
            button.Enabled = true;
        }

        /// <summary>
        /// Empty Load handler; all setup happens in the constructor.
        /// </summary>
        private void IDD_AIN_ALARM_Load(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Designer container for components. It stays null unless the designer code assigns it,
        /// which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the form, then applies resources and the cloud restriction, in that order.
        /// </summary>
        public IDD_AIN_ALARM()
        {
            // Must come first: it creates the checkboxes and buttons that the next two calls work
            // on.
            InitializeComponent();
            // Receives the form only after its controls exist, so those controls are part of what
            // it is given.
            MelroVo.BaseClass.LocalizationManager.ApplyResource(this);

            // Runs after InitializeComponent so that this.Controls is populated. The CloudIndex
            // check happens once, when the form is constructed, not when it is shown.
            initialCloudControl();
        }
        /// <summary>
        /// Disables the form's controls when frmRTU.CloudIndex is 1. Any other value leaves
        /// everything enabled.
        /// </summary>
        private void initialCloudControl()
        {
            if (frmRTU.CloudIndex == 1)
            {
                // Only direct children of the form are visited. Controls inside a disabled
                // container cannot be used either, so a nested textBox1 would also be unusable.
                foreach (Control control in this.Controls)
                {
                    // The comparison is on the control's Name and is exact and case-sensitive.
                    // Only a child named exactly textBox1 stays enabled.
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
            // components is disposed only on an explicit dispose, and only if it was created.
            if (disposing && components != null)
            {
                // Releases any components the designer placed in the container.
                components.Dispose();
            }
            // The base Form disposal always runs, whether or not components exists.
            base.Dispose(disposing);
        }
    }
}
