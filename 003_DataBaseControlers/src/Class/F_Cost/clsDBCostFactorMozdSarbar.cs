using System.Collections;
using System.Data.Linq;

namespace DataBaseControlers.Class.F_Cost
{
    /// <summary>
    /// Writes the wage and overhead amounts of an invoice row (costfactormozdsarbar), the rows that
    /// clsDBTransaction saves with an invoice. The table has no primary key, so LINQ to SQL cannot
    /// insert, change or delete its rows: with a table (tb) the command runs on that table's
    /// context and transaction, without one through clsDAL. Values always go as parameters.
    /// </summary>
    public class clsDBCostFactorMozdSarbar
    {
        public void Insert(int kh_for, int factor, int radif, int Code_cala, decimal CodeHesab, decimal Mablag, byte Type, string Date,
            DstFactor DstBodySanad = null, Table<costfactormozdsarbar> tb = null)
        {
            Run("INSERT INTO [costfactormozdsarbar] ([kh_for], [factor], [radif], [Code_cala], [CodeHesab], [Mablag], [Type], [Date]) " +
                "VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})",
                tb, kh_for, factor, radif, Code_cala, CodeHesab, Mablag, Type, Date);
        }

        /// <summary>
        /// Moves the rows of (kh_for, factor, radif, Code_cala) to the new key. A CodeHesab, Mablag
        /// or Type of 0 and a null Date keep the stored value.
        /// </summary>
        public void Update(int kh_for, int factor, int radif, int Code_cala, int newKh_for, int newFactor, int newRadif, decimal newCode_cala,
            decimal CodeHesab = 0, decimal Mablag = 0, byte Type = 0, string Date = null,
            DstFactor DstBodySanad = null, Table<costfactormozdsarbar> tb = null)
        {
            Run("UPDATE [costfactormozdsarbar] SET [kh_for] = {4}, [factor] = {5}, [radif] = {6}, [Code_cala] = {7}" +
                (CodeHesab != 0 ? ", [CodeHesab] = {8}" : "") +
                (Mablag != 0 ? ", [Mablag] = {9}" : "") +
                (Type != 0 ? ", [Type] = {10}" : "") +
                (Date != null ? ", [Date] = {11}" : "") +
                " WHERE [kh_for] = {0} AND [factor] = {1} AND [radif] = {2} AND [Code_cala] = {3}",
                tb, kh_for, factor, radif, Code_cala, newKh_for, newFactor, newRadif, newCode_cala, CodeHesab, Mablag, Type, Date ?? string.Empty);
        }

        /// <summary>
        /// Deletes the rows of one invoice row and good.
        /// </summary>
        public void Delete(int kh_for, int factor, int radif, int Code_cala, DstFactor DstBodySanad = null, Table<costfactormozdsarbar> tb = null)
        {
            Run("DELETE FROM [costfactormozdsarbar] WHERE [kh_for] = {0} AND [factor] = {1} AND [radif] = {2} AND [Code_cala] = {3}",
                tb, kh_for, factor, radif, Code_cala);
        }

        /// <summary>
        /// The command text numbers its values {0}, {1}…: the data context turns them into
        /// parameters itself; for clsDAL they become @p0, @p1….
        /// </summary>
        private static void Run(string command, Table<costfactormozdsarbar> tb, params object[] values)
        {
            if (tb != null)
            {
                tb.Context.ExecuteCommand(command, values);
                return;
            }
            ArrayList Params = new ArrayList();
            object[] names = new object[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                names[i] = "@p" + i;
                Params.Add("@p" + i);
                Params.Add(values[i]);
            }
            clsDAL._DoCommand(string.Format(command, names), false, true, Params);
        }
    }
}
