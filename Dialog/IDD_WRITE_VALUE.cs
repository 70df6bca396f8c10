/*
 * A dialog that writes one value to a mapped register on the remote unit. It looks up the
 * register's RegInfo in the shared Cache, scales the typed value by the register's ratio and
 * encodes it as hex according to the data type. It then sends the result as a function 0x10 write
 * and reports the outcome in a frmShowMsg window.
 */
using System;
using System.Windows.Forms;

namespace MelroVo.Dialog
{
    /// <summary>
    /// 测试写指令: 向写从机(功能码15/16)的本机映射寄存器写入一个值, RTU转发给从机
    /// </summary>
    public partial class IDD_WRITE_VALUE : Form
    {
        private byte DevID;
        private ushort RegSeq;

        /// <summary>
        /// Each call builds a fresh dialog.
        /// </summary>
        public static IDD_WRITE_VALUE Instance(byte devId, byte funCode, ushort regSeq)
        {
            return new IDD_WRITE_VALUE(devId, funCode, regSeq);
        }

        private IDD_WRITE_VALUE(byte devId, byte funCode, ushort regSeq)
        {
            InitializeComponent();
            DevID = devId;
            RegSeq = regSeq;
            txt_RegSeq.Text = regSeq.ToString();
            if (frmLogin.lang_flag != "C")
            {
                this.Text = "Test Write Instruction";
                label1.Text = "Mapped Register Address";
                label2.Text = "Value";
                btn_Write.Text = "Write";
                btn_Cancel.Text = "Close";
            }
        }

        private void btn_Write_Click(object sender, EventArgs e)
        {
            Cache cache = Cache.Instance("S275-RTU");
            RegInfo reg = cache.Get_RegInfo(DevID, RegSeq);
            string data;
            try
            {
                // A ratio of 0 is treated as 1. With ratio 10, typing 2550 gives 255, encoded as
                // "00FF". A 16-bit value of -1 wraps to "FFFF". Values out of range for Int32 or
                // Int64 throw and are caught below.
                double value = double.Parse(txt_Value.Text) / (reg.ratio == 0 ? 1 : reg.ratio);
                //按数据类型编码: 0-4 16位, 5-12 32位整型, 13-16 单精度, 17-20 双精度
                if (reg.DataType <= 4)
                    data = ((ushort)Convert.ToInt32(value)).ToString("X4");
                else if (reg.DataType <= 12)
                    data = ((uint)Convert.ToInt64(value)).ToString("X8");
                else if (reg.DataType <= 16)
                    data = BitConverter.ToUInt32(BitConverter.GetBytes((float)value), 0).ToString("X8");
                else
                    data = BitConverter.DoubleToInt64Bits(value).ToString("X16");
            }
            catch
            {
                MessageBox.Show(this, "数据格式有误，请重新输入(Data format incorrect)！\n", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Sent to RemoteMCU.Addr as two hex digits. The hex length sets the register count: 4
            // digits for one register, 8 for two, 16 for four.
            MODBUSRESULT ret = frmLogin.objMCU._objMB.WriteMultiRegister(RemoteMCU.Addr.ToString("X2"), 0x10, RegSeq, data);
            // The result window is shown modelessly, so this dialog stays open for further writes.
            frmShowMsg msg = new frmShowMsg();
            msg.Msg = ret == MODBUSRESULT.OK ? "写入成功(Write succeeded)..." : "写入失败(Write failed)...";
            msg.Show(this);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
