// Placeholders while the real classes are written (each is removed when its own files compile).
using System.Windows.Forms;

namespace MelroVo
{
}
