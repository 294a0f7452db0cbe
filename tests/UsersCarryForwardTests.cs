using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Users and carry forward to a new fiscal year: a user written through a
    /// data context that is never opened, and the cheques carried into the opening voucher's
    /// DataSet.
    /// </summary>
    public class UsersCarryForwardTests
    {
        static LinqDataBaseDataContext Db()
        {
            return new LinqDataBaseDataContext(new SqlConnection("Data Source=127.0.0.1;Initial Catalog=AccTest;Integrated Security=True"));
        }

        // A new user is queued with its name, passwords, active flag and station setting.
        [Fact]
        public void UserInsertIsQueued()
        {
            var db = Db();
            Assert.True(new clsDBUsers().Insert(7, "ali", "p1", "p2", 2, 1, EnUserIsActive.True,
                EnTypeInStation.اطلاعات_شعب_دیگر_قابل_مشاهده_باشد, 900, 1, false, 3, true, db, UserMobile: "0912"));

            var u = db.GetChangeSet().Inserts.OfType<user>().Single();
            Assert.Equal("ali", u.UserName);
            Assert.Equal("p2", u.PassWord2);
            Assert.True(u.isActive);
            Assert.Equal((byte)EnTypeInStation.اطلاعات_شعب_دیگر_قابل_مشاهده_باشد, u.TypeInStation);
            Assert.Equal("0912", u.UserMobile);
        }

        // Without a context the user goes into the given list at the given place; an
        // inactive user keeps isActive false.
        [Fact]
        public void UserInsertIntoListAtIndex()
        {
            var list = new List<user> { new user { ID = 1 }, new user { ID = 2 } };
            new clsDBUsers().Insert(9, "reza", "p", "", null, 1, EnUserIsActive.False,
                EnTypeInStation.non, 0, 0, false, 0, false, null, list, 1);

            Assert.Equal(new long[] { 1, 9, 2 }, list.Select(p => (long)p.ID).ToArray());
            Assert.False(list[1].isActive);
        }

        static TFViewAmaliatChekResult Chek(int radif, string d_p, decimal code, decimal mablag)
        {
            return new TFViewAmaliatChekResult
            {
                radif_ch = radif, d_p = d_p, doreh = 1, Amaliat = 1, RadifAmaliat = 1, TypeRadif = 1,
                Active = clsMath.val_intEnum(EnActive.فعال), mablag = mablag, date_ch = "1403/01/10",
                shobe = "", sh_hesab = "", mem = "", chek_Serial = "", number = 100 + radif,
                codehesab_Bed = code, codehesab_Bes = code,
            };
        }

        // The received cheques of an account summary row are carried into the new year's
        // opening voucher (header, operation, operation type and voucher link per cheque); a
        // cheque of another account stays behind, and without updateRooz the amounts stay.
        [Fact]
        public void ReceivedChequesAreCarriedIntoOpeningVoucher()
        {
            var ds = new DstFactor();
            var data = new clsDataAntegalBDoreh { San_noEf = 1 };
            var summary = new List<viewCodeHesabInChek> { new viewCodeHesabInChek { Code = 110201, D_P = "D" } };
            var cheques = new List<TFViewAmaliatChekResult> { Chek(1, "D", 110201, 200), Chek(2, "D", 110201, 300), Chek(3, "D", 110299, 50) };
            decimal bed = 1000, bes = 0;
            new clsDBRoozHeader().insert(1, "1404/01/01", null, System.Guid.NewGuid(), roozheader: ds.roozheader);
            new clsDBRooz().insert(1, 4, 110201, bed, 0, "اسناد دریافتنی", 0, 0, System.Guid.NewGuid(), dtRooz: ds.rooz);

            bool added = new clsDBAntegalBDoreh().AddRadifChek(ds, data, 4, 110201, 0, 0, 0, EnBedBes.Bedeh, ref bed, ref bes,
                summary, cheques, new clsUTChekHeader(), new clsDBChekHeader(), new clsDBChekAmaliat(),
                new clsDBChekAmaliatType(), new clsDBChekRooz(), new clsDBRooz());

            Assert.True(added);
            Assert.Equal(2, ds.chekheader.Rows.Count);
            var links = ds.chekrooz.ToList();
            Assert.Equal(new[] { 1, 2 }, links.Select(p => p.radif_ch).ToArray());
            Assert.All(links, p => { Assert.Equal(1m, p.san_no); Assert.Equal(4m, p.Radif); });
            Assert.Equal(1000m, bed);
        }

        // A paid cheque is carried on the credit side of its account, and not on the debit side.
        [Fact]
        public void PaidChequeIsCarriedOnTheCreditSideOnly()
        {
            var summary = new List<viewCodeHesabInChek> { new viewCodeHesabInChek { Code = 210101, D_P = "P" } };
            var cheques = new List<TFViewAmaliatChekResult> { Chek(1, "P", 210101, 400) };
            System.Func<EnBedBes, DstFactor> carry = side =>
            {
                var ds = new DstFactor();
                decimal bed = 0, bes = 400;
                new clsDBRoozHeader().insert(1, "1404/01/01", null, System.Guid.NewGuid(), roozheader: ds.roozheader);
                new clsDBRooz().insert(1, 4, 210101, 0, bes, "اسناد پرداختنی", 0, 0, System.Guid.NewGuid(), dtRooz: ds.rooz);
                new clsDBAntegalBDoreh().AddRadifChek(ds, new clsDataAntegalBDoreh { San_noEf = 1 }, 4, 210101, 0, 0, 0, side, ref bed, ref bes,
                    summary, cheques, new clsUTChekHeader(), new clsDBChekHeader(), new clsDBChekAmaliat(),
                    new clsDBChekAmaliatType(), new clsDBChekRooz(), new clsDBRooz());
                return ds;
            };

            Assert.Equal("P", Assert.Single(carry(EnBedBes.Bestan).chekheader).d_p);
            Assert.Empty(carry(EnBedBes.Bedeh).chekheader);
        }

        // With no summary row for the account nothing is carried.
        [Fact]
        public void SummaryOfOtherSideCarriesNothing()
        {
            var ds = new DstFactor();
            var summary = new List<viewCodeHesabInChek> { new viewCodeHesabInChek { Code = 110299, D_P = "D" } };
            decimal bed = 1000, bes = 0;

            bool added = new clsDBAntegalBDoreh().AddRadifChek(ds, new clsDataAntegalBDoreh(), 4, 110201, 0, 0, 0, EnBedBes.Bedeh, ref bed, ref bes,
                summary, new List<TFViewAmaliatChekResult> { Chek(1, "D", 110201, 200) }, new clsUTChekHeader(), new clsDBChekHeader(),
                new clsDBChekAmaliat(), new clsDBChekAmaliatType(), new clsDBChekRooz(), new clsDBRooz());

            Assert.False(added);
            Assert.Empty(ds.chekrooz);
        }
    }
}
