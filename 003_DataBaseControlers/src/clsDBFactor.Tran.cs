/*
 * Writes the lines of invoice table factor during a save: Insert adds one line, Update rewrites
 * one line by its old key, and Delete removes one line or every line of an invoice. Insert and
 * Delete route the same way. A Table<factor> passed in queues the change in that table's context,
 * so several calls share one submit made by the caller. A DataSet table passed alone keeps the
 * change in memory. Update instead runs its SQL at once, whatever the context has queued. Lines
 * are matched by kh_for, factor and radif, and the invoice number is factor1 on the entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// The invoice line writes of clsDBTransaction.Insert_Tran_Factor: a line of table factor is
    /// keyed by title (kh_for), invoice number (factor) and row (radif). With a table the change
    /// goes through its context, with a DataSet table into its rows, else through a context of its
    /// own submitted at once.
    /// </summary>
    public partial class clsDBFactor
    {
        /// <summary>
        /// Adds one invoice line. AftIndexChenge: the rows were renumbered before this insert, so a
        /// radif that another line of this invoice already took in the same save moves to the next
        /// free one of that invoice.
        /// </summary>
        public void Insert(int kh_for, decimal code_cala, int factor, string sh_san_f, long code_kf, double tedad,
            double price, string mem5, string mem, string mem2, string mem3, long taraff, string sharhh, string sharhh2, int anbar, int vo_kh,
            string mem4, int bargg, int code_ser, int other, int ttoll, int sh_ttl, int baste, double modat,
            long takkh, int reval, int sh_rel, string code_kkk, long code_other, double gotr,
            double tull, double arzz, double mass, int barname, int baskul, string kamun, string rann, int madan, double gatee,
            double fi_ker, double anaam, long cod_rann, int amat, long kod_for, double dars_bas,
            string Time_Log, string BusyUser, int factorRooz, int synehKar, int radif, double Porsant,
            double maliat, double avarez, long takkhHF, string mem6,
            long Event_ID, long Event_Row, long ID_Level1, long ID_Level2, long ID_Level3, string mem7, string Date2,
            double TedadInOut, int parent_kh_for, int parent_factor, int parent_radif,
            double ZaribGotr, double LastPriceKh, double Cost, byte TypeRadif, Guid RecordID,
            int GoodsUnit_IDChild, decimal CurrencyValue, decimal RialValue, decimal NetWeight, string IDHag,
            DstFactor.factorDataTable dtFactor = null, Table<factor> Ex = null, bool AftIndexChenge = false)
        {
            // The DataSet path is taken only when no table is given; when both are passed, the
            // table wins and dtFactor is left untouched.
            if (Ex == null && dtFactor != null)
            {
                if (AftIndexChenge)
                {
                    // Rows in state Deleted are skipped, because reading their columns throws; a
                    // deleted line therefore frees its radif for reuse.
                    var taken = dtFactor.Where(p => p.RowState != DataRowState.Deleted && p.kh_for == kh_for && p.factor == factor).Select(p => p.radif).ToList();
                    // Example: live radifs 1, 2 and 3 with radif 2 asked gives 4, while radif 5
                    // asked stays 5; Max cannot meet an empty list here, since Contains was true.
                    if (taken.Contains(radif)) radif = taken.Max() + 1;
                }
                DstFactor.factorRow r = dtFactor.NewfactorRow();
                r.kh_for = kh_for;
                r.Event_ID = Event_ID;
                r.Event_Row = Event_Row;
                r.LastPriceKh = LastPriceKh;
                // An empty RecordID gets a fresh Guid, so every line added here carries a
                // non-empty RecordID; a given one is kept as it is.
                r.RecordID = RecordID == Guid.Empty ? Guid.NewGuid() : RecordID;
                // Each value is cast to the column type of the typed row, mostly decimal; a double
                // such as tedad or price becomes decimal, and one beyond the decimal range throws
                // OverflowException.
                r.code_cala = (decimal)code_cala;
                r.factor = (int)factor;
                r.sh_san_f = clsStaticFunction.ToStringNull(sh_san_f, false);
                r.code_kf = (decimal)code_kf;
                r.tedad = (decimal)tedad;
                r.price = (decimal)price;
                r.mem5 = clsStaticFunction.ToStringNull(mem5, false);
                r.mem = clsStaticFunction.ToStringNull(mem, false);
                r.mem2 = clsStaticFunction.ToStringNull(mem2, false);
                r.mem3 = clsStaticFunction.ToStringNull(mem3, false);
                r.taraff = (decimal)taraff;
                r.sharhh = clsStaticFunction.ToStringNull(sharhh, false);
                r.sharhh2 = clsStaticFunction.ToStringNull(sharhh2, false);
                r.anbar = (decimal)anbar;
                r.vo_kh = (decimal)vo_kh;
                r.mem4 = clsStaticFunction.ToStringNull(mem4, false);
                r.bargg = (decimal)bargg;
                r.code_ser = (decimal)code_ser;
                r.other = (decimal)other;
                r.ttoll = (decimal)ttoll;
                r.sh_ttl = (decimal)sh_ttl;
                r.baste = (decimal)baste;
                r.modat = (decimal)modat;
                r.takkh = (decimal)takkh;
                r.reval = (decimal)reval;
                r.sh_rel = (decimal)sh_rel;
                r.code_kkk = clsStaticFunction.ToStringNull(code_kkk, false);
                r.code_other = (decimal)code_other;
                r.gotr = (double)gotr;
                r.tull = (double)tull;
                r.arzz = (double)arzz;
                r.mass = (double)mass;
                r.barname = (decimal)barname;
                r.baskul = (decimal)baskul;
                r.kamun = clsStaticFunction.ToStringNull(kamun, false);
                r.rann = clsStaticFunction.ToStringNull(rann, false);
                r.madan = (decimal)madan;
                r.gatee = (double)gatee;
                r.fi_ker = (double)fi_ker;
                r.anaam = (double)anaam;
                r.cod_rann = (decimal)cod_rann;
                r.amat = (decimal)amat;
                r.kod_for = (decimal)kod_for;
                r.dars_bas = (decimal)dars_bas;
                r.Time_Log = clsStaticFunction.ToStringNull(Time_Log, false);
                r.BusyUser = clsStaticFunction.ToStringNull(BusyUser, false);
                r.factorRooz = (decimal)factorRooz;
                r.synehKar = (decimal)synehKar;
                r.radif = (int)radif;
                r.Porsant = (double)Porsant;
                r.maliat = (decimal)maliat;
                r.avarez = (decimal)avarez;
                r.takkhHF = (decimal)takkhHF;
                r.mem6 = clsStaticFunction.ToStringNull(mem6, false);
                r.ID_Level1 = (long)ID_Level1;
                r.ID_Level2 = (long)ID_Level2;
                r.ID_Level3 = (long)ID_Level3;
                r.mem7 = clsStaticFunction.ToStringNull(mem7, false);
                r.date2 = clsStaticFunction.ToStringNull(Date2, false);
                r.TedadInOut = (double)TedadInOut;
                r.parent_kh_for = (int)parent_kh_for;
                r.parent_factor = (int)parent_factor;
                r.parent_radif = (int)parent_radif;
                r.ZaribGotr = (double)ZaribGotr;
                r.Cost = (double)Cost;
                r.TypeRadif = (byte)TypeRadif;
                r.GoodsUnit_IDChild = (int)GoodsUnit_IDChild;
                r.CurrencyValue = (decimal)CurrencyValue;
                r.RialValue = (decimal)RialValue;
                r.NetWeight = (decimal)NetWeight;
                r.IDHag = clsStaticFunction.ToStringNull(IDHag, false);
                // The row is only added to the DataSet in state Added; this method writes nothing
                // to the database on this path.
                dtFactor.Rows.Add(r);
                return;
            }
            bool own = Ex == null;
            // A given table must belong to a LinqDataBaseDataContext, or this cast throws; that
            // context's change set is searched below and later submits the insert.
            LinqDataBaseDataContext db = own ? clsDAL.SetLinqTransaction() : (LinqDataBaseDataContext)Ex.Context;
            // With an own context the table is taken from it, so the steps below run the same way
            // in both cases.
            if (own) Ex = db.factors;

            if (AftIndexChenge)
            {
                // Only the inserts queued in this context are searched, not the stored lines, so
                // the renumbering separates the lines of one save; stored lines are not read here.
                var taken = db.GetChangeSet().Inserts.OfType<factor>().Where(p => p.kh_for == kh_for && p.factor1 == factor).Select(p => p.radif).ToList();
                if (taken.Contains(radif)) radif = (int)taken.Max() + 1;
            }
            // modat, dars_bas, maliat, avarez and TedadInOut are cast to decimal for the entity;
            // the other values are assigned without an explicit cast.
            Ex.InsertOnSubmit(new factor
            {
                kh_for = kh_for,
                Event_ID = Event_ID,
                Event_Row = Event_Row,
                LastPriceKh = LastPriceKh,
                RecordID = RecordID == Guid.Empty ? Guid.NewGuid() : RecordID,
                code_cala = code_cala,
                factor1 = factor,
                sh_san_f = clsStaticFunction.ToStringNull(sh_san_f, false),
                code_kf = code_kf,
                tedad = tedad,
                price = price,
                mem5 = clsStaticFunction.ToStringNull(mem5, false),
                mem = clsStaticFunction.ToStringNull(mem, false),
                mem2 = clsStaticFunction.ToStringNull(mem2, false),
                mem3 = clsStaticFunction.ToStringNull(mem3, false),
                taraff = taraff,
                sharhh = clsStaticFunction.ToStringNull(sharhh, false),
                sharhh2 = clsStaticFunction.ToStringNull(sharhh2, false),
                anbar = anbar,
                vo_kh = vo_kh,
                mem4 = clsStaticFunction.ToStringNull(mem4, false),
                bargg = bargg,
                code_ser = code_ser,
                other = other,
                ttoll = ttoll,
                sh_ttl = sh_ttl,
                baste = baste,
                modat = (decimal)modat,
                takkh = takkh,
                reval = reval,
                sh_rel = sh_rel,
                code_kkk = clsStaticFunction.ToStringNull(code_kkk, false),
                code_other = code_other,
                gotr = gotr,
                tull = tull,
                arzz = arzz,
                mass = mass,
                barname = barname,
                baskul = baskul,
                kamun = clsStaticFunction.ToStringNull(kamun, false),
                rann = clsStaticFunction.ToStringNull(rann, false),
                madan = madan,
                gatee = gatee,
                fi_ker = fi_ker,
                anaam = anaam,
                cod_rann = cod_rann,
                amat = amat,
                kod_for = kod_for,
                dars_bas = (decimal)dars_bas,
                Time_Log = clsStaticFunction.ToStringNull(Time_Log, false),
                BusyUser = clsStaticFunction.ToStringNull(BusyUser, false),
                factorRooz = factorRooz,
                synehKar = synehKar,
                radif = radif,
                Porsant = Porsant,
                maliat = (decimal)maliat,
                avarez = (decimal)avarez,
                takkhHF = takkhHF,
                mem6 = clsStaticFunction.ToStringNull(mem6, false),
                ID_Level1 = ID_Level1,
                ID_Level2 = ID_Level2,
                ID_Level3 = ID_Level3,
                mem7 = clsStaticFunction.ToStringNull(mem7, false),
                Date2 = clsStaticFunction.ToStringNull(Date2, false),
                TedadInOut = (decimal)TedadInOut,
                parent_kh_for = parent_kh_for,
                parent_factor = parent_factor,
                parent_radif = parent_radif,
                ZaribGotr = ZaribGotr,
                Cost = Cost,
                TypeRadif = TypeRadif,
                GoodsUnit_IDChild = GoodsUnit_IDChild,
                CurrencyValue = CurrencyValue,
                RialValue = RialValue,
                NetWeight = NetWeight,
                IDHag = clsStaticFunction.ToStringNull(IDHag, false),
            });
            // With a given table nothing is written yet: the line waits in the caller's change
            // set, and any failure surfaces at the caller's submit, not here.
            if (own) db.SubmitChanges();
        }

        /// <summary>
        /// Rewrites the line (OldKh_for, OldFactor, OldRadif), its key included, by one UPDATE at
        /// once on the table's connection, so a key already taken fails here (SQL error 2627) and
        /// the caller can move the line on. Miz, when given, is the table number of the invoice
        /// header; LastPriceKh given as null keeps its value.
        /// </summary>
        public void Update(int OldKh_for, int OldFactor, long Event_ID, long Event_Row, int OldRadif,
            int kh_for, decimal code_cala, int factor, string sh_san_f, long code_kf, double tedad,
            double price, string mem5, string mem, string mem2, string mem3, long taraff, string sharhh, string sharhh2, int anbar, int vo_kh,
            string mem4, int bargg, int code_ser, int other, int ttoll, int sh_ttl, int baste, double modat,
            int? Miz, long takkh, int reval, int sh_rel, string code_kkk, long code_other, double gotr,
            double tull, double arzz, double mass, int barname, int baskul, string kamun, string rann, int madan, double gatee,
            double fi_ker, double anaam, long cod_rann, int amat, long kod_for, double dars_bas,
            string Time_Log, string BusyUser, int factorRooz, int synehKar, int radif, double Porsant,
            double maliat, double avarez, long takkhHF, string mem6,
            long ID_Level1, long ID_Level2, long ID_Level3, string mem7, string Date2, double? LastPriceKh,
            double TedadInOut, int parent_kh_for, int parent_factor, int parent_radif,
            double ZaribGotr, double Cost, byte TypeRadif,
            int GoodsUnit_IDChild, decimal CurrencyValue, decimal RialValue, decimal NetWeight, string IDHag,
            Table<factor> Ex = null)
        {
            // Update never works on a DataSet table. Without a table it opens its own context, and
            // no SubmitChanges is needed because ExecuteCommand runs immediately.
            LinqDataBaseDataContext db = Ex == null ? clsDAL.SetLinqTransaction() : (LinqDataBaseDataContext)Ex.Context;
            // Placeholders {0} to {73} fill the SET list, which includes the new key ({1} factor,
            // {48} radif, {71} kh_for). {74} to {76} are the old key in the WHERE clause. {77} is
            // always passed as LastPriceKh ?? 0, but it is referenced only when LastPriceKh has a
            // value. Example: a null LastPriceKh leaves the clause out, so the 0 goes unused and
            // the stored LastPriceKh stays. The command bypasses change tracking, so a line only
            // queued by InsertOnSubmit is not matched. The affected-row count is not read.
            db.ExecuteCommand("UPDATE factor SET [code_cala]={0}, [factor]={1}, [sh_san_f]={2}, [code_kf]={3}, [tedad]={4}, [price]={5}, [mem5]={6}, [mem]={7}, [mem2]={8}, [mem3]={9}, [taraff]={10}, [sharhh]={11}, [sharhh2]={12}, [anbar]={13}, [vo_kh]={14}, [mem4]={15}, [bargg]={16}, [code_ser]={17}, [other]={18}, [ttoll]={19}, [sh_ttl]={20}, [baste]={21}, [modat]={22}, [takkh]={23}, [reval]={24}, [sh_rel]={25}, [code_kkk]={26}, [code_other]={27}, [gotr]={28}, [tull]={29}, [arzz]={30}, [mass]={31}, [barname]={32}, [baskul]={33}, [kamun]={34}, [rann]={35}, [madan]={36}, [gatee]={37}, [fi_ker]={38}, [anaam]={39}, [cod_rann]={40}, [amat]={41}, [kod_for]={42}, [dars_bas]={43}, [Time_Log]={44}, [BusyUser]={45}, [factorRooz]={46}, [synehKar]={47}, [radif]={48}, [Porsant]={49}, [maliat]={50}, [avarez]={51}, [takkhHF]={52}, [mem6]={53}, [ID_Level1]={54}, [ID_Level2]={55}, [ID_Level3]={56}, [mem7]={57}, [Date2]={58}, [TedadInOut]={59}, [parent_kh_for]={60}, [parent_factor]={61}, [parent_radif]={62}, [ZaribGotr]={63}, [Cost]={64}, [TypeRadif]={65}, [GoodsUnit_IDChild]={66}, [CurrencyValue]={67}, [RialValue]={68}, [NetWeight]={69}, [IDHag]={70}, [kh_for]={71}, [Event_ID]={72}, [Event_Row]={73}" +
                (LastPriceKh.HasValue ? ", [LastPriceKh]={77}" : "") +
                " WHERE kh_for={74} AND factor={75} AND radif={76}",
                code_cala, factor, clsStaticFunction.ToStringNull(sh_san_f, false), code_kf, tedad, price, clsStaticFunction.ToStringNull(mem5, false), clsStaticFunction.ToStringNull(mem, false), clsStaticFunction.ToStringNull(mem2, false), clsStaticFunction.ToStringNull(mem3, false), taraff, clsStaticFunction.ToStringNull(sharhh, false), clsStaticFunction.ToStringNull(sharhh2, false), anbar, vo_kh, clsStaticFunction.ToStringNull(mem4, false), bargg, code_ser, other, ttoll, sh_ttl, baste, modat, takkh, reval, sh_rel, clsStaticFunction.ToStringNull(code_kkk, false), code_other, gotr, tull, arzz, mass, barname, baskul, clsStaticFunction.ToStringNull(kamun, false), clsStaticFunction.ToStringNull(rann, false), madan, gatee, fi_ker, anaam, cod_rann, amat, kod_for, dars_bas, clsStaticFunction.ToStringNull(Time_Log, false), clsStaticFunction.ToStringNull(BusyUser, false), factorRooz, synehKar, radif, Porsant, maliat, avarez, takkhHF, clsStaticFunction.ToStringNull(mem6, false), ID_Level1, ID_Level2, ID_Level3, clsStaticFunction.ToStringNull(mem7, false), clsStaticFunction.ToStringNull(Date2, false), TedadInOut, parent_kh_for, parent_factor, parent_radif, ZaribGotr, Cost, TypeRadif, GoodsUnit_IDChild, CurrencyValue, RialValue, NetWeight, clsStaticFunction.ToStringNull(IDHag, false),
                kh_for, Event_ID, Event_Row, OldKh_for, OldFactor, OldRadif, LastPriceKh ?? 0);
            // The header is matched by the new kh_for and factor, the key the line has after the
            // rewrite; a null Miz leaves the header as it is.
            if (Miz.HasValue)
                db.ExecuteCommand("UPDATE factorheader SET Miz={0} WHERE kh_for={1} AND factor={2}", Miz.Value, kh_for, factor);
        }

        /// <summary>
        /// Removes the line (kh_for, factor, radif); a radif of 0 removes every line of the
        /// invoice. From the table (or its queued inserts), else from the DataSet table, else at
        /// once. Event_ID and Event_Row do not limit the delete.
        /// </summary>
        public void Delete(long Event_ID, int kh_for, int factor, int radif, long Event_Row, DstFactor.factorDataTable dtFactor = null, Table<factor> tb = null)
        {
            // As in Insert, the DataSet table is used only when no table is given.
            if (tb == null && dtFactor != null)
            {
                foreach (DstFactor.factorRow r in dtFactor.Where(p => p.RowState != DataRowState.Deleted && p.kh_for == kh_for && p.factor == factor && (radif == 0 || p.radif == radif)).ToList())
                    r.Delete();
                return;
            }
            bool own = tb == null;
            LinqDataBaseDataContext db = own ? clsDAL.SetLinqTransaction() : (LinqDataBaseDataContext)tb.Context;
            if (own) tb = db.factors;

            // This query reads the stored lines from the database at once; lines queued in the
            // context but not yet submitted are not among them.
            List<factor> rows = tb.Where(p => p.kh_for == kh_for && p.factor1 == factor && (radif == 0 || p.radif == radif)).ToList();
            // The queued inserts are searched only when no stored line matches. So with radif 0,
            // on an invoice that already has stored lines, its still-queued lines stay queued.
            if (!rows.Any())
                rows = db.GetChangeSet().Inserts.OfType<factor>().Where(p => p.kh_for == kh_for && p.factor1 == factor && (radif == 0 || p.radif == radif)).ToList();
            foreach (factor f in rows)
                tb.DeleteOnSubmit(f);
            // With a given table the deletes wait for the caller's submit; with an own context
            // they are written here.
            if (own) db.SubmitChanges();
        }
    }
}
