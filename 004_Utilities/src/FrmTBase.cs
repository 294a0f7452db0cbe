using Utilities;
using System.Windows.Forms;

namespace Utilities
{
    partial class FrmTBase : Form
    {
    }
}
