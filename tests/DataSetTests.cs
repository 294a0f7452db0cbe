/*
 * Tests three relation rules between loan and instalment tables and between voucher header and
 * line tables. A child row without its parent is refused, deleting a parent cascades to its
 * children, and a header that still has lines cannot be deleted.
 */
using System.Data;
using System.Linq;
using DataBaseControlers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The typed DataSet DstFactor, in memory only: typed rows joined through its relations and the
    /// constraints those relations carry.
    /// </summary>
    public class DataSetTests
    {
        [Fact]
        public void LoanChildWithoutParentIsRefused()
        {
            var ds = new DstFactor();
            var detail = ds.VamDarParDetail.NewVamDarParDetailRow();
            detail.IDVam = 3;
            detail.TypeVam = 1;
            detail.RadifVam = 1;

            // No VamDarPar row has IDVam 3 and TypeVam 1, so adding the detail breaks the
            // relation's constraint.
            Assert.Throws<InvalidConstraintException>(() => ds.VamDarParDetail.Rows.Add(detail));
        }

        [Fact]
        public void DeletingALoanDeletesItsInstalments()
        {
            var ds = new DstFactor();
            var vam = ds.VamDarPar.NewVamDarParRow();
            vam.IDVam = 3;
            vam.TypeVam = 1;
            ds.VamDarPar.Rows.Add(vam);
            var detail = ds.VamDarParDetail.NewVamDarParDetailRow();
            detail.IDVam = 3;
            detail.TypeVam = 1;
            detail.RadifVam = 1;
            ds.VamDarParDetail.Rows.Add(detail);

            // The loan row was only added, never accepted, so Delete removes it outright. The
            // cascade does the same to the instalment, which ends Detached rather than Deleted.
            vam.Delete();

            Assert.Equal(DataRowState.Detached, detail.RowState);
        }

        [Fact]
        public void VoucherHeaderWithLinesCannotBeDeleted()
        {
            var ds = new DstFactor();
            var header = ds.roozheader.NewroozheaderRow();
            header.san_no = 12;
            ds.roozheader.AddroozheaderRow(header);
            var line = (DstFactor.roozRow)ds.rooz.NewRow();
            line.radif = 1;
            line.san_no = 12;
            // NewRow leaves columns without a default as DBNull. Each column that disallows null
            // gets an empty string or its type's default, so Rows.Add does not fail before the
            // test reaches the delete.
            line.ItemArray = line.ItemArray.Select((v, i) => v is System.DBNull && !ds.rooz.Columns[i].AllowDBNull ? Default(ds.rooz.Columns[i].DataType) : v).ToArray();
            ds.rooz.Rows.Add(line);

            Assert.Throws<InvalidConstraintException>(() => header.Delete());
        }

        /// <summary>
        /// Strings are handled first because string has no parameterless constructor for
        /// Activator.CreateInstance. Value types come back zero.
        /// </summary>
        static object Default(System.Type t)
        {
            return t == typeof(string) ? "" : System.Activator.CreateInstance(t);
        }
    }
}
