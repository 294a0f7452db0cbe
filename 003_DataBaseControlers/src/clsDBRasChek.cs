/*
 * Builds SQL text for the RasChek table and runs it through clsDAL, reads RasChek rows by name
 * through a LINQ context, and counts days between two dates on the server. Every string value goes
 * through Esc before it is placed between quotes. Names are matched after trimming, so rows stored
 * with extra spaces are still found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Windows.Forms;


namespace DataBaseControlers
{
    public class clsDBRasChek
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside its N'...' literal; null passes
        /// through as null.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void Insert(string NameRas, Decimal PrimaryKey, Decimal RadifChek, string Date_ch, Decimal Mablagh, Decimal NumberChek, string Onvan, Decimal San_no, Decimal Day, string DateMabna, string shobe, string sh_hesab)
        {
            string Q = "INSERT INTO [RasChek](" +
   @"[RadifChek]" +
   ",[Date_ch]" +
   ",[Mablagh]" +
   ",[NumberChek]" +
   ",[Onvan]" +
   ",[San_no]" +
   ",[Day]" +
   ",[Name]" +
   ",[DateMabna]" +
   @",[shobe]"+",[point]" + ",[sh_hesab]" +
   ")VALUES(";
            // Numbers are appended unquoted using the current culture's ToString, while strings
            // get N'' literals.
            Q += RadifChek;
            Q = Q + ",N'" + Esc(Date_ch) + "'";
            Q += "," + Mablagh;
            Q += "," + NumberChek;
            Q = Q + ",N'" + Esc(Onvan) + "'";
            Q += "," + San_no;
            Q += "," + Day;
            // The name is trimmed before it is stored, which keeps it in line with the trimmed
            // lookups below.
            Q = Q + ",N'" + Esc(NameRas.Trim()) + "'";
            Q = Q + ",N'" + Esc(DateMabna) + "'";
            Q = Q + ",N'" + Esc(shobe) + "'";
            Q = Q + "," + clsPublicUtilityVariable.point;
            Q = Q + ",N'" + Esc(sh_hesab) + "'";
            Q += ")";
         
            clsDAL._DoCommand(Q);

        }

        public void Delete(string Name)
        {
            string Q = "";
            // Trims both the column and the argument, so " Ali " and "Ali" remove the same rows.
            Q = @"delete from RasChek where "+
"  LTRIM(RTRIM(name)) =N'" + Esc(Name.Trim()) + "' ";         
            clsDAL._DoCommand(Q);

        }

        public List<raschek> SelectListRasChek(string NameRas)
        {
            LinqDataBaseDataContext ctx_linq;
            List< raschek> ListRas ;
            ctx_linq = clsDAL.SetLinqTransaction(null,null, "");
            ListRas = ctx_linq.rascheks.Where(p => p.Name.Trim() == NameRas.Trim()).ToList();
            return ListRas;          
        }

        public bool ExistRas(string NameRas)
        {
            LinqDataBaseDataContext ctx_linq;
            ctx_linq = clsDAL.SetLinqTransaction(null,null, "");
            // Projects only PrimaryKey so that Any needs no full row.
            IQueryable<decimal> tr1 = ctx_linq.rascheks.Where(p => p.Name.Trim() == NameRas.Trim()).Select(p => p.PrimaryKey);
            return tr1.Any();

        }


        public int ted_ruuz_Ras_Chek(string _dd_1, string _dd_2)
        {
            string _tmp;

            // Swaps so _dd_1 sorts first; with fixed-width date strings this gives a non-negative
            // day count.
            if (string.Compare(_dd_1, _dd_2) > 0)
            {
                _tmp = _dd_1;
                _dd_1 = _dd_2;
                _dd_2 = _tmp;
            }



            object ob = null;


            // The database function ShamsiToMiladi converts each date before DATEDIFF counts the
            // days.
            clsDAL._DoScalar(ref ob, "select datediff(day,dbo.ShamsiToMiladi('" + Esc(_dd_1) + "'),dbo.ShamsiToMiladi('" + Esc(_dd_2) + "'))");

            int p = clsMath.val_int(ob);

            return p;
        }
    }
}
