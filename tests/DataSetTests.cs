using System.Data;
using System.Linq;
using DataBaseControlers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The typed DataSets DstFactor and TaldeTor, in memory only: tables and relations built by
    /// InitClass, typed rows joined through the relations and the constraints those relations carry.
    /// </summary>
    public class DataSetTests
    {
        [Fact]
        public void DstFactorHasItsTablesAndRelations()
        {
            var ds = new DstFactor();

            Assert.Equal(43, ds.Tables.Count);
            Assert.Equal(23, ds.Relations.Count);
            Assert.Same(ds.HFactor, ds.Tables["HFactor"]);
            Assert.Equal(191, ds.HFactor.Columns.Count);
            Assert.Equal(new[] { "radif", "san_no" }, ds.rooz.PrimaryKey.Select(c => c.ColumnName));
            Assert.Same(ds.roozheader.san_noColumn, ds.Relations["FK_roozheader_rooz"].ParentColumns.Single());
        }

        [Fact]
        public void LoanChildWithoutParentIsRefused()
        {
            var ds = new DstFactor();
            var detail = ds.VamDarParDetail.NewVamDarParDetailRow();
            detail.IDVam = 3;
            detail.TypeVam = 1;
            detail.RadifVam = 1;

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
            line.ItemArray = line.ItemArray.Select((v, i) => v is System.DBNull && !ds.rooz.Columns[i].AllowDBNull ? Default(ds.rooz.Columns[i].DataType) : v).ToArray();
            ds.rooz.Rows.Add(line);

            Assert.Throws<InvalidConstraintException>(() => header.Delete());
        }

        [Fact]
        public void TaldeTorHasItsTablesAndFindsTextBoxTypeByKey()
        {
            var ds = new TaldeTor();
            var type = (TaldeTor.tbltxtBoxTypeRow)ds.tbltxtBoxType.NewRow();
            type["txtBoxType_ID"] = 4;
            type.txtBoxType_Name = "Date";
            ds.tbltxtBoxType.Rows.Add(type);

            Assert.Equal(37, ds.Tables.Count);
            Assert.Same(type, ds.tbltxtBoxType.FindBytxtBoxType_ID(4));
            Assert.Null(ds.tbltxtBoxType.FindBytxtBoxType_ID(5));
        }

        static object Default(System.Type t)
        {
            return t == typeof(string) ? "" : System.Activator.CreateInstance(t);
        }
    }
}
