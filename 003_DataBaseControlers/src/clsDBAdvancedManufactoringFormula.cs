/*
 * Reads and writes the AdvancedManufactoringFormula table. Insert, Update and Delete build SQL
 * text and run it through clsDAL._DoCommand, while the reads query the LINQ context returned by
 * clsDAL.SetLinqTransaction. Insert takes its new code from GetMax. The read methods return
 * formulas joined with item names, tell whether a formula is used in factormanufactoringformulas,
 * find an item's default formula, or return a flat DataTable of formulas with their sub-items.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Utilities;
using System.Collections.Generic;
namespace DataBaseControlers
{
    public class clsDBAdvancedManufactoringFormula
    {
        public void Insert(string NameFormul, decimal code_cala, decimal Mozd, decimal Sarbar, bool? DefaultFormul = null)
        {
            // The new code is GetMax() at build time. The decimals are embedded in their invariant
            // string form, and DefaultFormul is written only when given.
            string str= "INSERT INTO AdvancedManufactoringFormula(CodeFormul, NameFormul, code_cala,Mozd,Sarbar" + (DefaultFormul != null ? ",DefaultFormul" : "") + ") VALUES ( " + GetMax() + ",N'" + (NameFormul ?? "").Replace("'", "''") + "'," + code_cala.ToString(CultureInfo.InvariantCulture) + "," + Mozd.ToString(CultureInfo.InvariantCulture) + "," + Sarbar.ToString(CultureInfo.InvariantCulture) + (DefaultFormul != null ? "," + clsMath.val_intBool(DefaultFormul) : "") + ")";
            clsDAL._DoCommand(str);
            
        }
        /// <summary>
        /// Groups every row under one constant key and takes the largest CodeFormul. An empty table
        /// yields no group, so the result is 1; codes 3 and 7 give 8.
        /// </summary>
        public long GetMax()
        {
            long Max_Kd = 0;
            var db = clsDAL.SetLinqTransaction();
            var query = from p in db.advancedmanufactoringformulas
                        group p by 1
                            into grp
                            select grp.Max(z => z.CodeFormul);
            if (query.Any()) { Max_Kd = query.First(); }
            Max_Kd = Max_Kd + 1;
            return Max_Kd;

        }
        /// <summary>
        /// Runs only when OldCodeFormul or Oldcode_cala is positive and NameFormul, code_cala or
        /// DefaultFormul is also given, so Mozd or Sarbar alone changes nothing. Both row selectors
        /// are ANDed when both are set.
        /// </summary>
        public void Update(long OldCodeFormul = 0, string NameFormul = "", decimal code_cala = 0,decimal? Mozd = null, decimal? Sarbar = null, bool? DefaultFormul = null, decimal Oldcode_cala = 0)
        {
            if ((OldCodeFormul > 0 || Oldcode_cala > 0) && (NameFormul != string.Empty || (code_cala > 0) || DefaultFormul != null))
            {
                string str = "";
                // Each field that is present adds a leading comma, and the first comma is removed
                // below. For NameFormul "A", Mozd 5 and OldCodeFormul 4 the text becomes
                // "NameFormul=N'A',Mozd=5 WHERE 1=1 and CodeFormul=4".
                str = str + (NameFormul != string.Empty ? ",NameFormul=N'" + (NameFormul ?? "").Replace("'", "''") + "'" : "") + (code_cala > 0 ? ",code_cala=" + code_cala : "") + (Mozd != null ? ",Mozd=" + Mozd.Value.ToString(CultureInfo.InvariantCulture) : "") + (Sarbar != null ? ",Sarbar=" + Sarbar.Value.ToString(CultureInfo.InvariantCulture) : "") + (DefaultFormul != null ? ",DefaultFormul=" + clsMath.val_intBool(DefaultFormul) : "")
                    + " WHERE 1=1 " + (OldCodeFormul > 0 ? " and CodeFormul=" + OldCodeFormul : "") + (Oldcode_cala > 0 ? " and code_cala=" + Oldcode_cala : "");
                str = "UPDATE [dbo].[AdvancedManufactoringFormula] SET " + str.Remove(0, 1);
                clsDAL._DoCommand(str);
            }
        }
        /// <summary>
        /// Deletes only the rows in this table that carry the given code; this statement does not
        /// touch rows in other tables that hold the same CodeFormul.
        /// </summary>
        public void Delete(long CodeFormul)
        {
            clsDAL._DoCommand("DELETE FROM AdvancedManufactoringFormula Where CodeFormul=" + CodeFormul);
        }
        /// <summary>
        /// اگر پارامترها خالی یا مقدار نامعتبری بگیرند، تمامی فرمول های ساخت پیشرفته بازگردانده می شود
        /// </summary>
        /// <param name="CodeFormul">کد فرمول ساخت پیشرفته</param>
        /// <param name="NameFormul">نام فرمول</param>
        /// <param name="code_cala">کد کالا</param>
        /// <returns>اطلاعات فرمولی که شرایط را داشته باشند</returns>
        public List<clsViewAdvancedManufactoringFormula> Select(long CodeFormul = 0, string NameFormul = "", decimal code_cala = 0)
        {
            var db = clsDAL.SetLinqTransaction();
            // The inner join drops formulas whose code_cala has no anbars row. Each filter applies
            // only when its argument is positive or non-empty, so with all defaults every joined
            // formula is returned, ordered by item and then by code.
            var query = (from p in db.advancedmanufactoringformulas
                         join A in db.anbars on p.code_cala equals A.code_cala
                         where (CodeFormul > 0 ? p.CodeFormul == CodeFormul : true) && (NameFormul != string.Empty ? p.NameFormul == NameFormul : true) 
                         && (code_cala > 0 ? p.code_cala == code_cala : true)
                         orderby p.code_cala , p.CodeFormul 
                         select new clsViewAdvancedManufactoringFormula { 
                             CodeFormul =p.CodeFormul,
                             NameFormul = p.NameFormul,
                             code_cala = p.code_cala,
                             NameKala = A.name,
                             DefaultFormul = clsMath.val_bool(p.DefaultFormul),
                             mozd = p.mozd,
                             sarbar =p.Sarbar});
            return query.ToList();
        }

        /// <summary>
        /// Returns true as soon as any factormanufactoringformulas row refers to this code; the
        /// matching rows are loaded into a list before the check.
        /// </summary>
        public bool SelectInFactor(long CodeFormul)
        {
            bool result = false;
            var db = clsDAL.SetLinqTransaction();
            List<factormanufactoringformula> list=db.factormanufactoringformulas.Where(p=>p.CodeFormul==CodeFormul).ToList();
            if (list.Any()) result = true;
            return result;
        }

        /// <summary>
        /// Returns the CodeFormul of a row flagged DefaultFormul for this item, or 0 when there is
        /// none. If several rows carry the flag, the query sets no order, so the database decides
        /// which one comes first.
        /// </summary>
        public long GetCodeFormulDefault(decimal code_cala)
        {
            var db = clsDAL.SetLinqTransaction();
            List<long> list = db.advancedmanufactoringformulas.Where(p => p.code_cala == code_cala && p.DefaultFormul == true).Select(p => p.CodeFormul).ToList();
            long code = 0;
            if (list.Any()) code=clsMath.val_long(list[0]);
            return code;
        }

        public DataTable SelectAllData()
        {

            // The left outer joins keep formulas with no item and no sub-items. The result has one
            // row per anbar2 sub-item, so a formula with three sub-items appears three times, and
            // one with none appears once with null sub-item columns. Two result columns are both
            // called name.
            string str = "select p.CodeFormul, p.NameFormul, p.code_cala, A.name, p.mozd, p.Sarbar, asub.cod_b, A2.name, asub.ttedd"
     + " from AdvancedManufactoringFormula p left outer join anbar a on p.code_cala = A.code_cala "
     + " left outer join anbar2 asub on p.CodeFormul = asub.CodeFormul left outer join anbar a2 on asub.cod_b = A2.code_cala";

            var DT = new DataTable();
            clsDAL._Select(ref  DT,str);
            return DT;
        }
    }
}
