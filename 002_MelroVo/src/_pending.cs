// Placeholders while the real classes are written (each is removed when its own files compile).
using System.Windows.Forms;

namespace MelroVo
{
}
namespace MelroVo.Dialog
{
    public class IDD_SLAVE : Form { }
}
namespace MelroVo.Slave
{
    public class IDD_REGISTER : Form { }
}
