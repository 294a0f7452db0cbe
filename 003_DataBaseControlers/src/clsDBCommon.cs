/*
 * Helpers for the data-access layer. They build a substation filter fragment for WHERE clauses,
 * and they copy and compare DataTable schemas by round-tripping XML schema through a MemoryStream.
 * They also turn an enum into ID/Name combo items, work out which of three floating levels are
 * active and what they are titled, and run small SQL queries through clsDAL. The largest part
 * assembles user-facing messages after a save from a clsChangeSave object, with GetChangeSaveList
 * appending GetChangeSaveListMojudi's stock messages at the end. The class keeps no fields, so
 * every method builds its own helper objects and any call order works.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Utilities;
using System.IO;
using System.Windows.Forms;

namespace DataBaseControlers
{

    public class clsDBCommon
    {

        /// <summary>
        /// ایجاد عبارت نویسی جستجوی تیبل فراخوانی شده
        /// </summary>
        public string GetExpSubstation(byte IDSubstation, string tableName = "")
        {

            // A positive ID gives a column test, e.g. tableName "t" and ID 3 give "t.IDSubstation
            // =3"; zero gives " 1=1 ", which matches every row, so callers can always AND the
            // result into a query.
            string exp = IDSubstation > 0 ? tableName + ".IDSubstation =" + IDSubstation : " 1=1 ";
            return exp;
        }

        /// <summary>
        /// کپی کردن ساختار یک جدول به جدول دیگر
        /// </summary>
        public void WriteSchema(string tblName, DataTable tblSource , DataTable tblDest)
        {
            // Both tables are renamed to tblName first, because the written schema carries the
            // table name and ReadXmlSchema on the destination must find a matching table; the
            // source keeps the new name afterwards.
            MemoryStream MemoryStream = new MemoryStream();
            tblSource.TableName = tblName;
            tblDest.TableName = tblName;
            tblSource.WriteXmlSchema(MemoryStream);
            tblDest.TableName = tblSource.TableName;
            // The stream must be rewound after writing, otherwise ReadXmlSchema would start at the
            // end and read nothing.
            MemoryStream.Position = 0;
            tblDest.ReadXmlSchema(MemoryStream);
        }

        /// <summary>
        /// ذخیره اسکما تیبل به صورت استرینگ
        /// </summary>
        public string GetSchema(string tblName, DataTable dt)
        {
            MemoryStream MemoryStream = new MemoryStream();
            // Renaming the table is a lasting side effect on dt; it makes the schema text
            // independent of the table's earlier name.
            dt.TableName = tblName;
            dt.WriteXmlSchema(MemoryStream);
            MemoryStream.Position = 0;
            // The buffer is sized to the whole stream and filled in one Read from position 0.
            byte[] buffer = new byte[MemoryStream.Length];
            MemoryStream.Read(buffer, 0, buffer.Length);

            // The bytes are decoded with Encoding.Unicode; HasSameSchema only compares two strings
            // produced this same way.
            return Encoding.Unicode.GetString(buffer);
        }

        /// <summary>
        /// چک می کند آیا دو جدول داده دارای استرکچر یکسانی هستند
        /// </summary>
        public Boolean HasSameSchema(string tblName, DataTable tbl1, DataTable tbl2)
        {
            // Both tables get the same tblName before serialising, so a difference in their
            // original TableName alone cannot make them unequal; both tables stay renamed.
            return GetSchema(tblName, tbl1)== GetSchema(tblName, tbl2);
        }

        /// <summary>
        /// حاصل یک انوم را به صورت لیست می دهد
        /// </summary>
        public List<ListCombo> GetComboListEnum(Type en, List<int> lstNote = null)
        {
            List<ListCombo> lst = new List<ListCombo>();
            // Values come in the order Enum.GetValues returns them, and that order is kept in the
            // result list.
            Array enums = Enum.GetValues(en);
            foreach (Enum enumvariable in enums)
            {
                bool Mogbullnote = true;
                // A value is skipped when its int form is in lstNote; a null lstNote keeps all
                // values. For example, with values 0, 1 and 2 and lstNote {1}, the list holds
                // items with ID 0 and ID 2.
                if (lstNote != null && lstNote.Contains(clsMath.val_intEnum(enumvariable)))
                    Mogbullnote = false;

                if (Mogbullnote)
                    lst.Add(new ListCombo() { ID = clsMath.val_intEnum(enumvariable), Name = clsFenvoTia.GetNameESetrr(enumvariable) });
            }
            return lst;
        }


        /// <summary>
        /// فعال بودن سطوح شناور و عناوین آن ها را برمی گرداند
        /// </summary>
        public void GetActiveLevelAfloat(out bool AcLivel1, out string OnvanLevel1, out bool AcLivel2, out string OnvanLevel2, out bool AcLivel3, out string OnvanLevel3, EnSetrr ESetrr, decimal? CodeHesab = null, decimal? CodeTitle = null, EnTypeShowLevel EnTypeShowLevel1 = EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد, EnTypeShowLevel EnTypeShowLevel2 = EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد, EnTypeShowLevel EnTypeShowLevel3 = EnTypeShowLevel.بر_اساس_کد_حساب_فاکتور_باشد, bool CheckLevelInStart = false, LinqDataBaseDataContext db = null)
        {
            clsFennotroLock objclsFennotroLock = new clsFennotroLock();
            // Defaults: all three levels inactive and each carrying the generic title from
            // GetOnvanLevelAfloat. These stand if the method returns early or no data overrides
            // them.
            AcLivel3 = AcLivel2 = AcLivel1 =false;
            OnvanLevel1 = GetOnvanLevelAfloat(EnLevel.l1);
            OnvanLevel2 = GetOnvanLevelAfloat(EnLevel.l2);
            OnvanLevel3 = GetOnvanLevelAfloat(EnLevel.l3);

            // When ISRemoveItem reports the ESetrr item as removed, the caller gets all levels
            // inactive with the generic titles.
            if (objclsFennotroLock.ISRemoveItem(ESetrr))
                return;

            // Levels switch on cumulatively up to the configured count: l2 activates levels 1 and
            // 2, l3 or any unlisted value activates all three, and non leaves all off.
            var countLevel = objclsFennotroLock.GetCountLevel();
            switch (countLevel)
            {
                case EnLevel.non:
                    break;
                case EnLevel.l1:
                    AcLivel1 = true;
                    break;
                case EnLevel.l2:
                    AcLivel2 = AcLivel1 = true;
                    break;
                case EnLevel.l3:
                    AcLivel3 = AcLivel2 = AcLivel1 = true;
                    break;
                default:
                    AcLivel3 = AcLivel2 = AcLivel1 = true;
                    break;
            }

            var objdbselect = new ClsDBSelects();
            // Null codes count as 0, so the account/title-specific branch runs only when at least
            // one code is positive; otherwise titles come from the level types defined at
            // creation.
            if ((CodeHesab ?? 0) > 0 || (CodeTitle ?? 0) > 0)
            {
                var objclsdbselect = new ClsDBSelectsLevel();
                var l = new List<ViewLevelAfloatHesabTitle>();
              // All rows for the given account/title code are fetched once and then split by level
              // below.
              l= objclsdbselect.slectViewLevelAfloatHesabTitle(CodeHesab, CodeTitle, EnLevel.non, EnlevelItem.non, 0, null, EnSelModeLevel.non, EnSelModeLevel.non, EnSelModeLevel.non, null, null, db);

               // With CheckLevelInStart the row must also have this level's bit set in
               // GetLevelInStart; without it, every level-1 row counts.
               var  Lp_Level1 = l.Where(p => p.ELevel == (byte)EnLevel.l1 && (CheckLevelInStart ? (p.GetLevelInStart & (byte)EnGetLevelInStart.سطح_1) > 0 : true));
                int countin = Lp_Level1.Count();
                // Exactly one row supplies the title. Zero rows turn the level off unless its show
                // type is مستقل_باشد. Two or more rows leave both title and flag unchanged. This
                // step can only turn a level off, never on. For example, with count l2, one
                // level-1 row and no level-2 rows, level 1 stays on with the row's title, level 2
                // goes off, and level 3 was already off.
                if (countin == 1)
                {
                    OnvanLevel1 = Lp_Level1.First().NameTAfloat;
                }
                else if (countin == 0 && EnTypeShowLevel1 != EnTypeShowLevel.مستقل_باشد) { AcLivel1 = false; }

                // Same selection rule as level 1, using the level-2 bit and EnTypeShowLevel2.
                var Lp_Level2 = l.Where(p => p.ELevel == (byte)EnLevel.l2 && (CheckLevelInStart ? (p.GetLevelInStart & (byte)EnGetLevelInStart.سطح_2) > 0 : true));
                 countin = Lp_Level2.Count();
                if (countin == 1)
                {
                    OnvanLevel2 = Lp_Level2.First().NameTAfloat;
                }
                else if (countin == 0 && EnTypeShowLevel2 != EnTypeShowLevel.مستقل_باشد) { AcLivel2 = false; }

                // Same selection rule again, using the level-3 bit and EnTypeShowLevel3.
                var Lp_Level3 = l.Where(p => p.ELevel == (byte)EnLevel.l3 && (CheckLevelInStart ? (p.GetLevelInStart & (byte)EnGetLevelInStart.سطح_3) > 0 : true));
                  countin = Lp_Level3.Count();
                if (countin == 1)
                {
                    OnvanLevel3 = Lp_Level3.First().NameTAfloat;
                }
                else if (countin == 0 && EnTypeShowLevel3 !=  EnTypeShowLevel.مستقل_باشد) { AcLivel3 = false; }
            }
            else
            {
                // Titles are taken from this list by position: index 0 for level 1, index 1 for
                // level 2, index 2 for level 3. Only as many are used as countLevel allows and the
                // list holds; for example, count l3 with a two-item list leaves level 3 with its
                // generic title.
                var lstlevel = objdbselect.selectTypeLevelAfolatInCreate(db);
                switch (countLevel)
                {
                    case EnLevel.non:
                        break;
                    case EnLevel.l1:
                        if (lstlevel.Count > 0)
                            OnvanLevel1 = lstlevel[0].Name;
                        break;
                    case EnLevel.l2:
                        if (lstlevel.Count > 0)
                            OnvanLevel1 = lstlevel[0].Name;
                        if (lstlevel.Count > 1)
                            OnvanLevel2 = lstlevel[1].Name;
                        break;
                    case EnLevel.l3:
                        if (lstlevel.Count > 0)
                            OnvanLevel1 = lstlevel[0].Name;
                        if (lstlevel.Count > 1)
                            OnvanLevel2 = lstlevel[1].Name;
                        if (lstlevel.Count > 2)
                            OnvanLevel3 = lstlevel[2].Name;
                        break;
                    // For an unlisted count this repeats the all-active setting made above and
                    // changes no titles.
                    default:
                        AcLivel3 = AcLivel2 = AcLivel1 = true;
                        break;
                }
            }
        }

        /// <summary>
        /// عنوان سطح خواسته شده را می دهد
        /// </summary>
        public string GetOnvanLevelAfloat(EnLevel ELevel)
        {
            // Only l1, l2 and l3 have titles; non or any other value yields an empty string.
            switch (ELevel)
            {
                case EnLevel.l1:
                    return "سطح يک";
                case EnLevel.l2:
                    return "سطح دو";
                case EnLevel.l3:
                    return "سطح سه";
                default:
                    return "";
            }
        }

        /// <summary>
        /// تیبل مورد نظر در دیتابیس وجود دارد ؟
        /// </summary>
        public Boolean CheckTableExist(string salmali, string TableName)
        {
            // id starts at 0 so the comparison below gives false if the scalar call leaves it
            // unchanged.
            object id = 0;
            // The count is taken from sys.tables of the database whose name correctDBName returns
            // for salmali. Single quotes in TableName are doubled so the name stays inside the
            // N'...' literal, and a null name becomes an empty one.
            clsDAL._DoScalar(ref id, "select COUNT(*) from " + (new clsUTDataBase().correctDBName(salmali)) + ".sys.tables where tables.name = N'" + (TableName ?? "").Replace("'", "''") + "'", false, true);
            // Only a count of exactly 1 means the table exists.
            return clsMath.val_int( id) == 1;
        }

        /// <summary>
        /// سال های موجود در جدول را برمی گرداند
        /// </summary>
        public DataTable GetYears(string SalMali, string TableName)
        {
            DataTable dt = new DataTable();
            clsUTCommon ojbclsUTCommon = new clsUTCommon();
            // The date column is looked up per table, so the same query works for any table
            // GetTblDateField knows.
            string CodeDateField = ojbclsUTCommon.GetTblDateField(TableName);

            // Rows are grouped on the first two characters of the date column, and that prefix is
            // returned as both ID and Name, sorted as text. For example, values beginning "02" and
            // "03" give two rows, "02" then "03".
            clsDAL._Select(ref dt, "SELECT SUBSTRING(" + CodeDateField + ", 1, 2) AS  ID, SUBSTRING(" + CodeDateField + ", 1, 2) AS Name FROM " + TableName + " GROUP BY SUBSTRING(" + CodeDateField + ", 1, 2) ORDER BY Name");

            return dt;
        }

        /// <summary>
        /// لیست پیام های تغییراتی که در ذخیره رخ داده است
        /// </summary>
        public List<string> GetChangeSaveList(clsChangeSave objChangeSaveFactor, bool ChekFactor = true, bool ChekSanad = true, bool ChekChek = true, bool ChekSH_TTL = true, bool ChekFactorRooz = true, bool ChekVam = true)
        {
            // Used only to format the credit amounts further down.
            var objclsUTCommon = new clsUTCommon();
            List<string> ListChange = new List<string>();
            string Message = "";

            // Each category has its own flag so callers can suppress it. The title is looked up by
            // the absolute value of Kh_for, so a negative and a positive code give the same title
            // name.
            if (ChekFactor && objChangeSaveFactor.ObjChangeFactor != null && objChangeSaveFactor.ObjChangeFactor.OldFactor != objChangeSaveFactor.ObjChangeFactor.NewFactor)
            {
                clsDBTitle objClsDBTitle = new clsDBTitle();
                title Title = objClsDBTitle.GetTitle(Math.Abs(objChangeSaveFactor.ObjChangeFactor.Kh_for));
                Message = "فاکتور " + Title.Name + " شماره" + objChangeSaveFactor.ObjChangeFactor.OldFactor + " به شماره " + objChangeSaveFactor.ObjChangeFactor.NewFactor + " تغییر یافت";
                ListChange.Add(Message);
            }
            // Same message pattern as above, but for the daily invoice number.
            if (ChekFactorRooz && objChangeSaveFactor.ObjChangeFactor != null && objChangeSaveFactor.ObjChangeFactor.OldFactorRooz != objChangeSaveFactor.ObjChangeFactor.NewFactorRooz)
            {
                clsDBTitle objClsDBTitle = new clsDBTitle();
                title Title = objClsDBTitle.GetTitle(Math.Abs(objChangeSaveFactor.ObjChangeFactor.Kh_for));
                Message = "فاکتور روز " + Title.Name + " شماره" + objChangeSaveFactor.ObjChangeFactor.OldFactorRooz + " به شماره " + objChangeSaveFactor.ObjChangeFactor.NewFactorRooz + " تغییر یافت";
                ListChange.Add(Message);
            }
            if (ChekSanad && objChangeSaveFactor.ObjChangeSanad != null && objChangeSaveFactor.ObjChangeSanad.OldSanad != objChangeSaveFactor.ObjChangeSanad.NewSanad)
            {
                Message = "سند شماره " + objChangeSaveFactor.ObjChangeSanad.OldSanad + " به شماره " + objChangeSaveFactor.ObjChangeSanad.NewSanad + " تغییر یافت";
                ListChange.Add(Message);
            }
            // NewCheks is read at the same index as OldCheks, so it must hold at least as many
            // entries.
            if (ChekChek && objChangeSaveFactor.ObjChangeChek != null)
            {
                if (objChangeSaveFactor.ObjChangeChek.OldCheks != null)
                {
                    for (int i = 0; i < objChangeSaveFactor.ObjChangeChek.OldCheks.Count; i++)
                    {
                        StruPkChek OldChek = objChangeSaveFactor.ObjChangeChek.OldCheks[i];
                        StruPkChek NewChek = objChangeSaveFactor.ObjChangeChek.NewCheks[i];
                        // Message is reset for every cheque so that an unchanged cheque or an
                        // unlisted type adds nothing.
                        Message = "";
                        // Received (D) and paid (P) cheques compare radif_ch, while received
                        // instalments (G) compare radif_ag.
                        if (OldChek.TypeChek == EnD_P.D)
                        {
                            if (OldChek.radif_ch != NewChek.radif_ch)
                            {
                                Message = " چک دریافتی " + OldChek.radif_ch + " به " + NewChek.radif_ch + " تغییر یافت ";
                            }
                        }
                        else if (OldChek.TypeChek == EnD_P.P)
                        {
                            if (OldChek.radif_ch != NewChek.radif_ch)
                            {
                                Message = " چک پرداختی " + OldChek.radif_ch + " به " + NewChek.radif_ch + " تغییر یافت ";
                            }
                        }
                        else if (OldChek.TypeChek == EnD_P.G)
                        {
                            if (OldChek.radif_ag != NewChek.radif_ag)
                            {
                                Message = " قسط دریافتی " + OldChek.radif_ag + " به " + NewChek.radif_ag + " تغییر یافت ";
                            }
                        }
                        if (Message != "")
                            ListChange.Add(Message);
                    }
                }
            }
            if (ChekVam && objChangeSaveFactor.objChangeVam != null && objChangeSaveFactor.objChangeVam.oldIDVam != objChangeSaveFactor.objChangeVam.IDVam)
            {
                clsDBTitle objClsDBTitle = new clsDBTitle();
                title Title = objChangeSaveFactor.ObjChangeFactor != null ? objClsDBTitle.GetTitle(Math.Abs(objChangeSaveFactor.ObjChangeFactor.Kh_for)) : null;
                // The text opens with a topic chosen by the loan's EDarParVam and then gives the
                // old and new loan IDs.
                Message = (new clsUTVamDarPar()).GetTopicIDVam(objChangeSaveFactor.objChangeVam.EDarParVam) + objChangeSaveFactor.objChangeVam.oldIDVam + " به " + objChangeSaveFactor.objChangeVam.IDVam + " تغییر کرد ";
                ListChange.Add(Message);
            }
            // No flag controls this block; it runs whenever the list is present. It warns when a
            // balance contradicts the account's nature.
            if (objChangeSaveFactor.ListMogMahHesab != null)
                foreach (ListCode ItemCode in objChangeSaveFactor.ListMogMahHesab)
                {
                    clsUtHesab objclsUtHesab = new clsUtHesab();
                    // A debit-balance account warns on a negative amount (e.g. Mablag -500), a
                    // credit-balance account on a positive one, and debit-only or credit-only
                    // accounts on any non-zero amount.
                    if (ItemCode.MahHesab == clsMath.ValInt(MahHesab.MandehBedeh) && ItemCode.Mablag < 0)
                    {
                        Message = "ماهیت این حساب [" + ItemCode.CodeHesab + "]  " + objclsUtHesab.GetOnvanMahHesab(clsMath.val_int(ItemCode.MahHesab)) + " است مانده این حساب " + objclsUtHesab.GetTashHesab(ItemCode.Mablag) + " می شود";
                        ListChange.Add(Message);
                    }
                    else if (ItemCode.MahHesab == clsMath.ValInt(MahHesab.MandehBestan) && ItemCode.Mablag > 0)
                    {
                        Message = "ماهیت این حساب [" + ItemCode.CodeHesab + "] " + objclsUtHesab.GetOnvanMahHesab(clsMath.val_int(ItemCode.MahHesab)) + " است مانده این حساب " + objclsUtHesab.GetTashHesab(ItemCode.Mablag) + " می شود";
                        ListChange.Add(Message);
                    }
                    else if (ItemCode.MahHesab == clsMath.ValInt(MahHesab.onlyBedeh) && ItemCode.Mablag != 0)
                    {
                        Message = "ماهیت این حساب [" + ItemCode.CodeHesab + "] " + objclsUtHesab.GetOnvanMahHesab(clsMath.val_int(ItemCode.MahHesab)) + " است مانده این حساب بستانکار می شود";
                        ListChange.Add(Message);
                    }
                    else if (ItemCode.MahHesab == clsMath.ValInt(MahHesab.onlyBestan) && ItemCode.Mablag != 0)
                    {
                        Message = "ماهیت این حساب [" + ItemCode.CodeHesab + "] " + objclsUtHesab.GetOnvanMahHesab(clsMath.val_int(ItemCode.MahHesab)) + " است مانده این حساب بدهکار می شود";
                        ListChange.Add(Message);
                    }
                }
            // Commitment, credit-limit, net and description messages need no flag; each is added
            // whenever its object is not null.
            if (objChangeSaveFactor.CodeKF_Plight != null)
            {
                ListChange.Add("تاریخ تعهد تسویه برای کد حساب " + objChangeSaveFactor.CodeKF_Plight.Code_KF + " [" + objChangeSaveFactor.CodeKF_Plight.Code_KFOnvan + "] تاریخ" + objChangeSaveFactor.CodeKF_Plight.DatePlight + " می باشد");
            }
            if (objChangeSaveFactor.MandeEtebar != null)
            {
                // Both the balance and the limit are formatted with the same price format before
                // being embedded in the text.
                ListChange.Add("مانده اعتبار برای کد حساب " + objChangeSaveFactor.MandeEtebar.Code_KF + " [" + objChangeSaveFactor.MandeEtebar.Code_KFOnvan + "] بیشتر از سقف اعتبار می باشد\r\n مانده اعتبار = " + objclsUTCommon.SetFormat(objclsUTCommon.GetFormat(ColumnFormat.Price, 2), objChangeSaveFactor.MandeEtebar.MandeEtebar.ToString()) + " و سقف اعتبار = " + objclsUTCommon.SetFormat(objclsUTCommon.GetFormat(ColumnFormat.Price, 2), objChangeSaveFactor.MandeEtebar.Etebar.ToString()) + " می باشد");
            }
            if (objChangeSaveFactor.ObjSafiMessage != null)
            {
                ListChange.Add(objChangeSaveFactor.ObjSafiMessage.SafiMessage);
            }
            if (objChangeSaveFactor.Description != null)
            {
                ListChange.Add(objChangeSaveFactor.Description);
            }
            // Stock messages always come last, so the order is: invoice, daily invoice, document,
            // cheques, loan, account nature, commitment date, credit, net message, description,
            // stock.
            List<string> lstKala = GetChangeSaveListMojudi(objChangeSaveFactor.ListKala);
            ListChange.AddRange(lstKala);

            return ListChange;
        }

        /// <summary>
        /// شماره سند جدید در صورت تغییر شماره سند
        /// </summary>
        public int GetChangeNewSanad(clsChangeSave objChangeSaveFactor, int san_no)
        {
            // When a document change is recorded, its NewSanad wins even if it equals the old
            // number; for example, san_no 120 with NewSanad 125 returns 125, and with no change
            // object 120 comes back.
            if (objChangeSaveFactor.ObjChangeSanad == null)
            {
                return san_no;
            }
            else
            {
                return objChangeSaveFactor.ObjChangeSanad.NewSanad;
            }
        }

        /// <summary>
        /// Builds one message per item, each saying the item's quantity goes negative. The subject
        /// is the remaining presale when onlySefareshatForosh is set, and the stock otherwise. A
        /// null list gives an empty list.
        /// </summary>
        public List<string> GetChangeSaveListMojudi(List<clsChangeSaveKala> ListKala)
        {
            List<string> ListChange = new List<string>();
            if (ListKala != null)
            {
                string Message;
                foreach (clsChangeSaveKala ItemCalaMoj in ListKala)
                {
                    Message = "";
                    if (ItemCalaMoj.onlySefareshatForosh)
                    {
                        Message = "مانده پیش فروش کالای " + ItemCalaMoj.Name_Cala;
                    }
                    else
                    {
                        Message = "موجودی کالای " + ItemCalaMoj.Name_Cala;
                    }
                    // The item code is always added in brackets; each qualifier after it is
                    // appended only when set.
                    Message += " [" + ItemCalaMoj.Code_Cala + "]";
                    // A zero Kala2 or anbar means there is no floating level or store to mention.
                    if (ItemCalaMoj.Kala2 != 0)
                    {
                        Message += " با سطح شناور [" + ItemCalaMoj.Kala2 + "]" + ItemCalaMoj.Name_Cala2;
                    }

                    if (ItemCalaMoj.Serial != string.Empty)
                        Message += " با سریال " + ItemCalaMoj.Serial;

                    if (ItemCalaMoj.anbar != 0)
                    {
                        Message += " در انبار [" + ItemCalaMoj.anbar + "]";
                    }
                    // Level parts are added only when ToStringNull returns a non-empty name, and
                    // each is paired with its level-type title.
                    if (clsStaticFunction.ToStringNull(ItemCalaMoj.Name_level1, true) != string.Empty)
                        Message += " با " + ItemCalaMoj.Name_Typelevel1 + "[" + ItemCalaMoj.Name_level1 + "]";

                    if (clsStaticFunction.ToStringNull(ItemCalaMoj.Name_level2, true) != string.Empty)
                        Message += " با " + ItemCalaMoj.Name_Typelevel2 + "[" + ItemCalaMoj.Name_level2 + "]";

                    if (clsStaticFunction.ToStringNull(ItemCalaMoj.Name_level3, true) != string.Empty)
                        Message += " با " + ItemCalaMoj.Name_Typelevel3 + "[" + ItemCalaMoj.Name_level3 + "]";

                    // Every message ends with the "becomes negative" phrase, whatever qualifiers
                    // came before it.
                    Message += " منفی می شود ";
                    ListChange.Add(Message);
                }
            }
            return ListChange;
        }
        
        /// <summary>
        /// ایجاد لیست نمایش بله و خیر
        /// </summary>
        public List<ListCombo> CreateYesNoList()
        {
            // ID 0 is "No" and ID 1 is "Yes", in that fixed order, so a stored 0/1 value binds
            // directly to a combo.
            return new List<ListCombo>() {
              new ListCombo() {ID=0,Name= "خیر"},
              new ListCombo() {ID=1,Name= "بله" }
              };
        }


    }

}
