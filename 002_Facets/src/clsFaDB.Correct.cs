/*
 * Upgrade steps for the partial class clsFaDB that copy old data into newer tables and rewrite
 * existing rows in place. Each public method runs one step, catches exceptions from its own work,
 * and reports through UpdateDataBaseStruct values, either in a returned list or as a single
 * struct, so the caller collects results instead of handling exceptions. The steps send raw SQL
 * through the static clsDAL helpers. Several wrap their work in clsDAL._BeginTransaction,
 * _CommitTransaction and _RollBackTransaction, which take no handle, so the open transaction is
 * state held inside clsDAL. correctTitle reads the update log it is given to decide whether to
 * backfill newly added title columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data;
using System.Data.SqlClient;
using Utilities;
using DataBaseControlers;
using System.Data.Linq.Mapping;
using System.Reflection.Emit;

namespace Facets
{
    public partial class clsFaDB
    {
        /// <summary>
        /// Creates one chekdaftar row for each (d_p, doreh) pair found in the check data that has
        /// no chekdaftar row yet. On success the returned list is empty, because only the error
        /// branch adds an entry.
        /// </summary>
        public List<UpdateDataBaseStruct> copyChekDaftar(long Event_ID)
        {
            var li = new List<UpdateDataBaseStruct>();
            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "کپی دفتر اسناد";

            try
            {
                clsDBChekDaftar dbo = new clsDBChekDaftar();
                clsDAL._BeginTransaction();
                DataTable dt = new DataTable();
                // The NOT EXISTS subquery skips pairs already copied, so a rerun inserts only the
                // missing ones. Ordering by MAX(recindex) inserts the pairs in the order of their
                // latest check record.
                clsDAL._Select(ref dt, "select d_p,doreh ,MAX(recindex) from chekheader as c where not exists (select * from chekdaftar as cd where c.d_p= cd.d_p And c.doreh =cd.doreh) group by d_p,doreh order by  MAX(recindex) ");
                // The query falls back to the chek table only when chekheader gave no pairs and
                // ExistColumn reports a positive result for chek.recindex.
                if (dt.Rows.Count == 0 && ExistColumn(clsPublicUtilityVariable.salmali, "chek", "recindex") >0)
                {
                    clsDAL._Select(ref dt, "select d_p,doreh ,MAX(recindex) from chek as c where not exists (select * from chekdaftar as cd where c.d_p= cd.d_p And c.doreh =cd.doreh) group by d_p,doreh order by  MAX(recindex) ");
                }
                clsUTChekHeader ut = new clsUTChekHeader();
                foreach (DataRow dr in dt.Rows)
                {
                    // GetED_P turns the stored d_p text into an EnD_P value, and d.ToString()
                    // below stores that enum's name as the new row's d_p.
                    EnD_P d = ut.GetED_P(dr["d_p"].ToString(),true);
                    // The title is a fixed prefix, then a label chosen for C, E, D or P (empty for
                    // any other value), then a space and doreh. For d == EnD_P.D and doreh 3, it
                    // is the prefix, the D label with its trailing space, one more space, and 3.
                    dbo.Insert(d.ToString(), clsMath.val_Byte(dr["doreh"]), "دفتر اسناد " + ((d==EnD_P.C)? "انتظامی دریافتنی " :((d==EnD_P.E)? "انتظامی پرداختنی " :((d==EnD_P.D)? "دریافتنی " :((d==EnD_P.P)? "پرداختنی " : "" )))) + " " + clsMath.val_Byte(dr["doreh"]), 0, 0, Event_ID, 0, 0);
                }
                // The commit comes only after every pair has been inserted, so an exception
                // partway through rolls back all inserts of this step.
                clsDAL._CommitTransaction();
            }

            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                // On failure the list holds exactly one entry, this struct with the message
                // prefixed and the exception attached.
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "ChekDaftar";
                UStruct.FieldName = "";
                li.Add(UStruct);
            }
            return li;
        }
        /// <summary>
        /// Splits each tel row's Mobile1, Mobile2, tel_no and fax values into separate telmobile
        /// and telphone records keyed by telId. Nothing runs unless ExistColumn reports tel.tel_no,
        /// and the list stays empty on success.
        /// </summary>
        public List<UpdateDataBaseStruct> copyTelTophoneBook(long Event_ID)
        {
            var li = new List<UpdateDataBaseStruct>();
            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "کپی تلفن";

            try
            {
                if (ExistColumn(clsPublicUtilityVariable.salmali, "tel", "tel_no") > 0)
                {
                    clsDBTelMobile dbotel = new clsDBTelMobile();
                    clsDBTelPhone dbotelp = new clsDBTelPhone();
                    try
                    {
                        clsDAL._BeginTransaction();
                        // SetLinqTransaction supplies the LINQ context whose telmobiles and
                        // telphones tables are handed to the insert calls. SubmitChanges is called
                        // after the loop and before the commit.
                        LinqDataBaseDataContext DataBase = clsDAL.SetLinqTransaction();
                        DataTable dt = new DataTable();
                        // When tel has no fax column, t becomes "'' as ", so the query reads "...
                        // [Mobile2],'' as [fax] FROM [tel]". That gives every row a fax field, and
                        // the fax check below then sees an empty value.
                        string t = "'' as ";
                        if (ExistColumn(clsPublicUtilityVariable.salmali, "tel", "fax") > 0) t = "";
                        clsDAL._Select(ref dt, "SELECT [telId] ,[tel_no] ,[Mobile1] ,[Mobile2],"+t+"[fax] FROM [tel]");
                        foreach (DataRow dr in dt.Rows)
                        {
                            long telId = clsMath.val_long(dr["telId"]);
                            // num counts mobiles per telId from 1 and only goes up when a row is
                            // inserted. If Mobile1 equals String.Empty and Mobile2 is set, Mobile2
                            // gets number 1.
                            int num = 1;
                            string val = clsStaticFunction.ToStringNull(dr["Mobile1"]);
                            if(val != String.Empty)
                            dbotel.insert(Event_ID, telId, num++, "", val, DataBase.telmobiles);
                            val = clsStaticFunction.ToStringNull(dr["Mobile2"]);
                            if (val != String.Empty)
                                dbotel.insert(Event_ID, telId, num++, "", val, DataBase.telmobiles);
                            // n is one sequence shared by phone and fax, so tel_no gets 1 and fax
                            // 2, or fax gets 1 when tel_no is empty.
                            int n = 1;
                            val = clsStaticFunction.ToStringNull(dr["tel_no"]);
                            if (val != String.Empty)
                                dbotelp.insert(Event_ID, telId, EnTypePhone.Phone, n++, "", val, DataBase.telphones);
                            val = clsStaticFunction.ToStringNull(dr["fax"]);
                            if (val != String.Empty)
                                dbotelp.insert(Event_ID, telId, EnTypePhone.fax, n++, "", val, DataBase.telphones);
                        }
                        DataBase.SubmitChanges();
                        clsDAL._CommitTransaction();
                    }
                    catch (Exception e)
                    {
                        // This inner catch handles failures inside the transaction. The outer
                        // catch handles exceptions thrown before it, such as from ExistColumn or
                        // the helper constructors.
                        clsDAL._RollBackTransaction();
                        UStruct.Message = "خطا در " + UStruct.Message;
                        UStruct.Exp = e;
                        UStruct.type = UpdateMessageType.خطا;
                        UStruct.TableName = "phoneBook";
                        UStruct.FieldName = "";
                        li.Add(UStruct);
                    }
                }
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "phoneBook";
                UStruct.FieldName = "";
                li.Add(UStruct);
            }
            return li;
        }

        /// <summary>
        /// Runs several title fixes in a row and adds a struct whose message begins with the
        /// completion prefix after each one. No transaction is used here, so updates finished
        /// before an exception stay applied.
        /// </summary>
        public List<UpdateDataBaseStruct> correctTitle(List<UpdateDataBaseLogMessage> ListLogMessage)
        {
            var li = new List<UpdateDataBaseStruct>();
            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            try
            {
                //تصحیح انبار 2 تا ارقام غیر از 4
                UStruct.Message = "تصحیح انبار 2 برای تایتل های بدون انتقال ";
                UStruct.TableName = "title";
                UStruct.FieldName = "anbar2";
                // After <> the + is a unary plus on the number, so the condition is vo_kh not
                // equal to the KhEnteghal value. anbar2 is zeroed on every other title.
                clsDAL._DoCommand("update title set anbar2=0 Where vo_kh <>+" + clsMath.val_intEnum(EnVo_Kh.KhEnteghal));
                UStruct.Message = "پایان " + UStruct.Message;
                li.Add(UStruct);
                //تصحیح نحوه ثبت سند
                UStruct = new UpdateDataBaseStruct();
                UStruct.Message = "تصحیح نحوه ثبت سند ";
                UStruct.TableName = "title";
                UStruct.FieldName = "hassanadtype";
                // Recomputes hassanadtype only when the update log shows that field was just added.
                // This keeps the step from overwriting values on a database that already has the
                // column filled.
                bool B = ListLogMessage.Any(z => z.Type == clsMath.val_intEnum(UpdateMessageType.AddField) && z.TblName.ToLower() == "title".ToLower() && z.FieldName.ToLower() == "hassanadtype".ToLower());
                if (B)
                {
                    // A title gets نخورد when C_bbb or C_sss is 0 and Bargg is neither 1 nor 2,
                    // and بخورد otherwise. Example: C_bbb 0, C_sss 5, Bargg 3 gives نخورد, while
                    // the same row with Bargg 1 gives بخورد.
                    clsDAL._DoCommand("update title set hassanadtype= (case when (C_bbb = 0 OR C_sss = 0) AND (Bargg <> 1 AND Bargg <> 2) then " + clsMath.val_byteEnum(EnHasSanadType.نخورد) + " else " + clsMath.val_byteEnum(EnHasSanadType.بخورد)+ " end)");
                }
                UStruct.Message = "پایان " + UStruct.Message;
                li.Add(UStruct);
                UStruct.Message = "تصحیح بدهکار بستانکار ";
                UStruct.TableName = "title";
                UStruct.FieldName = "firstSecend";
                // The same log test as for hassanadtype, here for the firstSecend column, so
                // existing values are only rewritten when the log shows the field was just added.
                B = ListLogMessage.Where(p => p.Type == clsMath.val_intEnum(UpdateMessageType.AddField) && p.TblName.ToLower() == "title".ToLower() && p.FieldName.ToLower() == "firstSecend".ToLower()).Any();
                if (B)
                {
                    // The first CASE that matches wins. C_bbb=1 or C_sss=2 gives
                    // اول_بدهکار_دوم_بستانکار, and C_bbb=2 or C_sss=1 gives
                    // اول_بستانکار_دوم_بدهکار. When both are above 2, kharid or BForosh gives
                    // بستانکار first and any other Bargg gives بدهکار first. Everything else gives
                    // هیچکدام. Example: C_bbb 5, C_sss 7, Bargg Forosh gives
                    // اول_بدهکار_دوم_بستانکار, and C_bbb 0, C_sss 4 gives هیچکدام.
                    clsDAL._DoCommand("update title set firstSecend= (case when (C_bbb = 1 OR C_sss = 2)  then " + clsMath.val_byteEnum(EnTypeFirstSecond.اول_بدهکار_دوم_بستانکار) + 
                    " else (case when (C_bbb = 2 OR C_sss = 1)  then " + clsMath.val_byteEnum(EnTypeFirstSecond.اول_بستانکار_دوم_بدهکار) +
                    " else (case when (C_bbb > 2 AND C_sss > 2)  then (case when Bargg in(" + clsMath.val_intEnum(bargg.kharid) + "," + clsMath.val_intEnum(bargg.BForosh) + ")  then " +
                        clsMath.val_byteEnum(EnTypeFirstSecond.اول_بستانکار_دوم_بدهکار) + " else (case when Bargg in(" + clsMath.val_intEnum(bargg.Forosh) + "," + clsMath.val_intEnum(bargg.Bkharid) + ")  then " + clsMath.val_byteEnum(EnTypeFirstSecond.اول_بدهکار_دوم_بستانکار) + " else  " + clsMath.val_byteEnum(EnTypeFirstSecond.اول_بدهکار_دوم_بستانکار) + " end)  end)  else " + clsMath.val_byteEnum(EnTypeFirstSecond.هیچکدام) + " end)  end) end)"
                    );
                    // These updates must follow the CASE update, which is the only place where 1
                    // and 2 are told apart. Once firstSecend holds the direction, code 2 is folded
                    // into 1 in both columns.
                    clsDAL._DoCommand("update title set C_bbb=1 Where C_bbb=2");
                    clsDAL._DoCommand("update title set C_sss=1 Where C_sss=2");
                    UStruct.Message = "پایان " + UStruct.Message;
                    li.Add(UStruct);
                }

                UStruct.Message = "تصحیح نام ستونها ";
                UStruct.TableName = "title";
                UStruct.FieldName = "";
                DataTable dt = new DataTable();
                // Every title row is read, and each one gets its own UPDATE below.
                clsDAL._Select(ref dt, "select * from title");
                clsUtFactor ut = new clsUtFactor();
                foreach (DataRow dr in dt.Rows)
                {
                    // GetTedadName derives the name from the row's n_factor and vo_kh.
                    string name = ut.GetTedadName(dr["n_factor"].ToString(), clsMath.val_int(dr["vo_kh"]));
                    // A null name becomes empty and single quotes are doubled so the value fits
                    // inside the N'' literal. The NameTedad=N'' condition fills only blank names,
                    // so a rerun leaves names already set unchanged.
                    string com = "update title set NameTedad=N'" + (name ?? "").Replace("'", "''") + "' Where code=" + dr["code"].ToString() + " AND NameTedad=N''";
                    clsDAL._DoCommand(com);
                }
                // NameBaste and NameShomareDovom get one value for every title, again filling only
                // blanks.
                string NameBaste = ut.GetBasteName();
                clsDAL._DoCommand("update title set NameBaste=N'" + (NameBaste ?? "").Replace("'", "''") + "' Where NameBaste=N''");
                string NameShomareDovom = ut.GetShomareDovomName();
                clsDAL._DoCommand("update title set NameShomareDovom=N'" + (NameShomareDovom ?? "").Replace("'", "''") + "' Where NameShomareDovom=N''");
                // The 'u' flag in ssett becomes TypeModat = دستی_وارد_شود, and the next statement
                // then removes it. Reversing the two would leave this update with no rows to
                // match. Example: ssett 'aub' gets the TypeModat value and becomes 'ab'.
                clsDAL._DoCommand("update title set title.TypeModat =" + clsMath.val_byteEnum(EnTypeModatFactor.دستی_وارد_شود) + " where CHARINDEX('u',title.ssett ,1)>0 ");
                clsDAL._DoCommand("update title set title.ssett=REPLACE(title.ssett,'u','') Where CHARINDEX('u',title.ssett ,1)>0");
                UStruct.Message = "پایان " + UStruct.Message;
                li.Add(UStruct);
            }
            catch (Exception ex)
            {
                // The error carries the message of whichever step was running, but TableName and
                // FieldName are always title and NameTedad.
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "title";
                UStruct.FieldName = "NameTedad";
                li.Add(UStruct);
            }
            return li;
        }
        /// <summary>
        /// Corrects the mobile and the phone record IDs in two separate try blocks, so a failure in
        /// the first does not stop the second. The list gets one entry for each step.
        /// </summary>
        public List<UpdateDataBaseStruct> correctTel(long Event_ID)
        {
            var li = new List<UpdateDataBaseStruct>();
            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            try
            {
                //correct tel
                UStruct.Message = "همراه ID تصحیح ";
                clsDBTelMobile dbotel = new clsDBTelMobile();
                dbotel.correctTelMobile(Event_ID);
                UStruct.Message = "پایان " + UStruct.Message;
                li.Add(UStruct);
            }
            catch (Exception ex)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = typeof(telmobile).Name;
                UStruct.FieldName = "ID";
                li.Add(UStruct);
            }
            try
            {
                // A fresh struct keeps this step from changing the entry the first step already
                // added to the list.
                UStruct = new UpdateDataBaseStruct();
                UStruct.Message = "تلفن ID تصحیح ";
                clsDBTelPhone dbotel = new clsDBTelPhone();
                dbotel.correctTelPhone(Event_ID);
                UStruct.Message = "پایان " + UStruct.Message;
                li.Add(UStruct);
            }
            catch (Exception ex)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = typeof(telphone).Name;
                UStruct.FieldName = "ID";
                li.Add(UStruct);
            }

            return li;
        }

        /// <summary>
        /// Fills taraff where it is 0 in factor rows, using the title's counterpart code. Titles
        /// marked اول_بدهکار_دوم_بستانکار give c_bbb, and titles marked اول_بستانکار_دوم_بدهکار
        /// give c_sss. kh_for is matched to title.code through abs, so positive and negative kh_for
        /// are treated alike.
        /// </summary>
        public List<UpdateDataBaseStruct> correctFactor()
        {
            var li = new List<UpdateDataBaseStruct>();
            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "تصحیح جدول فاکتور";

            try
            {
                clsDAL._BeginTransaction();
                DataTable dt = new DataTable();
                clsDAL._Select(ref dt, "select abs(kh_for) as kh_for,title.c_bbb as codetaraf from factor join title on abs(factor.kh_for) = title.code where taraff = 0 and title.firstSecend = " + clsMath.val_byteEnum(EnTypeFirstSecond.اول_بدهکار_دوم_بستانکار) + " and title.c_sss>1 group by abs(kh_for),title.c_bbb union select abs(kh_for) as kh_for ,title.c_sss as codetaraf from factor join title on abs(factor.kh_for) = title.code where taraff = 0 and title.firstSecend = " + clsMath.val_byteEnum(EnTypeFirstSecond.اول_بستانکار_دوم_بدهکار) + " and title.c_bbb>1 group by abs(kh_for), title.c_sss ");
                foreach (DataRow dr in dt.Rows)
                {
                    int i = 0;
                    // b is the batch size. The distinct factor numbers of one kh_for are updated
                    // in ranges of 10000 rows rather than in a single statement.
                    int b = 10000;
                    DataTable ddt = new DataTable();
                    // Sorting by factor makes each batch a continuous range from its first row's
                    // factor to its last row's factor.
                    clsDAL._Select(ref ddt, "select abs(kh_for), factor from factor where abs(kh_for)=" + dr["kh_for"].ToString() + " and taraff=0 group by abs(kh_for),factor order by factor");

                    while (i < ddt.Rows.Count)
                    {
                        // Only batches followed by further rows get an upper bound. With 25000
                        // distinct numbers, i=0 covers rows 0 to 9999 and i=10000 covers rows
                        // 10000 to 19999. At i=20000, 30000 is not below 25000, so that batch has
                        // only a lower bound and takes the rest. With exactly 10000 rows, one
                        // unbounded update runs.
                        string c = "update factor set taraff= " + dr["codetaraf"].ToString() + " where abs(kh_for) = " + dr["kh_for"].ToString() + " and factor >=" + ddt.Rows[i]["factor"].ToString() + " " + ((i + b < ddt.Rows.Count) ? (" and factor <=" + ddt.Rows[i + b - 1]["factor"].ToString()) : "");
                        clsDAL._DoCommand(c);
                        i += b;
                    }
                }
                // One transaction covers every kh_for, so any failure rolls back all taraff
                // changes of this step.
                clsDAL._CommitTransaction();
            }

            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "factor";
                UStruct.FieldName = "taraff";
                li.Add(UStruct);
            }
            return li;
        }

        /// <summary>
        /// Rewrites the character ك and the character ي in the text columns of all user tables,
        /// table by table. Every list entry added is the caller's UStruct instance itself, so after
        /// return its fields show the last table handled or the last error.
        /// </summary>
        public List<UpdateDataBaseStruct> correctYK(UpdateDataBaseStruct UStruct)
        {
            var li = new List<UpdateDataBaseStruct>();
            UStruct.Message = "تصحیح ی";
            try
            {
                DataTable dt = new DataTable();
                // The catalog query pairs each user table (xtype 'u') with its columns whose xtype
                // is in the listed set.
                clsDAL._Select(ref dt, "SELECT a.name as TableName, b.name as columnName FROM sysobjects a, syscolumns b WHERE a.id = b.id AND a.xtype = 'u'  AND (b.xtype = 99 OR b.xtype = 35 OR b.xtype = 231 OR b.xtype = 167 OR b.xtype = 175 OR b.xtype = 239 ) ");
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        UStruct.Message = "تصحیح ی در " + dr["TableName"].ToString();
                        // Each column gets its own transaction, so a failing column is rolled back
                        // alone and the loop moves on to the next one.
                        clsDAL._BeginTransaction();
                        // CAST to nvarchar(max) gives REPLACE one string type whatever the column
                        // type is. NCHAR(1603) is the Unicode Arabic kaf ك that the WHERE matches,
                        // and NCHAR(1705) is keheh. The table name is not bracketed, unlike the
                        // column name.
                        string com = "update " + dr["TableName"].ToString() + " set [" + dr["columnName"].ToString() + "]=REPLACE(REPLACE(CAST([" + dr["columnName"].ToString() + "] as nvarchar(max)) , NCHAR(1603), NCHAR(1705)),N'ي',N'ی')  WHERE [" + dr["columnName"].ToString() + "] LIKE N'%ي%'  OR [" + dr["columnName"].ToString() + "] LIKE N'%ك%' ";
                        clsDAL._DoCommand(com);
                        clsDAL._CommitTransaction();
                    }
                    catch (Exception ex)
                    {
                        clsDAL._RollBackTransaction();
                        UStruct.Message = "خطا در " + UStruct.Message;
                        UStruct.Exp = ex;
                        UStruct.type = UpdateMessageType.خطا;
                        UStruct.TableName = dr["TableName"].ToString();
                        UStruct.FieldName = dr["columnName"].ToString();
                        li.Add(UStruct);
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch is reached when the catalog query itself fails, before any column is
                // processed.
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                li.Add(UStruct);
            }
            return li;
        }

        /// <summary>
        /// Rows with Bargg 9 in title and in factor become Bargg 0 with Amat 3. No transaction is
        /// used, so if the factor update fails, the title update stays.
        /// </summary>
        public UpdateDataBaseStruct correctAmanati()
        {

            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "تصحیح امانتی در عملیات فاکتور و فاکتور و تاریچه فاکتور";

            try
            {
                clsDAL._DoCommand("UPDATE title SET Bargg=0 , Amat=3 Where Bargg=9");
                clsDAL._DoCommand("UPDATE factor SET Bargg=0 , Amat=3 Where Bargg=9");
            }

            catch (Exception ex)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "title";
                UStruct.FieldName = "amat";
            }
            // On success the struct is returned with only its starting message set.
            return UStruct;
        }

        public UpdateDataBaseStruct correctAdminUser()
        {

            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "تصحیح کاربر مدیر";

            try
            {
                // Only the users row with ID 1 gets the systemi TypeSabt value.
                string Query = "update users set TypeSabt = " + clsMath.val_intEnum(EnUserTypeSabt.systemi) + " Where ID = " + 1;
                clsDAL._DoCommand(Query);
            }

            catch (Exception ex)
            {
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
            }
            return UStruct;
        }


        public UpdateDataBaseStruct correctSSharh()
        {

            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "تصحیح شرح";
            try
            {
                clsDAL._BeginTransaction();
                // Concatenating the enum value inserts its name, so blank t_cc values become the
                // text of Enssharh.K's name.
                clsDAL._DoCommand("UPDATE ssharh set t_cc = N'" + Enssharh.K + "' WHERE t_cc=N'' ");
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "ssharh";
                UStruct.FieldName = "t_cc";
            }
            return UStruct;
        }

        public UpdateDataBaseStruct correctFanni()
        {

            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "تصحیح شماره فنی";

            try
            {
                clsDAL._BeginTransaction();


                // The 'D' flag in Ssett becomes TypeVisibleFanni=1, and then the flag is removed.
                // Both statements share one transaction, so a flag cannot be removed without
                // TypeVisibleFanni being set. The order matters in the same way as for the 'u'
                // flag in correctTitle.
                clsDAL._DoCommand("update title set TypeVisibleFanni=1 where Code in(select code from Title where CHARINDEX('D',Ssett)>0)");
                clsDAL._DoCommand("update title set Ssett=REPLACE(Ssett,'D','') where Code in(select code from Title where CHARINDEX('D',Ssett)>0)");
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "ssharh";
                UStruct.FieldName = "t_cc";
            }
            return UStruct;
        }

        public UpdateDataBaseStruct correctTypeSanad()
        {
            UpdateDataBaseStruct UStruct = new UpdateDataBaseStruct();
            UStruct.Message = "تصحیح نوع سند";
            try
            {
                clsDAL._BeginTransaction();
                // roozheader rows of type سیستمی that have a factorroozh row with the same san_no
                // are changed to تماما_دستی.
                string com = "update roozheader set TypeSanad= " + clsMath.val_intEnum(EnSanadType.تماما_دستی) + " Where san_no in(select roozheader.san_no from roozheader join factorroozh on roozheader.san_no =factorroozh.san_no Where TypeSanad=" + clsMath.val_intEnum(EnSanadType.سیستمی) + ")";
                clsDAL._DoCommand(com);
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                UStruct.Message = "خطا در " + UStruct.Message;
                UStruct.Exp = ex;
                UStruct.type = UpdateMessageType.خطا;
                UStruct.TableName = "roozheader";
                UStruct.FieldName = "TypeSanad";
            }
            return UStruct;
        }
    }
}
