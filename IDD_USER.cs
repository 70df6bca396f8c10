/*
 * Bare form that reads the USER block from frmLogin.objMCU and reports success or failure in a
 * self-closing frmShowMsg popup.
 */
using System.Windows.Forms;

namespace MelroVo
{
    //用户设置 (RegUSER 未实现, 读写总是返回 DataFormatError)
    public class IDD_USER : Form
    {
        private MODBUSRESULT _ret;

        public IDD_USER()
        {
            this.Name = "IDD_USER";
            this.Text = "IDD_USER";
        }

        public void ReadData()
        {
            // There is no exception handling here, so a throw from Read reaches the caller.
            _ret = frmLogin.objMCU.USER.Read();
            frmShowMsg dlg = new frmShowMsg();
            if (_ret == MODBUSRESULT.OK)
                dlg.Msg = "读取成功(Read succeeded)...";
            else
                dlg.Msg = "读取失败(Read failed)...";
            dlg.Show(this);
        }
    }
}
