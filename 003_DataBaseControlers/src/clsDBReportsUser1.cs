/*
 * Defines two built-in user reports and reads saved report records. loadDataReportsUser builds
 * everything in memory: a header table with one row per report, and a detail table whose rows
 * belong to a report through the shared NameReport text. Account codes for the detail lines come
 * from clsDBCnfHesab. GetPrimaryKey and select instead query the reportsuser1s table, each through
 * a context taken from clsDAL.SetLinqTransaction. Nothing here writes to the database.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// The class has no fields, so no method depends on an earlier call and instances can be
    /// created freely.
    /// </summary>
    public class clsDBReportsUser1
    {
        /// <summary>
        /// Returns the default layout of the two reports through the out tables rather than reading
        /// stored rows. The only outside calls are to GetCodeCnfHesab, once for each of the twelve
        /// HF lines. Both out tables are assigned before return, as C# requires.
        /// </summary>
        public void loadDataReportsUser(out DataTable dtDataReportsUser1, out DataTable dtDataReportsUser2)
        {
            // One instance serves every HF line below, and each GetCodeCnfHesab call passes null
            // as its second argument.
            clsDBCnfHesab objCnfHesab = new clsDBCnfHesab();
            // Columns are added without a type, so every cell holds text. The flags below are the
            // string "False" rather than booleans, so readers get text, not bool values.
            dtDataReportsUser1 = new DataTable();
            dtDataReportsUser1.Columns.Add("NameReport");
            dtDataReportsUser1.Columns.Add("AsTarikhTaTarikh");
            dtDataReportsUser1.Columns.Add("AzSanadTaSanad");
            dtDataReportsUser1.Columns.Add("TarikhRooz");
            dtDataReportsUser1.Columns.Add("SumColA");
            dtDataReportsUser1.Columns.Add("SumColB");
            dtDataReportsUser1.Columns.Add("SumColC");
            dtDataReportsUser1.Columns.Add("SumColD");
            dtDataReportsUser1.Columns.Add("NameColA");
            dtDataReportsUser1.Columns.Add("NameColB");
            dtDataReportsUser1.Columns.Add("NameColC");
            dtDataReportsUser1.Columns.Add("NameColD");
            dtDataReportsUser1.Columns.Add("Creator");
            dtDataReportsUser1.Columns.Add("NotReader");
            dtDataReportsUser1.Columns.Add("NotEditor");
            dtDataReportsUser1.Columns.Add("chapSetting");

            // First header row. The detail rows for this report repeat this exact NameReport text,
            // guillemets included. It is the only column the two tables share, so editing it in
            // one place and not the other separates a report from its lines.
            DataRow rwDataReportsUser1 = dtDataReportsUser1.NewRow();
            rwDataReportsUser1["NameReport"] = "« سرمایه »";
            rwDataReportsUser1["AsTarikhTaTarikh"] = "False";
            rwDataReportsUser1["AzSanadTaSanad"] = "False";
            rwDataReportsUser1["TarikhRooz"] = "False";
            rwDataReportsUser1["SumColA"] = "False";
            rwDataReportsUser1["SumColB"] = "False";
            rwDataReportsUser1["SumColC"] = "False";
            rwDataReportsUser1["SumColD"] = "False";
            // Captions exist for A and B only, and C and D stay empty; this report's detail lines
            // likewise fill only A and B.
            rwDataReportsUser1["NameColA"] = "مانده بدهکار";
            rwDataReportsUser1["NameColB"] = "مانده بستانکار";
            rwDataReportsUser1["NameColC"] = "";
            rwDataReportsUser1["NameColD"] = "";
            rwDataReportsUser1["Creator"] = "مدیر";
            rwDataReportsUser1["NotReader"] = "";
            rwDataReportsUser1["NotEditor"] = "";
            rwDataReportsUser1["chapSetting"] = "";
            dtDataReportsUser1.Rows.Add(rwDataReportsUser1);


            // Second header row. It names three value columns because its detail lines use A, B
            // and C, and leaves D empty.
            rwDataReportsUser1 = dtDataReportsUser1.NewRow();
            rwDataReportsUser1["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser1["AsTarikhTaTarikh"] = "False";
            rwDataReportsUser1["AzSanadTaSanad"] = "False";
            rwDataReportsUser1["TarikhRooz"] = "False";
            rwDataReportsUser1["SumColA"] = "False";
            rwDataReportsUser1["SumColB"] = "False";
            rwDataReportsUser1["SumColC"] = "False";
            rwDataReportsUser1["SumColD"] = "False";
            rwDataReportsUser1["NameColA"] = "ورودی";
            rwDataReportsUser1["NameColB"] = "خروجی";
            rwDataReportsUser1["NameColC"] = "دیگر";
            rwDataReportsUser1["NameColD"] = "";
            rwDataReportsUser1["Creator"] = "مدیر";
            rwDataReportsUser1["NotReader"] = "";
            rwDataReportsUser1["NotEditor"] = "";
            rwDataReportsUser1["chapSetting"] = "";
            dtDataReportsUser1.Rows.Add(rwDataReportsUser1);

            // Detail table with one row per report line. Radif numbers restart at 1 for each
            // report, and the formula strings refer to lines by that number.
            dtDataReportsUser2 = new DataTable();
            dtDataReportsUser2.Columns.Add("NameReport");
            dtDataReportsUser2.Columns.Add("Radif");
            dtDataReportsUser2.Columns.Add("TypeRadif");
            dtDataReportsUser2.Columns.Add("CodeHesab");
            dtDataReportsUser2.Columns.Add("Onvan");
            dtDataReportsUser2.Columns.Add("A");
            dtDataReportsUser2.Columns.Add("B");
            dtDataReportsUser2.Columns.Add("C");
            dtDataReportsUser2.Columns.Add("D");
            dtDataReportsUser2.Columns.Add("Other");
            dtDataReportsUser2.Columns.Add("Sort");
            dtDataReportsUser2.Columns.Add("Other2");

            // Each HF line takes CodeHesab from GetCodeCnfHesab and leaves Onvan empty. It puts a
            // token such as MBed, MBes, JBed or JBes in one or two of the columns A to D. HF lines
            // carry Other "3" and Sort "1 A", while F lines leave both empty.
            DataRow rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« سرمایه »";
            rwDataReportsUser2["Radif"] = "1";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.موجودی_کالا, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "MBed";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« سرمایه »";
            rwDataReportsUser2["Radif"] = "2";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.BNMojoodiKhadamat, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "MBed";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« سرمایه »";
            rwDataReportsUser2["Radif"] = "3";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.بانک, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "MBed";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            // F lines have no account: CodeHesab is the string "0" and Onvan gives the line's
            // title. This one holds an uppercase "X" in A rather than a token or a formula.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« سرمایه »";
            rwDataReportsUser2["Radif"] = "4";
            rwDataReportsUser2["TypeRadif"] = "F";
            rwDataReportsUser2["CodeHesab"] = "0";
            rwDataReportsUser2["Onvan"] = "موجودی ریالی";
            rwDataReportsUser2["A"] = "X";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "";
            rwDataReportsUser2["Sort"] = "";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            // Radif 5 and 6 fill both A and B, which is why the formula at Radif 8 can use A5, A6,
            // B5 and B6.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« سرمایه »";
            rwDataReportsUser2["Radif"] = "5";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.اسناد_دریافتنی, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "MBed";
            rwDataReportsUser2["B"] = "MBes";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« سرمایه »";
            rwDataReportsUser2["Radif"] = "6";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.اسناد_پرداختنی, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "MBed";
            rwDataReportsUser2["B"] = "MBes";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);


            // Radif 7 fills only B, so B7 is the only cell a formula can take from it.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« سرمایه »";
            rwDataReportsUser2["Radif"] = "7";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.BNMojoodiSanadDaryaftKartBank, null); ;
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "";
            rwDataReportsUser2["B"] = "MBes";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            // The B cell sums A1 through A6 and subtracts B5, B6 and B7. Each term is a column
            // letter followed by a Radif of this same report, so renumbering Radif values changes
            // what it points at. For example, A1 to A6 summing to 210 with B5, B6 and B7 of 5, 15
            // and 40 gives 150.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« سرمایه »";
            rwDataReportsUser2["Radif"] = "8";
            rwDataReportsUser2["TypeRadif"] = "F";
            rwDataReportsUser2["CodeHesab"] = "0";
            rwDataReportsUser2["Onvan"] = "سرمایه";
            rwDataReportsUser2["A"] = "";
            rwDataReportsUser2["B"] = "A1+A2+A3+A4+A5+A6-B5-B6-B7";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "";
            rwDataReportsUser2["Sort"] = "";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);


            // The second report starts here, and its Radif numbering restarts at 1. References
            // such as B1 in its formulas therefore name its own lines, not those of the first
            // report.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "1";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.فروش, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "";
            rwDataReportsUser2["B"] = "JBes";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "2";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.برگشت_از_فروش, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "";
            rwDataReportsUser2["B"] = "JBed";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            // B1-B2 subtracts Radif 2's B cell from Radif 1's. With B1 = 1000 and B2 = 150, this
            // line's B cell comes to 850.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "3";
            rwDataReportsUser2["TypeRadif"] = "F";
            rwDataReportsUser2["CodeHesab"] = "0";
            rwDataReportsUser2["Onvan"] = "خالص فروش";
            rwDataReportsUser2["A"] = "";
            rwDataReportsUser2["B"] = "B1-B2";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "";
            rwDataReportsUser2["Sort"] = "";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);


            // Purchase-side lines use column A, keeping them apart from the column B lines above,
            // which the formula at Radif 3 combines.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "4";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.خرید, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "JBed";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "5";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.برگشت_از_خرید, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "JBes";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            // A4-A5 subtracts Radif 5's A cell from Radif 4's; for example, 600 and 40 give 560.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "6";
            rwDataReportsUser2["TypeRadif"] = "F";
            rwDataReportsUser2["CodeHesab"] = "0";
            rwDataReportsUser2["Onvan"] = "خالص خرید";
            rwDataReportsUser2["A"] = "A4-A5";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "";
            rwDataReportsUser2["Sort"] = "";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            // Radif 7 and 8 put a lowercase "x" in A, while the first report's Radif 4 uses
            // uppercase "X", so code comparing this marker meets both spellings.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "7";
            rwDataReportsUser2["TypeRadif"] = "F";
            rwDataReportsUser2["CodeHesab"] = "0";
            rwDataReportsUser2["Onvan"] = "موجود اول دوره";
            rwDataReportsUser2["A"] = "x";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "";
            rwDataReportsUser2["Sort"] = "";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "8";
            rwDataReportsUser2["TypeRadif"] = "F";
            rwDataReportsUser2["CodeHesab"] = "0";
            rwDataReportsUser2["Onvan"] = "موجودی پایان دوره";
            rwDataReportsUser2["A"] = "x";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "";
            rwDataReportsUser2["Sort"] = "";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            // A6+A7-A8 builds on the formula line at Radif 6 and the marker lines at Radif 7 and
            // 8; for example, 560 + 200 - 120 = 640.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "9";
            rwDataReportsUser2["TypeRadif"] = "F";
            rwDataReportsUser2["CodeHesab"] = "0";
            rwDataReportsUser2["Onvan"] = "قیمت تمام شده کالای فروش رفته";
            rwDataReportsUser2["A"] = "A6+A7-A8";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "";
            rwDataReportsUser2["Sort"] = "";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);

            // Radif 10 is the first line in column C; C10 feeds the formula at Radif 11.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "10";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.درآمدها, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "JBes";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);


            // A8+B3-A7-A6+C10 equals B3 + C10 - (A6 + A7 - A8), which is B3 + C10 minus the A9
            // result, written out from its parts rather than referring to A9. With B3 = 850, A6 =
            // 560, A7 = 200, A8 = 120 and C10 = 30, it gives 240.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "11";
            rwDataReportsUser2["TypeRadif"] = "F";
            rwDataReportsUser2["CodeHesab"] = "0";
            rwDataReportsUser2["Onvan"] = "سود نا ویژه";
            rwDataReportsUser2["A"] = "";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "A8+B3-A7-A6+C10";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "";
            rwDataReportsUser2["Sort"] = "";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);


            // Radif 12 sits in column C like Radif 10, so the last formula can subtract it from
            // C11.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "12";
            rwDataReportsUser2["TypeRadif"] = "HF";
            rwDataReportsUser2["CodeHesab"] = objCnfHesab.GetCodeCnfHesab(EnTypeCnfHesab.هزینه, null);
            rwDataReportsUser2["Onvan"] = "";
            rwDataReportsUser2["A"] = "";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "JBed";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "3";
            rwDataReportsUser2["Sort"] = "1 A";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);


            // C11-C12 subtracts Radif 12's C cell from Radif 11's; with C11 = 240 and C12 = 90,
            // the result is 150. Through C11 it depends on every earlier formula line of this
            // report.
            rwDataReportsUser2 = dtDataReportsUser2.NewRow();
            rwDataReportsUser2["NameReport"] = "« صورت سود و زیان »";
            rwDataReportsUser2["Radif"] = "13";
            rwDataReportsUser2["TypeRadif"] = "F";
            rwDataReportsUser2["CodeHesab"] = "0";
            rwDataReportsUser2["Onvan"] = "سود ویژه";
            rwDataReportsUser2["A"] = "";
            rwDataReportsUser2["B"] = "";
            rwDataReportsUser2["C"] = "C11-C12";
            rwDataReportsUser2["D"] = "";
            rwDataReportsUser2["Other"] = "";
            rwDataReportsUser2["Sort"] = "";
            rwDataReportsUser2["Other2"] = "";
            dtDataReportsUser2.Rows.Add(rwDataReportsUser2);
        }

        /// <summary>
        /// Returns the PrimaryKey of the stored report whose NameReport equals the argument. A
        /// matching row must exist: with none, FirstOrDefault gives null and reading PrimaryKey
        /// throws NullReferenceException. With several matches the query has no ordering, so which
        /// key comes back depends on the database.
        /// </summary>
        public decimal GetPrimaryKey(string NameReport)
        {
            LinqDataBaseDataContext dbUser1 = clsDAL.SetLinqTransaction(null, null, "");

            var qrUser1 = from p in dbUser1.reportsuser1s
                          where p.NameReport == NameReport
                          select p;
            return qrUser1.FirstOrDefault().PrimaryKey;
        }

        /// <summary>
        /// Returns stored reports as a list. The default empty string returns every row, and any
        /// other value returns only rows whose NameReport equals it exactly.
        /// </summary>
        public List<reportsuser1> select(string NameReport = "")
        {
            LinqDataBaseDataContext dbUser1 = clsDAL.SetLinqTransaction(null, null, "");
            // The conditional sits inside the query, so one expression covers both cases; with an
            // empty NameReport the where clause reduces to true.
            var qrUser1 = from p in dbUser1.reportsuser1s
                          where ((NameReport != string.Empty) ? p.NameReport == NameReport : true)
                          select p;
            // ToList runs the query here rather than when the caller enumerates the result.
            return qrUser1.ToList();
        }
    }
}
