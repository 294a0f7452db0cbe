/*
 * Reads and writes rows of the anbar2 table, each pairing a cod_a with a cod_b along with
 * quantity, price, weight, formula type and formula code. Inserts, updates and deletes build SQL
 * text by joining the values into the string and hand it to clsDAL._DoCommand. Reads and counts
 * query anbar2s through a LINQ data context, either from clsDAL.SetLinqTransaction or passed in by
 * the caller. The class keeps no state, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBAnbar2
    {
        #region CRUD

        /// <summary>
        /// Every column is written, and CodeFormul is stored as 0 when the caller omits it.
        /// </summary>
        public void Insert(int cod_a, int cod_b, double ttedd, double pprii, int khdm, int hazineh, int point,
            long IDLevelAfloat, byte TypeTedad, byte TypeFormul, double wazn, long CodeFormul = 0)
        {
            string _sqlCommand;
            // Numbers are joined into the SQL directly. The doubles are formatted with the invariant
            // culture, so a culture that uses a comma as its decimal separator cannot turn 1.5 into
            // "1,5" and shift the VALUES list.
            _sqlCommand = "INSERT INTO [dbo].[anbar2] ([cod_a],[cod_b],[ttedd],[pprii],[khdm],[hazineh],[point],[IDLevelAfloat] ,[TypeTedad],[TypeFormul],[wazn],[CodeFormul]) " +
                "VALUES ( " + cod_a + "," + cod_b + "," + ttedd.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + pprii.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + khdm + "," + hazineh + "," + point + "," + IDLevelAfloat + "," +
                TypeTedad + "," + TypeFormul + "," + wazn.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + CodeFormul + ")";

            clsDAL._DoCommand(_sqlCommand, false);
        }

        /// <summary>
        /// The old values and CodeFormul only pick rows, while every other non-null argument
        /// becomes a SET item. For example, Update(5, 7, null, ttedd: 2.5) builds "UPDATE
        /// [dbo].[anbar2] SET [ttedd]=2.5 WHERE 1=1  AND [cod_a]=5 AND [cod_b]=7".
        /// </summary>
        public void Update(int? oldcod_a, int? oldcod_b, long? oldIDLevelAfloat,
             int? cod_a = null, int? cod_b = null, double? ttedd = null, double? pprii = null, int? khdm = null, int? hazineh = null,
            int? point = null, long? IDLevelAfloat = null, byte? TypeTedad = null, byte? TypeFormul = null, double? wazn = null,
            long? CodeFormul = null)
        {
            string _sqlCommand;

            _sqlCommand =
                  (cod_a == null ? "" : ",[cod_a]=" + cod_a)
                + (cod_b == null ? "" : ",[cod_b]=" + cod_b)

                + (ttedd == null ? "" : ",[ttedd]=" + ttedd.Value.ToString(System.Globalization.CultureInfo.InvariantCulture))
                + (pprii == null ? "" : ",[pprii]=" + pprii.Value.ToString(System.Globalization.CultureInfo.InvariantCulture))

                + (khdm == null ? "" : ",[khdm]=" + khdm)
                + (hazineh == null ? "" : ",[hazineh]=" + hazineh)

                + (point == null ? "" : ",[point]=" + point)
                + (IDLevelAfloat == null ? "" : ",[IDLevelAfloat]= " + IDLevelAfloat)

                + (TypeTedad == null ? "" : ",[TypeTedad]= " + TypeTedad)
                + (TypeFormul == null ? "" : ",[TypeFormul]= " + TypeFormul)

                + (wazn == null ? "" : ",[wazn]= " + wazn.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // Starting with 1=1 lets each present filter be added with AND without tracking which
            // one comes first. When every filter is null, only 1=1 remains and every row is
            // updated.
            _sqlCommand += " WHERE 1=1 " +
                (oldcod_a == null ? "" : " AND [cod_a]=" + oldcod_a)
                 + (oldcod_b == null ? "" : " AND [cod_b]=" + oldcod_b)
                 + (oldIDLevelAfloat == null ? "" : " AND [IDLevelAfloat]=" + oldIDLevelAfloat)
                 + (CodeFormul == null ? "" : " AND [CodeFormul]= " + CodeFormul);

            // Each SET item is built with a leading comma, and Remove(0, 1) drops the comma before
            // the first one.
            _sqlCommand = "UPDATE [dbo].[anbar2] SET " + _sqlCommand.Remove(0, 1);
            clsDAL._DoCommand(_sqlCommand, false);
        }
        /// <summary>
        /// Only rows matching both CodeFormul and cod_b are removed.
        /// </summary>
        public void Delete(long CodeFormul, decimal cod_b)
        {
            clsDAL._DoCommand("DELETE FROM Anbar2 Where CodeFormul=" + CodeFormul + " and cod_b=" + cod_b, false);
        }

        /// <summary>
        /// With no WHERE clause, every row of the table is removed.
        /// </summary>
        public void DeleteAll()
        {
            clsDAL._DoCommand("DELETE FROM Anbar2 ", false);
        }
        /// <summary>
        /// Removes every row whose cod_a equals the given value.
        /// </summary>
        public void DeleteAll(decimal cod_a)
        {
            clsDAL._DoCommand("DELETE FROM Anbar2 Where cod_a=" + cod_a, false);
        }
        /// <summary>
        /// Returns true when at least one row has a cod_a found in the list, so an empty list gives
        /// false.
        /// </summary>
        public bool HasSubCala(List<int> list)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            int c;
            c = db.anbar2s.Count(a => list.Contains(((int)a.cod_a)));
            if (c > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same test as HasSubCala, applied to cod_b instead of cod_a.
        /// </summary>
        public bool IsSubCala(List<int> list)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            int c;
            c = db.anbar2s.Count(a => list.Contains(((int)a.cod_b)));
            if (c > 0)
                return true;
            else
                return false;
        }

        #endregion

        #region Select

        /// <summary>
        /// MOshakhase AgarCode_A && Code_B khali bashad bargardandane Liste inasaert
        /// Agar code_A ya Code_B meghdar dashte bashad filtr mishavad
        /// </summary>
        public List<anbar2> Select(int? code_a = null, int? code_b = null, List<int> lstNotCode_B = null,
            EnTypeFormul ETypeFormul = EnTypeFormul.هیچکدام, long? CodeFormul = null)
        {
            // A null list becomes empty, so the Count == 0 test below switches that filter off.
            if (lstNotCode_B == null)
                lstNotCode_B = new List<int>();

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            // Each filter switches off when its argument is null, the list is empty, or the type
            // is هیچکدام, and the remaining filters are combined with AND. For example,
            // Select(code_a: 12) returns every row with cod_a 12, whatever its formula type.
            return db.anbar2s.Where(p => (code_a == null ? true : p.cod_a == code_a) &&
                   (ETypeFormul == EnTypeFormul.هیچکدام ? true : p.TypeFormul == (byte)ETypeFormul) &&
                   (code_b == null ? true : p.cod_b == code_b) &&
                   (lstNotCode_B.Count == 0 ? true : !lstNotCode_B.Contains((int)p.cod_b)) &&
                   (CodeFormul == null ? true : p.CodeFormul == CodeFormul)
                                 ).ToList();
        }

        /// <summary>
        /// Returns each cod_b value once for the rows whose TypeFormul matches the given type.
        /// </summary>
        public List<int> SelectListSubCodekala(EnTypeFormul ETypeFormul)
        {
            List<int> lst = new List<int>();

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            //خوانندن افزایش یا کاهش 
            lst = db.anbar2s.Where(a =>
                (a.TypeFormul == (byte)ETypeFormul)   //0=>افزایش 1=> کاهش
                ).Select(a => (int)a.cod_b).Distinct()
                .ToList(); ;

            return lst;
        }

        #endregion

        #region Others
        /// <summary>
        /// Replaces the first four characters of the trimmed cod_a text with code, but only where
        /// those characters equal oldCode, then casts the result back to numeric(8,0). For example,
        /// oldCode 1001 and code 2002 turn 10010005 into 20020005. A code of 22 would instead give
        /// 220005, because STUFF swaps four characters for two.
        /// </summary>
        public void UpdateGroupKala(int oldCode, int code)
        {
            clsDBCommon c = new clsDBCommon();
            string SqlCommand =
            "update anbar2 set COD_a=cast(stuff(rtrim(ltrim(COD_a)),1,"
             + 4 + ",'" + code + "') as numeric(8, 0))  where left(rtrim(ltrim(COD_a)),"
            + 4 + ")=" + oldCode;

            clsDAL._DoCommand(SqlCommand, false);
        }
        /// <summary>
        /// تعداد فرمول 
        /// </summary>
        public int Count(LinqDataBaseDataContext db = null)
        {
            // The caller's context is reused when one is given, and a new one is taken otherwise.
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            return db.anbar2s.Count();
        }

        //اگر نوع فرمول بصورت متغیر باشد باید بررسی شود مفدار تکراری وجود ندارد
        public bool IsRepetitive(EnTypeFormul ETypeFormul, int cod_a, int cod_b, long recIndex, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction();

            // The row with recIndex is excluded so that a record being edited does not match
            // itself. The method returns true only when another row has the same cod_a, cod_b and
            // formula type, with the type converted through clsMath.val_intEnum.
            IQueryable<anbar2> q1 = db.anbar2s.Where(p => p.recIndex != recIndex && p.cod_a == cod_a && p.cod_b == cod_b && p.TypeFormul == clsMath.val_intEnum(ETypeFormul));

            return q1.Any();
        }
        #endregion
    }
}
