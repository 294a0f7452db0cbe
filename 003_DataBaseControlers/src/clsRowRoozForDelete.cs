/*
 * Holds a San_on and a Radif value, both starting at 0, together with a RoozDeleteRow, behind
 * plain get and set properties, with no logic of its own.
 */
using Utilities;

using System.Data.OleDb;

using System.Data.Linq;
using System.Data.Linq.Mapping;

using System.Data.SqlClient;
namespace DataBaseControlers
{
    public class clsRowRoozForDelete
    {
        decimal _San_on = 0, _Radif = 0;
        DstFactor.RoozDeleteRow dr;

        public decimal San_on { get { return _San_on; } set { _San_on = value; } }
        public decimal Radif { get { return _Radif; } set { _Radif = value; } }
        public DstFactor.RoozDeleteRow Dr { get { return dr; } set { dr = value; } }
    }
}
