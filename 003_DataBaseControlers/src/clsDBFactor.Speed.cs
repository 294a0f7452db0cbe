using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// The quick invoice (فاکتور سریع) of the assistants and the restaurant tables: loading a stored
    /// invoice into the invoice DataSet, the defaults of a new quick invoice and the release of the
    /// locks an edit leaves.
    /// </summary>
    public partial class clsDBFactor
    {
        /// <summary>
        /// The start of an invoice in dstFactor: its header row (HFactor row 0, added when the
        /// table is empty, so the defaults and the loaded invoice have a row to go into) and the
        /// empty payment lines of its card terminals (HasPos) and vouchers (HasBon).
        /// </summary>
        public void FillStart(DstFactor dstFactor, user CurrentUsers, bool HasPos, bool HasBon = false)
        {
            if (dstFactor.HFactor.Rows.Count == 0)
                dstFactor.HFactor.Rows.Add(dstFactor.HFactor.NewHFactorRow());
            FillMultiCodePrice(CurrentUsers, dstFactor, HasPos, HasBon);
        }

        /// <summary>
        /// Loads the stored invoice (kh_for, factor) into the form tables of dstFactor: the header
        /// into HFactor row 0 (added when the table is empty) and its goods lines into BFactor in
        /// radif order, each with the recIndex of its stored row: the fields sabt_factor writes
        /// back, read as it stores them. The header fields kept on the lines (customer, store,
        /// descriptions, levels) are read from the first line. Nothing is loaded when the invoice
        /// does not exist.
        /// </summary>
        public void LoadFactors(int kh_for, int factor, DstFactor dstFactor)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            factorheader header = db.factorheaders.FirstOrDefault(p => p.kh_for == kh_for && p.factor == factor);
            if (header == null)
                return;
            List<factor> lines = db.factors.Where(p => p.kh_for == kh_for && p.factor1 == factor).OrderBy(p => p.radif).ToList();

            if (dstFactor.HFactor.Rows.Count == 0)
                dstFactor.HFactor.Rows.Add(dstFactor.HFactor.NewHFactorRow());
            DstFactor.HFactorRow hf = (DstFactor.HFactorRow)dstFactor.HFactor.Rows[0];

            hf["kh_for"] = kh_for;
            hf.factor = factor;
            // The voucher of the invoice, so that its rewrite goes to the same voucher number.
            hf.san_no = clsMath.val_int(new clsDBFactorRoozH().Select(kh_for, factor, EnSanadType.سند_فاکتور).Select(p => (decimal?)p.san_no).FirstOrDefault());
            hf.sh_ttl = clsMath.val_int(header.sh_ttl);
            hf.date = clsStaticFunction.ToStringNull(header.date);
            hf["factorRooz"] = clsMath.val_int(header.factorRooz);
            hf.timeOutput = clsStaticFunction.ToStringNull(header.timeOutput);
            hf["SharhHeader"] = clsStaticFunction.ToStringNull(header.SharhHeader);
            hf["CostDomain_ID"] = header.CostDomain_ID ?? 0;
            hf.Miz = header.Miz;
            hf["TypeTasvieh"] = header.TypeTasvieh;

            factor first = lines.FirstOrDefault();
            if (first != null)
            {
                hf.sh_san_f = clsStaticFunction.ToStringNull(first.sh_san_f);
                hf.code_kf = clsMath.val_long(first.code_kf);
                hf.CodeKFOnvan = clsStaticFunction.ToStringNull(first.mem2);
                hf.mem = clsStaticFunction.ToStringNull(first.mem);
                hf.mem2 = clsStaticFunction.ToStringNull(first.mem2);
                hf["mem5"] = clsStaticFunction.ToStringNull(first.mem5);
                hf["mem6"] = clsStaticFunction.ToStringNull(first.mem6);
                hf["mem7"] = clsStaticFunction.ToStringNull(first.mem7);
                hf["taraff"] = clsMath.val_long(first.taraff);
                hf.sharhh = clsStaticFunction.ToStringNull(first.sharhh);
                hf.sharhh2 = clsStaticFunction.ToStringNull(first.sharhh2);
                hf.anbar1 = clsMath.val_int(first.anbar);
                hf["other"] = clsMath.val_int(first.other);
                hf.modat = clsMath.val_int(first.modat);
                hf["barname"] = clsMath.val_int(first.barname);
                hf.baskul = clsMath.val_int(first.baskul);
                hf["kamun"] = clsStaticFunction.ToStringNull(first.kamun);
                hf["rann"] = clsStaticFunction.ToStringNull(first.rann);
                hf["madan"] = clsMath.val_int(first.madan);
                hf["fi_ker"] = clsMath.val_long(first.fi_ker);
                hf["anaam"] = clsMath.val_long(first.anaam);
                hf.cod_rann = clsMath.val_long(first.cod_rann);
                hf.kod_for = clsMath.val_long(first.kod_for);
                hf.dars_bas = clsMath.val_double(first.dars_bas);
                hf["synehKar"] = clsMath.val_int(first.synehKar);
                hf["code_other"] = clsMath.val_long(first.code_other);
                hf["Date2"] = clsStaticFunction.ToStringNull(first.Date2);
                hf.ID_Level1 = first.ID_Level1;
                hf.ID_Level2 = first.ID_Level2;
                hf.ID_Level3 = first.ID_Level3;
            }

            dstFactor.BFactor.Clear();
            foreach (factor line in lines)
            {
                DstFactor.BFactorRow dr = dstFactor.BFactor.NewBFactorRow();
                dr.recIndex = line.recIndex;
                dr.radif = clsMath.val_int(line.radif);
                dr.codeKalaFactor = clsMath.val_int(line.code_cala);
                dr.nameKalaFactor = clsStaticFunction.ToStringNull(line.mem3);
                dr.sharhStarFactor = clsStaticFunction.ToStringNull(line.mem4);
                dr.tedadFactor = line.tedad;
                dr.priceVahedFactor = line.price;
                dr.basteFactor = clsMath.val_int(line.baste);
                dr._takkh = clsMath.val_double(line.takkh);
                dr._takkhHF = clsMath.val_double(line.takkhHF);
                dr.Maliat = clsMath.val_double(line.maliat);
                dr.Avarez = clsMath.val_double(line.avarez);
                dr.maliAvaFactor = dr.Maliat + dr.Avarez;
                dr._reval = clsMath.val_int(line.reval);
                dr._ann = line.anbar.ToString();
                dr.gotrFactor = line.gotr;
                dr.ZaribGotr = line.ZaribGotr;
                dr.tullFactor = line.tull;
                dr.arzzFactor = line.arzz;
                dr.masahatFactor = line.mass;
                dr.gateFactor = line.gatee;
                dr.Porsant = line.Porsant;
                dr.parent_kh_for = clsMath.val_int(line.parent_kh_for);
                dr.parent_factor = clsMath.val_int(line.parent_factor);
                dr.parent_radif = clsMath.val_int(line.parent_radif);
                dr.TypeRadif = line.TypeRadif;
                dstFactor.BFactor.AddBFactorRow(dr);
            }
        }

        /// <summary>
        /// Defaults of a new quick invoice (title with TypeUse فاکتور_سریع): the title's header
        /// defaults, the restaurant table Miz, and, for the walk-in customer of a quick sale, the
        /// miscellaneous-people account (اشخاص_متفرقه) as customer and the cash account (نقد) as
        /// the account of the cash paid, where those accounts are configured.
        /// </summary>
        public void SetDefaultSpeedFactor(EnCalendarType CalendarType, DstFactor dstFactor, stTitle Title, user CurrentUsers, int Miz, LinqDataBaseDataContext DataBase)
        {
            if (dstFactor.HFactor.Rows.Count == 0)
                dstFactor.HFactor.Rows.Add(dstFactor.HFactor.NewHFactorRow());
            DstFactor.HFactorRow hf = (DstFactor.HFactorRow)dstFactor.HFactor.Rows[0];

            SetDefaultValue(CalendarType, dstFactor, Title, Title, FormState.New, CurrentUsers, hf.sh_ttl, ENSetDefaultMode.فاکتور_سریع);
            hf.Miz = Miz;

            clsDBCnfHesab CnfHesab = new clsDBCnfHesab();
            ViewCnfHesab Customer, Cash;
            if (CnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.اشخاص_متفرقه, out Customer, DataBase))
            {
                hf.code_kf = clsMath.val_long(Customer.Hesab_Code);
                hf.CodeKFOnvan = clsStaticFunction.ToStringNull(Customer.onvan);
            }
            if (CnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.نقد, out Cash, DataBase))
                hf.cod_nagdd = clsMath.val_double(Cash.Hesab_Code);
        }

        /// <summary>
        /// Releases the locks user UserID holds after an invoice edit: the invoice (kh_for,
        /// factor) and the invoices of its chain DTotlawal (sh_ttl, when there is one) in
        /// factorheader, and the invoice's voucher radif (san_no) in roozheader. Locks of other
        /// users stay.
        /// </summary>
        public void UnlockTransaction(int radif, int factor, int kh_for, int DTotlawal, long UserID)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            db.ExecuteCommand("UPDATE factorheader SET BusyUser = 0 WHERE BusyUser = {0} AND ((kh_for = {1} AND factor = {2}) OR ({3} > 0 AND sh_ttl = {3}))",
                UserID, kh_for, factor, DTotlawal);
            if (radif > 0)
                new clsDBRoozHeader().SetBusyUserNull(UserID, radif);
        }
    }
}
