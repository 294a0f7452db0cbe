using System.Windows.Forms;

namespace Utilities
{
    partial class FrmTabstract : System.Windows.Forms.Form
    {
    }
}
