/*
 * Computes account balances from journal rows joined to their headers, and checks whether an
 * account already has posted rows. GetMandehHesab filters rows by account level, substation and
 * date range in a LINQ query, then drops excluded rows in memory and sums debit minus credit.
 * SelectMande builds a raw SQL string instead, runs it as a scalar and reports success through the
 * shared clsDAL.err field. ExistRadifForCodeHesab turns a posted-record count into user messages.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// The sign follows debit minus credit. For example, rows (bedeh 500, bestan 200) and
        /// (bedeh 0, bestan 100) give 200.
        /// </summary>
        public decimal GetMandehHesab(long CodeHesab, out EnBedBes EBedBes
            , List<long> ListIDLevel1, List<long> ListIDLevel2, List<long> ListIDLevel3
            , string AzTarikh = ""
            , string TaTarikh = "", bool equalTaTarikh = true, List<decimal> withofenvoTia = null
            , List<decimal> ListETypeCodeHesab = null
            , string DBName = "", string tel2 = "", long IDUser = 0, LinqDataBaseDataContext db = null, byte? IDSubstation = 0
           )
        {
            // These defaults are what the method returns when the lock check below skips the
            // calculation.
            decimal Mandeh = 0;
            EBedBes = EnBedBes.Bedeh;
            if (db == null) db = clsDAL.SetLinqTransaction();
            clsDBHesab clsDBHesab = new clsDBHesab();
            // The lock check uses tel2 and IDUser, not CodeHesab. When it returns true, nothing is
            // queried.
            if (clsDBHesab.CodeHesabIsLock(tel2, IDUser) == false)
            {
                clsUtHesab ClsUtHesab = new clsUtHesab();
                // Null lists become empty, so the Count == 0 tests below mean no exclusion.
                if (ListETypeCodeHesab == null) ListETypeCodeHesab = new List<decimal>();
                if (withofenvoTia == null) withofenvoTia = new List<decimal>();
                if (ListIDLevel1 == null) ListIDLevel1 = new List<long>();
                if (ListIDLevel2 == null) ListIDLevel2 = new List<long>();
                if (ListIDLevel3 == null) ListIDLevel3 = new List<long>();
                decimal Kol; decimal Moin; decimal Tafzil;
                bool HesabVabasteKol;
                EnEtebarChekType etebarcheck;
                AlarmMahHesab AlarmMandehHesab;
                // Only Kol and Moin are used below to classify the code and extract its parent
                // codes.
                clsDBCnf.GetSeting(out Kol, out Moin, out Tafzil, out HesabVabasteKol, out etebarcheck, out AlarmMandehHesab, db);

                // The query tests IsKol first, then IsMoin, then IsTafzil. A code matching none
                // leaves the account condition true, so every row in the date range is summed.
                bool IsKol = ClsUtHesab.CodeIsKol(CodeHesab, Kol);
                bool IsMoin = ClsUtHesab.CodeIsMoin(CodeHesab, Kol, Moin);
                bool IsTafzil = ClsUtHesab.CodeIsTafzil(CodeHesab, Kol, Moin);
                decimal KolCode = ClsUtHesab.GetKolCode(CodeHesab.ToString(), Kol);
                decimal MoinCode = ClsUtHesab.GetMoinCode(CodeHesab.ToString(), Kol, Moin);

                // Dates compare as strings, so they must share one fixed-width, lexically ordered
                // format. An empty AzTarikh or TaTarikh drops that bound, and equalTaTarikh makes
                // the upper bound inclusive.
                var RoozQuery=from p in db.roozs 
                              join rh in db.roozheaders.Where(new FilterSearch<roozheader>().GetExpSubStation(IDSubstation)) on p.San_no equals rh.San_no 
                              where(IsKol
                                ?p.kol==CodeHesab
                                :(IsMoin
                                    ?(p.kol==KolCode
                                        &&p.moin==MoinCode)
                                    :(IsTafzil
                                        ?p.code==CodeHesab
                                        :true)))
                                      &&(AzTarikh!=""
                                        ?p.roozheader.date.CompareTo(AzTarikh)>=0
                                        :true)
                                      &&(TaTarikh!=""
                                        ?(equalTaTarikh==true
                                            ?p.roozheader.date.CompareTo(TaTarikh)<=0
                                            :p.roozheader.date.CompareTo(TaTarikh)<0)
                                        :true)
                              select new{p.San_no,p.Radif,p.bedeh,p.bestan,p.ID_Level1,p.ID_Level2,p.ID_Level3,p.typeCodeHesab,p.roozheader.IDSubstation};

                string SqlQuery = db.GetCommand(RoozQuery).CommandText;
                // The rows are materialized here, so the list-based exclusions below run in
                // memory, not in SQL.
                var List = RoozQuery.ToList();
                // Each non-empty list removes rows whose matching column value appears in it.
                var ListRooz =
                    List.Where(p => (ListETypeCodeHesab.Count == 0 || !((IList)ListETypeCodeHesab).Contains(p.typeCodeHesab))
                    && (withofenvoTia.Count == 0 || !((IList)withofenvoTia).Contains(p.San_no))
                    && (ListIDLevel1.Count == 0 || !((IList)ListIDLevel1).Contains(p.ID_Level1))
                    && (ListIDLevel2.Count == 0 || !((IList)ListIDLevel2).Contains(p.ID_Level2))
                    && (ListIDLevel3.Count == 0 || !((IList)ListIDLevel3).Contains(p.ID_Level3)))

                    .Select(p => new { p.bedeh, p.bestan, p.San_no }).ToList();

                        // An empty result adds 0.
                        Mandeh += (ListRooz.Any() == false ? 0 : ListRooz.Sum(p => p.bedeh - p.bestan));
                        
                        // The debit/credit direction is derived from the summed value by
                        // clsUTRooz.
                        EBedBes = new clsUTRooz().GetEBedBes(Mandeh);
           } 
            return Mandeh;
        }
        /// <summary>
        /// Mode 0 returns debit minus credit, and any other mode returns credit minus debit. With
        /// AvalDore, the date range is replaced by a filter on the opening-document type.
        /// shart_point and shart_MarkazHazine are inserted verbatim and must be valid SQL
        /// conditions.
        /// </summary>
        public bool SelectMande(ref double Mandeh, int mode, long hesab, string date1, string date2, string shart_point, string shart_MarkazHazine, bool AvalDore = false)
        {
            Utilities.clsUtHesab ClsUtHesab = new Utilities.clsUtHesab();
            object obj = null;
            // Single quotes are doubled so each date stays inside its N'...' literal.
            string safeDate1 = (date1 ?? "").Replace("'", "''");
            string safeDate2 = (date2 ?? "").Replace("'", "''");
            clsDAL._DoScalar(ref obj, "select " + (mode == 0 ? "sum(BEDEH)-sum(BESTAN)" : "sum(BESTAN)-sum(BEDEH)") + " as Mandeh from rooz join (select san_no ,TypeSanad from roozHeader) as roozHeader on rooz.san_no =roozHeader.san_no where  " + (AvalDore == true ? "roozHeader.TypeSanad = " + clsMath.val_intEnum(EnSanadType.سند_افتتاحیه) : "date >=N'" + safeDate1 + "' and  date<=N'" + safeDate2 + "' " + "") + " and " +

                          shart_point + " and " + shart_MarkazHazine + " and " +
                          " " + ClsUtHesab.GetWhereCode(hesab, "Rooz", 0, 0, 0) + "");
            Mandeh = (Utilities.clsMath.val_double(obj));

            // Success is judged only by the shared clsDAL.err field after the scalar call.
            if (clsDAL.err == string.Empty)
                return true;
            else
                return false;
        }
        public bool ExistRadifForCodeHesab(out List<string> ListMessages, long codeHesab, LinqDataBaseDataContext DB = null)
        {
            ListMessages = new List<string>();
            // Has is true when at least one posted record exists for the code. Messages are built
            // only in that case.
            long Count = getCountRecordSabti(codeHesab, 0, 0, 0, false, DB);
            bool Has = (Count > 0 ? true : false);
            if (Has)
            {
                string NameKolMoinTafsil = "";
                string NameOfMessage = "";
                Utilities.clsUtHesab cls = new Utilities.clsUtHesab();
                // Kol is checked before Moin. Any other code gets the placeholder labels.
                if (cls.CodeIsKol((decimal)codeHesab))
                {
                    NameKolMoinTafsil = "کل";
                    NameOfMessage = "معین";
                }
                else if (cls.CodeIsMoin((decimal)codeHesab))
                {
                    NameKolMoinTafsil = "معین";
                    NameOfMessage = "تفصیل";
                }
                else
                {
                    NameKolMoinTafsil = "???????????";
                    NameOfMessage = "??????????";
                }
                // Three messages are added in a fixed order, naming the account level being
                // blocked and the parent code that has posted documents.
                ListMessages.Add("امکان ایجاد حساب " + NameOfMessage + " وجود ندارد");
                ListMessages.Add("برای حساب " + NameKolMoinTafsil + " [" + codeHesab + "] سند حسابداری ثبت شده است");
                ListMessages.Add("ایجاد حساب " + NameOfMessage);
            }

            return (Has);
        }
    }  
}
