/*
 * Declares an empty class in DataBaseControlers with no members.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBChkTxtBoxcs
    {

    }
}
