using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public class clsDBBayganiList
    {
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// درج رکورد جدید
        /// </summary>
        /// <param name="ID">اگر عدد صفر ارسال شود آی دی خود سی شارپ یکی بیشتر میشود</param>
        /// <param name="ChkTemplate_ID"></param>
        /// <param name="Title"></param>
        /// <param name="Date"></param>
        /// <param name="Type"></param>
        /// <param name="User_ID"></param>
        /// <param name="StatusType"></param>
        /// <param name="dtbl">اگر دی تی تیبل باشد رکوردها در دی بی ثبت نمیشود همچنین تراکنش را هزدل میکند</param>
        /// <returns></returns>
        public int InsertToBayganiList(int ID, int ChkTemplate_ID, string Title, string Date, string Type, long User_ID, Utilities.EnStatusType StatusType = Utilities.EnStatusType.ایجاد_شده, long? telId = null, TaldeTor.bayganilistDataTable dtbl = null)
        {
            new clsDemo().IsDemo(Utilities.EnSetrr.درخواست_عدم_نمایش_اخطار_سوساله_کالا_قابل_فروش, true);
            if (dtbl != null)
            {
                if (ID == 0)
                    ID = Math.Max(this.getMaxID(), dtbl.Where(p => p.RowState != System.Data.DataRowState.Deleted).Select(p => p.ID).DefaultIfEmpty(0).Max()) + 1;
                TaldeTor.bayganilistRow dr = dtbl.NewbayganilistRow();
                dr.ID = ID;
                dr.ChkTemplate_ID = ChkTemplate_ID;
                dr.Title = Title;
                dr.Date = Date;
                dr.Type = Type;
                dr.User_ID = User_ID;
                dr.StatusType = Utilities.clsMath.val_byteEnum(StatusType);
                if (telId == null)
                    dr[dtbl.telIdColumn.ColumnName] = DBNull.Value;
                else
                    dr.telId = Utilities.clsMath.val_long(telId);
                dtbl.AddbayganilistRow(dr);
            }
            else
            {
                string q = "declare @T table(ID int ) INSERT INTO [dbo].[BayganiList] ([ChkTemplate_ID],[Title],[Date],[Type],[User_ID],[StatusType],[telId])  OUTPUT INSERTED.ID into @T VALUES ( " + ChkTemplate_ID + ",N'" + SqlText(Title) + "',N'" + SqlText(Date) + "',N'" + SqlText(Type) + "'," + User_ID + "," + Utilities.clsMath.val_byteEnum(StatusType) + "," + (telId == null ? "NULL" : telId.ToString()) + ") select * from @T ";
                object obj = 0;
                clsDAL._DoScalar(ref obj, q, false, true, null, null, true);
                ID = Utilities.clsMath.val_int(obj);
            }
            return ID;
        }
        /// <summary>
        /// بروز رسانی رکورد جدید
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="newID">در صورت پر بودن این مقدار این ستون نیز بروز رسانی میشود</param>
        /// <param name="ChkTemplate_ID"></param>
        /// <param name="Title"></param>
        /// <param name="Date"></param>
        /// <param name="Type"></param>
        /// <param name="User_ID"></param>
        /// <param name="StatusType"></param>
        /// <param name="dtbl">اگر دی تی تیبل پر باشد دستور آپدیت در دی بی اجرا نمیشود همچنین تراکنش اجرا نمیشود </param>
        public void UpdateBayganiList(int ID, int? newID, int? ChkTemplate_ID, string Title = null, string Date = null, string Type = null, long? User_ID = null, Utilities.EnStatusType? StatusType = null, long? telId = null, short? baygani = null, TaldeTor.bayganilistDataTable dtbl = null)
        {
            if (dtbl != null)
            {
                foreach (TaldeTor.bayganilistRow dr in dtbl.Where(p => p.RowState != System.Data.DataRowState.Deleted && p.ID == ID))
                {
                    if (newID != null && dr.ID != newID)
                        dr.ID = Utilities.clsMath.val_int(newID);
                    if (ChkTemplate_ID != null && dr.ChkTemplate_ID != ChkTemplate_ID)
                        dr.ChkTemplate_ID = Utilities.clsMath.val_int(ChkTemplate_ID);
                    if (Title != null && dr.Title != Title.ToString())
                        dr.Title = Title.ToString();
                    if (Date != null && dr.Date != Date.ToString())
                        dr.Date = Date.ToString();
                    if (Type != null && dr.Type != Type.ToString())
                        dr.Type = Type.ToString();
                    if (User_ID != null && dr.User_ID != User_ID)
                        dr.User_ID = Utilities.clsMath.val_long(User_ID);
                    if (StatusType != null && dr.StatusType != Utilities.clsMath.val_byteEnum(StatusType))
                        dr.StatusType = Utilities.clsMath.val_byteEnum(StatusType);
                    if (baygani != null)
                        dr.baygani = baygani.Value;
                    if (telId == null)
                    {
                        if (dr[dtbl.telIdColumn.ColumnName] != DBNull.Value)
                            dr[dtbl.telIdColumn.ColumnName] = DBNull.Value;
                    }
                    else if (dr[dtbl.telIdColumn.ColumnName] == DBNull.Value || dr.telId != Utilities.clsMath.val_long(telId))
                        dr.telId = Utilities.clsMath.val_long(telId);
                }
            }
            else
            {
                string q = "UPDATE [dbo].[BayganiList] SET [telId] =" + (telId == null ? "NULL" : telId.ToString())
                    + (ChkTemplate_ID == null ? "" : ",[ChkTemplate_ID] = " + ChkTemplate_ID)
                    + (Title == null ? "" : ",[Title] = N'" + SqlText(Title) + "'")
                    + (Date == null ? "" : ",[Date] = N'" + SqlText(Date) + "'")
                    + (Type == null ? "" : ",[Type] = N'" + SqlText(Type) + "'")
                    + (User_ID == null ? "" : ",[User_ID]=" + User_ID)
                    + (StatusType == null ? "" : ",[StatusType]=" + Utilities.clsMath.val_byteEnum(StatusType))
                    + (baygani == null ? "" : ",[baygani]=" + baygani)
                    + " WHERE [ID]=" + ID;
                clsDAL._DoCommand(q);
            }
        }
        public void UpdateCheckedBaygani(List<long> lstID, int checked_)
        {
            if (lstID.Count > 0)
            {
                string q = "UPDATE [dbo].[BayganiList] SET [checked]= " + checked_ + " WHERE [ID] in(" + string.Join(",", lstID) + ")";
                clsDAL._DoCommand(q);
            }
        }
        public void ClearBaygani(decimal ID)
        {
            string q = "UPDATE [dbo].[BayganiList] SET [baygani]= 0  WHERE [ID]=" + ID;
            clsDAL._DoCommand(q);
        }
        public void DeleteBayganiList(int ID)
        {
            string q = "DELETE FROM BayganiList WHERE ID= " + ID;
            clsDAL._DoCommand(q);
        }
        /// <summary>
        /// شمارش رکورد
        /// </summary>
        /// <returns></returns>
        public long GetCountRecore()
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null);
            long count = DB.bayganilists.Select(p => p.ID).Count();
            return count;
        }
        /// <summary>
        /// محاسبه بیشترین آی دی
        /// </summary>
        /// <returns></returns>
        public int getMaxID()
        {
            int result = 0;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null);
            List<int> list = DB.bayganilists.OrderBy(p => p.ID).Select(p => p.ID).ToList();
            if (list.Any())
                result = list.Last();
            return result;
        }

        /// <summary>
        /// محاسبه کوچک ترین آی دی
        /// </summary>
        /// <returns></returns>
        public object getMinID()
        {
            int result = 0;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null);
            List<int> list = DB.bayganilists.OrderBy(p => p.ID).Select(p => p.ID).ToList();
            if (list.Any())
                result = list.First();
            return result;
        }
        /// <summary>
        /// محاسبه کوچک ترین تاریخ
        /// </summary>
        /// <returns></returns>
        public string getMinDate()
        {
            string result = "";
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null);
            List<string> list = DB.bayganilists.OrderBy(p => p.Date).Select(p => p.Date).ToList();
            if (list.Any())
                result = list.First();
            return result;
        }
        /// <summary>
        /// محاسبه بیشترین تاریخ
        /// </summary>
        /// <returns></returns>
        public string getMaxDate()
        {
            string result = "";
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null);
            List<string> list = DB.bayganilists.OrderBy(p => p.Date).Select(p => p.Date).ToList();
            if (list.Any())
                result = list.Last();
            return result;
        }
        public List<bayganilist> Select(int ID = 0)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null);



            var q = DB.bayganilists
                .Where(p => ID == 0 ? true : p.ID == ID);



            return q.ToList();
        }
        /// <summary>
        /// گرفتن آی دی پاسخ
        /// </summary>
        /// <param name="ChkTemplate_ID"></param>
        /// <param name="telId"></param>
        public int SelectID(int ChkTemplate_ID, int telId)
        {
            int somerows = 0;
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null);



            var q = DB.bayganilists
                .Where(p => p.ChkTemplate_ID == ChkTemplate_ID && p.telId == telId);


            var first = q.FirstOrDefault();
            if (first != null && first.ID > 0)
                somerows = first.ID;

            return somerows;
        }
        /// <summary>
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="Baygani_ID">در صورت پر بودن ID همان رکورد را برمیگرداند</param>
        public void FillByBayganiID(TaldeTor dst, int Baygani_ID)
        {
            clsDAL._Select(dst, dst.bayganilist.ToString(), "select * from " + dst.bayganilist.ToString() + " WHERE " + (Baygani_ID == 0 ? " 1=1 " : dst.bayganilist.IDColumn.ColumnName + "=" + Baygani_ID));
        }

        public List<bayganilist> SelectWithTels(List<long> listTel, List<long> listWithoutTel)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null);

            var baygani = DB.bayganilists
                  .Where(p =>
                   (listTel.Count == 0 ? true : listTel.Contains((long)p.telId))
                  &&
                   (listWithoutTel.Count == 0 ? true : !listWithoutTel.Contains((long)p.telId)));

            return baygani.ToList();
        }

        /// <summary>
        /// شناسه تماس قبلا ثبت شده یا نه
        /// </summary>
        /// <param name="telId"></param>
        public bool TelIDExists(long telId)
        {
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null);



            var q = DB.bayganilists
                .Where(p => telId != 0 ? p.telId == telId : true);



            if (q.Any())
                return true;
            else
                return false;
        }

        public void Correct1300Date()
        {
            clsDAL._DoCommand("update BayganiList set Date='13'+Date where len(Date)=8 ");
        }
    }
}
