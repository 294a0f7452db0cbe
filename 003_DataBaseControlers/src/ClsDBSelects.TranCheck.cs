using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Checks made by clsDBTransaction.Insert_Tran_Factor before an invoice is written: the nature
    /// (ماهیت) of the voucher's accounts, and the goods quantities and stock the stock check compares.
    /// </summary>
    public partial class ClsDBSelects
    {
        /// <summary>
        /// Checks each account of ListRooz against its nature (hesab.IDMahHesab). The balance is the
        /// account's balance in the vouchers other than San_No (the invoice's own voucher when it is
        /// edited; 0 excludes none) plus the rows given for it (minus them when IsDelete). A debit
        /// account (MandehBedeh, onlyBedeh) whose balance would become credit, or a credit account
        /// (MandehBestan, onlyBestan) whose balance would become debit, goes into ListMogMahHesab
        /// with that balance (debit positive). Returns true when no account breaks its nature.
        /// ListRooz is read as given: one entry per row it holds.
        /// </summary>
        public bool ChekMahHesab(out List<ListCode> ListMogMahHesab, List<rooz> ListRooz, int San_No, bool IsDelete, LinqDataBaseDataContext db = null)
        {
            ListMogMahHesab = new List<ListCode>();
            if (db == null) db = clsDAL.SetLinqTransaction();
            clsDBRooz objDBRooz = new clsDBRooz();
            foreach (var grp in ListRooz.GroupBy(p => p.code))
            {
                decimal code = grp.Key;
                var Hesab = db.hesabs.Where(p => p.code == code).Select(p => new { p.onvan, p.IDMahHesab }).FirstOrDefault();
                if (Hesab == null)
                    continue;
                int mah = clsMath.val_int(Hesab.IDMahHesab);
                if (mah != clsMath.val_intEnum(MahHesab.MandehBedeh) && mah != clsMath.val_intEnum(MahHesab.MandehBestan) &&
                    mah != clsMath.val_intEnum(MahHesab.onlyBedeh) && mah != clsMath.val_intEnum(MahHesab.onlyBestan))
                    continue;

                EnBedBes EBedBes;
                decimal Mandeh = objDBRooz.GetMandehHesab((long)code, out EBedBes, null, null, null,
                    withofenvoTia: San_No > 0 ? new List<decimal> { San_No } : null, db: db);
                decimal Sanad = grp.Sum(p => p.bedeh - p.bestan);
                Mandeh += IsDelete ? -Sanad : Sanad;

                bool Bedehkar = mah == clsMath.val_intEnum(MahHesab.MandehBedeh) || mah == clsMath.val_intEnum(MahHesab.onlyBedeh);
                if (Bedehkar ? Mandeh < 0 : Mandeh > 0)
                    ListMogMahHesab.Add(new ListCode
                    {
                        CodeHesab = code,
                        Mablag = clsMath.val_long(Mandeh),
                        Onvan = Hesab.onvan,
                        MahHesab = mah,
                        ID_Level1 = grp.First().ID_Level1,
                        ID_Level2 = grp.First().ID_Level2,
                        ID_Level3 = grp.First().ID_Level3,
                    });
            }
            return !ListMogMahHesab.Any();
        }

        /// <summary>
        /// The goods quantities of a stored invoice (kh_for, factor), one row per item, second code,
        /// serial, warehouse and levels; a serial row of a title whose TypeSerialCount is یکی counts 1.
        /// code_cala (a four-digit group takes its goods), code_kala2, code_anbar, Serial and the levels
        /// narrow the rows when set. Database names another database on the same server.
        /// The result type has no parent-invoice fields, so WithFactor changes nothing.
        /// </summary>
        public List<ViewKalaCodeMojodi> SelectGroupTedadInFactor(int kh_for, int factor, int code_cala, int code_kala2, int code_anbar, string Serial,
            ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, bool WithFactor, string Database = "")
        {
            clsUTCommon utCommon = new clsUTCommon();
            string db = "";
            if (!string.IsNullOrEmpty(Database))
            {
                Database = new clsUTDataBase().correctDBName(Database);
                db = Database == "" ? "" : Database + ".dbo.";
            }
            var prms = new List<SqlParameter> { new SqlParameter("@kh_for", kh_for), new SqlParameter("@factor", factor) };
            var where = new List<string> { "factor.kh_for=@kh_for", "factor.factor=@factor", "factor.code_cala>1" };
            List<decimal> subGroups = new List<decimal>();
            if (new clsUtAnbar().IsGroupCala(code_cala))
                subGroups = new clsDBType().SelectSubCodeGorouh(code_cala);
            where.Add(utCommon.GetExpCodeGroupKala(code_cala, subGroups, "factor"));
            if (code_kala2 > 0) { where.Add("factor.code_kkk=@code_kkk"); prms.Add(new SqlParameter("@code_kkk", code_kala2)); }
            if (code_anbar > 0) { where.Add("factor.anbar=@anbar"); prms.Add(new SqlParameter("@anbar", code_anbar)); }
            if ((Serial ?? "") != "") { where.Add("tozih.seri=@seri"); prms.Add(new SqlParameter("@seri", Serial)); }
            string expLevel1 = "", expLevel2 = "", expLevel3 = "";
            List<long> l1 = new List<long>(), l2 = new List<long>(), l3 = new List<long>();
            var dbLevel = new clsDBLevelAfloats();
            dbLevel.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref l1, EnLevel.l1, ref expLevel1, "factor", true, true);
            dbLevel.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref l2, EnLevel.l2, ref expLevel2, "factor", true, true);
            dbLevel.GetExp(vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, ref l3, EnLevel.l3, ref expLevel3, "factor", true, true);
            foreach (var e in new[] { expLevel1, expLevel2, expLevel3 })
                if (e != "") where.Add(e);

            string tedad = "(case when isnull(tozih.seri,N'')<>N'' and nfactorsetting.TypeSerialCount=" + clsMath.val_intEnum(ENTypeSerialCount.یکی) +
                " then 1 else " + utCommon.GetExpTedad("factor", "title") + " end)";
            string group = "factor.code_cala,anbar.name,anbar.vahed,isnull(tozih.seri,N''),factor.code_kkk,factor.anbar,factor.ID_Level1,factor.ID_Level2,factor.ID_Level3";
            string sql = "select factor.code_cala,isnull(anbar.name,N'') as name,isnull(anbar.vahed,N'') as vahed,isnull(tozih.seri,N'') as seri,factor.code_kkk,factor.anbar," +
                "factor.ID_Level1,factor.ID_Level2,factor.ID_Level3,sum(" + tedad + ") as tedad" +
                " from " + db + "factor join " + db + "title on ABS(factor.kh_for)=title.Code join " + db + "nfactorsetting on title.N_factor=nfactorsetting.N_factor" +
                " left outer join " + db + "anbar on factor.code_cala=anbar.code_cala" +
                " left outer join " + db + "tozih on factor.kh_for=tozih.kh_for and factor.factor=tozih.factor and factor.Radif=tozih.Radif" +
                " where " + string.Join(" and ", where) + " group by " + group;
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, sql, pParameters: prms.ToArray());
            return dt.AsEnumerable().Select(p => new ViewKalaCodeMojodi
            {
                code_cala = clsMath.val_int(p["code_cala"]),
                name = clsStaticFunction.ToStringNull(p["name"], true),
                vahed = clsStaticFunction.ToStringNull(p["vahed"], true),
                Serial = clsStaticFunction.ToStringNull(p["seri"], true),
                kala2 = clsMath.val_int(p["code_kkk"]).ToString(),
                anbar = clsMath.val_int(p["anbar"]),
                ID_Level1 = clsMath.val_long(p["ID_Level1"]),
                ID_Level2 = clsMath.val_long(p["ID_Level2"]),
                ID_Level3 = clsMath.val_long(p["ID_Level3"]),
                tedad = clsMath.val_double(p["tedad"]),
            }).ToList();
        }

        /// <summary>
        /// The same grouping over the invoice rows in the dataset (BFactor joined with its serials in
        /// tozih by radif): rows with an item code above 1, narrowed like the stored form (a serial
        /// filter leaves rows without serials in). The quantity is clsUTCommon.GetTedad of the row
        /// under the title's N_factor, mm and TypeGotr, or 1 for a serial when TypeSerialCount is یکی.
        /// The warehouse is code_anbar when given, else the row's own; level 1 is the row's, levels 2
        /// and 3 come from vLevelAfloat2/3.
        /// </summary>
        public List<ViewKalaCodeMojodi> SelectGroupTedadInFactor(DstFactor.BFactorDataTable BFactor, DstFactor.tozihDataTable tozih, string N_factor, int mm,
            byte TypeGotr, ENTypeSerialCount TypeSerialCount, int code_cala, int code_kala2, int code_anbar, string Serial,
            ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, bool WithFactor)
        {
            clsUTCommon utCommon = new clsUTCommon();
            Serial = Serial ?? "";
            long IDLevel1 = vLevelAfloat1 == null ? 0 : vLevelAfloat1.IDLevelAfloat;
            long IDLevel2 = vLevelAfloat2 == null ? 0 : vLevelAfloat2.IDLevelAfloat;
            long IDLevel3 = vLevelAfloat3 == null ? 0 : vLevelAfloat3.IDLevelAfloat;
            var serials = tozih.Where(z => z.RowState != DataRowState.Deleted).ToList();
            var rows =
                from f in BFactor.Where(p => p.RowState != DataRowState.Deleted)
                join t in serials on f.radif equals t.radif into g
                from z in g.DefaultIfEmpty()
                where f.codeKalaFactor > 1
                      && (code_cala == 0 || (code_cala.ToString().Length == 4
                          ? f.codeKalaFactor.ToString().StartsWith(code_cala.ToString())
                          : f.codeKalaFactor == code_cala))
                      && (code_kala2 == 0 || f.codeKala2Factor == code_kala2.ToString())
                      && (z == null || Serial == "" || z.seri == Serial)
                      && (IDLevel1 == 0 || f.IDLevelAfloat == IDLevel1)
                select new
                {
                    f.codeKalaFactor,
                    f.nameKalaFactor,
                    f.vahedKala,
                    kala2 = clsStaticFunction.ToStringNull(f.codeKala2Factor, true),
                    anbar = code_anbar > 0 ? code_anbar : clsMath.val_int(f._ann),
                    seri = z == null ? "" : clsStaticFunction.ToStringNull(z.seri, true),
                    f.IDLevelAfloat,
                    tedad = z != null && clsStaticFunction.ToStringNull(z.seri, true) != "" && TypeSerialCount == ENTypeSerialCount.یکی
                        ? 1d
                        : clsMath.val_double(utCommon.GetTedad(f.tedadFactor, f.tullFactor, f.arzzFactor, f.masahatFactor, mm, "factor", "title", N_factor,
                            f.gotrFactor, f.ZaribGotr, TypeGotr, f.SangKhdmMohit, 0, 1)),
                };
            return rows.GroupBy(p => new { p.codeKalaFactor, p.kala2, p.anbar, p.seri, p.IDLevelAfloat })
                .Select(g => new ViewKalaCodeMojodi
                {
                    code_cala = g.Key.codeKalaFactor,
                    name = g.First().nameKalaFactor,
                    vahed = g.First().vahedKala,
                    kala2 = g.Key.kala2,
                    anbar = g.Key.anbar,
                    Serial = g.Key.seri,
                    ID_Level1 = g.Key.IDLevelAfloat,
                    ID_Level2 = IDLevel2,
                    ID_Level3 = IDLevel3,
                    tedad = g.Sum(p => p.tedad),
                }).ToList();
        }

        /// <summary>
        /// Stock on hand (SelectMojodi with the stock settings of clsCnf) of the goods in the invoice
        /// rows BFactor, per item, serial, second code, warehouse and levels; onlySefareshatForosh
        /// true gives the open pre-sale balance instead. The other arguments narrow SelectMojodi as
        /// its own parameters of those names do. No goods in BFactor gives an empty list.
        /// </summary>
        public List<ViewKalaCodeMojodi> GetListKala(DstFactor.BFactorDataTable BFactor, int CodeGorouhKala, int codeKala2, int CodeAnbar, string Serial,
            ViewLevelAfloat vLevelAfloat1, ViewLevelAfloat vLevelAfloat2, ViewLevelAfloat vLevelAfloat3, bool? onlySefareshatForosh, byte? IDSubstation)
        {
            List<int> LstKala = BFactor.Where(p => p.RowState != DataRowState.Deleted && p.codeKalaFactor > 1)
                .Select(p => p.codeKalaFactor).Distinct().ToList();
            if (!LstKala.Any())
                return new List<ViewKalaCodeMojodi>();
            DataTable dt = new DataTable();
            SelectMojodi(MojodiMode.All, ref dt, true, true, false, clsCnf.___EMADNM, clsCnf.___EPKH, clsCnf.___KMAMND, clsCnf.___KPF,
                CodeGorouhKala, codeKala2, CodeAnbar, "", vLevelAfloat1, vLevelAfloat2, vLevelAfloat3, null, null, Serial ?? "",
                WithAnbar: true, LstKala: LstKala, WithLevel1: true, WithLevel2: true, WithLevel3: true,
                onlySefareshatForosh: onlySefareshatForosh == true, IDSubstation: IDSubstation);
            return dt.AsEnumerable().Select(p => new ViewKalaCodeMojodi
            {
                code_cala = clsMath.val_int(p["code_cala"]),
                name = clsStaticFunction.ToStringNull(p["name"], true),
                vahed = clsStaticFunction.ToStringNull(p["vahed"], true),
                Serial = clsStaticFunction.ToStringNull(p["seri"], true),
                kala2 = clsMath.val_int(p["code_kkk"]).ToString(),
                anbar = clsMath.val_int(p["anbar"]),
                anbarName = clsStaticFunction.ToStringNull(p["anbarName"], true),
                ID_Level1 = clsMath.val_long(p["ID_Level1"]),
                ID_Level2 = clsMath.val_long(p["ID_Level2"]),
                ID_Level3 = clsMath.val_long(p["ID_Level3"]),
                tedad = clsMath.val_double(p["tedad"]),
                tedadpert = clsMath.val_double(p["tedadpert"]),
                tedadkhales = clsMath.val_double(p["tedadkhales"]),
            }).ToList();
        }
    }
}
