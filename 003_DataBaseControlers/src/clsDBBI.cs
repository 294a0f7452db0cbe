using System.Data.SqlClient;
using System.Transactions;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{
    internal partial class clsDBBI
    {
    }
}
