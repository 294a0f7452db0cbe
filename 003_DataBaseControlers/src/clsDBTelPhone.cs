/*
 * Maintains the phone rows of contacts in the telphone table, where a row is identified by the
 * contact key tel_Id, a type and a per-type ID. insertupDateDelete compares the old and new values
 * of one phone and sends the work to insert, upDate or Delete. Those three methods each have three
 * paths: a LINQ to SQL Table, where changes stay queued until the context submits them; a typed
 * DataTable, where rows are changed in memory; or, when neither is given, an SQL statement run at
 * once through clsDAL. The rest of the class reads rows, computes the next ID, checks for a
 * duplicate number and renumbers IDs in the database. The class has no fields, so state between
 * calls travels only in the caller's ref IDPhone counter and in the Table or DataTable passed in.
 */
namespace DataBaseControlers
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using Utilities;
    /// <summary>
    /// کلاس کنترل کننده انواع تلفن
    /// </summary>
    public class clsDBTelPhone
    {
        /// <summary>
        /// تابع درج بروزرسانی حذف رکورد تلفن هر فردی
        /// </summary>
        /// <param name="Event_ID">شماره رویداد ایجاد کننده رکورد جدید</param>
        /// <param name="maxTelId">شماره مخاطب مربوط به رکورد جدید</param>
        /// <param name="oldIDPhone">شماره تلفن قبل از اعمال ویرایش</param>
        /// <param name="oldETypePhone">نوع تلفن قبل از اعمال ویراش</param>
        /// <param name="IDPhone">شماره تلفن رکورد جدید</param>
        /// <param name="ETypePhone">نوع رکورد جدید</param>
        /// <param name="codeCity">کد شهر رکورد جدید</param>
        /// <param name="Phone">شماره نلفن رکورد جدید</param>
        /// <param name="tb">بانک اطلاعاتی دخیل در عملیات</param>
        /// <returns></returns>
        public bool insertupDateDelete(Int64 Event_ID, Int64 maxTelId, int oldIDPhone, Utilities.EnTypePhone oldETypePhone, ref int IDPhone, Utilities.EnTypePhone ETypePhone, string codeCity, string Phone, Table<telphone> tb = null)
        {
            // Stays false when none of the three branches matches, which is the case when there
            // was no old phone and the new number is empty.
            bool Result = false;
            // A zero oldIDPhone means the phone is new, so it needs a fresh ID.
            if (oldIDPhone == 0 && Phone != string.Empty)
            {
                // The first new phone seeds the counter from the database maximum for this contact
                // and type, and later ones only add one to it. For example, with stored IDs 1, 2
                // and 4 it gets 5, then 6, without another query.
                if (IDPhone == 0)
                    IDPhone = GetMaxID(maxTelId, ETypePhone) + 1;
                else
                    IDPhone = IDPhone + 1;
                Result = insert(Event_ID, maxTelId, ETypePhone, IDPhone, codeCity, Phone, tb);

            }
            else if (oldIDPhone != 0 && Phone != string.Empty)
            {
                // An edited phone keeps its old ID and hands it back to the caller.
                IDPhone = oldIDPhone;
                // For the موبایل and کار types the row is removed and inserted again with the new
                // type, instead of having its Type changed in place. Only the insert's result is
                // returned.
                if (oldETypePhone == Utilities.EnTypePhone.موبایل || oldETypePhone == Utilities.EnTypePhone.کار)
                {
                    Result = Delete(Event_ID, maxTelId, oldETypePhone, IDPhone, tb);
                    Result = insert(Event_ID, maxTelId, ETypePhone, IDPhone, codeCity, Phone, tb);
                }
                else
                    Result = upDate(Event_ID, maxTelId, oldETypePhone, IDPhone, ETypePhone, codeCity, Phone, tb);
            }
            else if (oldIDPhone != 0 && Phone == string.Empty)
            {
                // An existing phone whose new number is empty is removed.
                Result = Delete(Event_ID, maxTelId, oldETypePhone, oldIDPhone, tb);
                // Steps the caller's running counter back when the removed phone held the last
                // issued ID, so the next insert reuses the freed slot.
                if (IDPhone == oldIDPhone)
                    IDPhone = IDPhone - 1;
            }
            return Result;
        }

        /// <summary>
        /// درج شماره تلفن
        /// </summary>
        /// <param name="Event_ID">شماره رویداد</param>
        /// <param name="Tel_ID">شماره مشخصات</param>
        /// <param name="ETypePhone">نوع تلفن</param>
        /// <param name="ID">شماره تلفن مشخصه از نوع تلفن</param>
        /// <param name="CodeCity">کد شهر</param>
        /// <param name="Phone">شماره تلفن</param>
        /// <param name="tb">بانک اطلاعاتی تراکنش</param>
        public bool insert(Int64 Event_ID, Int64 Tel_ID, EnTypePhone ETypePhone, int ID, string CodeCity, string Phone, Table<telphone> tb = null, TaldeTor.telphoneDataTable dtbl = null)
        {
            // The Table path only queues the entity, so nothing reaches the database until the
            // owning context submits its changes.
            if (tb != null)
            {
                telphone _tel = Add(Event_ID, Tel_ID, ETypePhone, ID, CodeCity, Phone);
                tb.InsertOnSubmit(_tel);
            }
            else if (dtbl != null)
            {
                // The DataTable path sets neither Event_ID nor RecordID on the new row.
                TaldeTor.telphoneRow _tel = dtbl.NewtelphoneRow();
                _tel.tel_Id = Tel_ID;
                _tel.Type = Utilities.clsMath.val_byteEnum(ETypePhone);
                _tel.ID = ID;
                _tel.CodeCity = CodeCity;
                _tel.Phone = Phone;
                dtbl.AddtelphoneRow(_tel);
            }
            else
            {
                // Text values are escaped with SqlText and wrapped in N'' Unicode literals.
                // Numeric values are joined in directly.
                String CommText = @"INSERT INTO [telphone] ([tel_ID]" +
                                                    ",[Type]" +
                                                    ",[ID]" +
                                                    ",[CodeCity]" +
                                                    ",[Phone]" +
                                                    ",[Event_ID]" +
                                  @")  VALUES (" + Tel_ID + @"," + clsMath.val_byteEnum(ETypePhone) + @"," + ID + @",N'" + SqlText(CodeCity) + @"',N'" + SqlText(Phone) + @"'," + Event_ID + @")";
                clsDAL._DoCommand(CommText);
            }
            // Always returns true, whichever path ran.
            return true;
        }
        /// <summary>
        /// درج در بانک براساس ترتاکنش و فقط اضافه کردن به بانک
        /// </summary>
        /// <param name="Event_ID">شماره رویداد</param>
        /// <param name="Tel_ID">کلید مخاطب</param>
        /// <param name="ETypePhone">نوع تلفن</param>
        /// <param name="ID">شماره تلفن در هر نوع</param>
        /// <param name="CodeCity">شماره کد شهر</param>
        /// <param name="Phone">شماره تلفن</param>
        /// <returns></returns>
        public telphone Add(Int64 Event_ID, Int64 Tel_ID, EnTypePhone ETypePhone, int ID, string CodeCity, string Phone)
        {

            // Builds a detached entity with a new RecordID. Adding it to a table is left to the
            // caller, as insert does with InsertOnSubmit.
            return new telphone()
            {
                tel_Id = Tel_ID,
                Type = Utilities.clsMath.val_byteEnum(ETypePhone),
                ID = ID,
                CodeCity = CodeCity,
                Phone = Phone,
                RecordID = Guid.NewGuid(),
                Event_ID = Event_ID
            };
        }

        /// <summary>
        /// بروزرسانی شماره تلفن
        /// </summary>
        /// <param name="oldTel_ID">شماره تماس قبل از اعمال ویرایش</param>
        /// <param name="oldETypePhone">نوع تلفن قبل از اعمال ویرایش</param>
        /// <param name="oldID">شماره تلفن قبل از اعمال ویرایش</param>
        /// <param name="ETypePhone">نوع تلفن جدید</param>
        /// <param name="CodeCity">کد شهر جدید</param>
        /// <param name="Phone">شماره تماس جدید</param>
        /// <param name="tb">بانک اطلاعاتی تراکنش</param>
        public bool upDate(Int64 Event_ID, Int64 oldTel_ID, EnTypePhone oldETypePhone, int oldID, EnTypePhone ETypePhone, string CodeCity, string Phone, Table<telphone> tb = null, TaldeTor.telphoneDataTable dtbl = null)
        {

            // In this method a null CodeCity or Phone and a zero ETypePhone mean the field is left
            // as it is. Result reports whether any field really changed.
            bool Result = false;
            if (tb != null)
            {
                // Looks first in the stored rows, then in rows queued for insert in the same
                // context but not yet submitted. That way, a phone inserted earlier in the same
                // unit of work can still be edited.
                IEnumerable<telphone> _tel = SelectInTB(oldTel_ID, oldETypePhone, oldID, tb, null);
                if (!_tel.Any())
                    _tel = SelectInTB(oldTel_ID, oldETypePhone, oldID, null, tb.Context.GetChangeSet().Inserts.OfType<telphone>());
                foreach (telphone drr in _tel)
                {
                    if (CodeCity != null && drr.CodeCity != CodeCity)
                    {
                        drr.CodeCity = CodeCity;
                        Result = true;
                    }
                    if (Phone != null && drr.Phone != Phone)
                    {
                        drr.Phone = Phone;
                        Result = true;
                    }
                    if (ETypePhone != 0 && drr.Type != Utilities.clsMath.val_byteEnum(ETypePhone))
                    {
                        drr.Type = Utilities.clsMath.val_byteEnum(ETypePhone);
                        Result = true;
                    }
                    // The row is stamped with the new Event_ID and its Event_Row is reset to 0
                    // only when a field changed and Event_ID is not -1.
                    if (Result && Event_ID != -1 && drr.Event_ID != Event_ID)
                    {
                        drr.Event_ID = Event_ID;
                        drr.Event_Row = 0;
                    }
                }
            }
            else if (dtbl != null)
            {
                // A zero oldETypePhone matches any type here. ToList takes a snapshot of the
                // matches before any row is changed.
                foreach (TaldeTor.telphoneRow drr in dtbl.Where<TaldeTor.telphoneRow>(p => p.RowState != DataRowState.Deleted && p.tel_Id == oldTel_ID && p.ID == oldID && (oldETypePhone == 0 || p.Type == Utilities.clsMath.val_byteEnum(oldETypePhone))).ToList())
                {
                    if (CodeCity != null && drr.CodeCity != CodeCity)
                    {
                        drr.CodeCity = CodeCity;
                        Result = true;
                    }
                    if (Phone != null && drr.Phone != Phone)
                    {
                        drr.Phone = Phone;
                        Result = true;
                    }
                    if (ETypePhone != 0 && drr.Type != Utilities.clsMath.val_byteEnum(ETypePhone))
                    {
                        drr.Type = Utilities.clsMath.val_byteEnum(ETypePhone);
                        Result = true;
                    }
                }
            }
            else
            {
                // Each part starts with a comma, and Remove(0, 1) then strips the first one. At
                // least one value must be supplied; otherwise strSet is empty and Remove throws.
                String strSet = ((CodeCity != null) ? ",[CodeCity] =N'" + SqlText(CodeCity) + @"'" : @"")
                  + ((Phone != null) ? ",[Phone] =N'" + SqlText(Phone) + @"'" : @"")
                  + ((ETypePhone != 0) ? @",[Type] =" + Utilities.clsMath.val_intEnum(ETypePhone) : @"")
                   + (Event_ID != -1 ? ",[Event_Row]=0 ,[Event_ID] =" + Event_ID : "");
                // The 1=2 seed lets each optional test be added with Or, so the row is written
                // only when a supplied value differs. For example, with CodeCity "021" and
                // Event_ID 5, the statement becomes SET [CodeCity] =N'021',[Event_Row]=0
                // ,[Event_ID] =5 where ... ( 1=2 Or [CodeCity] != N'021').
                String strWhere = @" 1=2 "
                   + ((CodeCity != null) ? @" Or [CodeCity] != N'" + SqlText(CodeCity) + @"'" : @"")
                   + ((Phone != null) ? @" Or [Phone] !=N'" + SqlText(Phone) + @"'" : @"")
                   + ((ETypePhone != 0) ? @" Or [Type] !=N'" + Utilities.clsMath.val_intEnum(ETypePhone) + "'" : "");

                // Unlike the other two paths, this WHERE compares Type exactly, so a zero
                // oldETypePhone matches only rows stored with Type 0.
                String CommText = @"UPDATE [telphone] " +
                                        @" SET " + strSet.Remove(0, 1) + " where " +
                                        @" Tel_ID=" + oldTel_ID + @" And" +
                                        @" Type=" + Utilities.clsMath.val_byteEnum(oldETypePhone) + @" And" +
                                        @" ID =" + oldID + @" And" +
                                        @" (" + strWhere + @")";

                clsDAL._DoCommand(CommText);
                // Reports true whether or not any row was affected.
                Result = true;
            }
            return Result;

        }

        /// <summary>
        /// حذف رکورد تلفن فرد
        /// </summary>
        /// <param name="Tel_ID">شماره مخاطب</param>
        /// <param name="ETypePhone">نوع تلفن</param>
        /// <param name="ID">شماره تلفن</param>
        /// <param name="tb">بانک اطلاعاتی جذف</param>
        public bool Delete(Int64 Event_ID, Int64 Tel_ID, Utilities.EnTypePhone ETypePhone, int ID, Table<telphone> tb = null, TaldeTor.telphoneDataTable dtbl = null)
        {
            // Result becomes true only on the Table path, and only when at least one row was
            // marked for deletion.
            bool Result = false;
            if (tb != null)
            {
                // Uses the same two-step lookup as upDate, so pending inserts can also be deleted.
                IEnumerable<telphone> _tel = SelectInTB(Tel_ID, ETypePhone, ID, tb, null);
                if (!_tel.Any())
                    _tel = SelectInTB(Tel_ID, ETypePhone, ID, null, tb.Context.GetChangeSet().Inserts.OfType<telphone>());
                foreach (telphone drr in _tel)
                {
                    tb.DeleteOnSubmit(drr);
                    Result = true;
                }
            }
            else if (dtbl != null)
            {
                // The table is queried again after each deletion and the first live match is
                // deleted, until none remain. Deleting a row that was added and not yet accepted
                // removes it from the table. Other rows are only marked Deleted, which is why the
                // filter skips them.
                while (dtbl.Where<TaldeTor.telphoneRow>(p => p.RowState != DataRowState.Deleted && p.tel_Id == Tel_ID && p.ID == ID && p.Type == Utilities.clsMath.val_byteEnum(ETypePhone)).Count() > 0)
                {
                    dtbl.Where<TaldeTor.telphoneRow>(p => p.RowState != DataRowState.Deleted && p.tel_Id == Tel_ID && p.ID == ID && p.Type == Utilities.clsMath.val_byteEnum(ETypePhone)).First().Delete();
                }
            }
            else
            {
                // A non-positive Tel_ID or ID, or a zero type, becomes 1=1 and drops that
                // condition. With all three unset, every row in telphone is deleted.
                String CommText = @"Delete from [telphone] " +
                                            @" where " + ((Tel_ID > 0) ? @" Tel_ID=" + Tel_ID : @" 1=1 ") + @" And " +
                                            ((ETypePhone != 0) ? @" Type=" + Utilities.clsMath.val_byteEnum(ETypePhone) : @" 1=1 ") + " And " +
                                            ((ID > 0) ? @" ID =" + ID : @" 1=1 ");


                clsDAL._DoCommand(CommText);
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// The return value is a deferred query, so it runs again each time it is enumerated. It is
        /// null when neither source is given.
        /// </summary>
        private IEnumerable<telphone> SelectInTB(Int64 oldTel_ID, Utilities.EnTypePhone oldETypePhone, int oldID, Table<telphone> tb, IEnumerable<telphone> itbl)
        {
            IEnumerable<telphone> _tel = null;
            if (tb != null)
            {
                // A non-positive key or ID, or a zero type, acts as a wildcard on the stored rows.
                _tel = tb.Where(p => (oldTel_ID > 0 ? p.tel_Id == oldTel_ID : true) && (oldID > 0 ? p.ID == oldID : true) && (oldETypePhone != 0 ? p.Type == clsMath.val_byteEnum(oldETypePhone) : true));
            }
            if ((_tel == null || !_tel.Any()) && itbl != null)
            {
                // The pending-insert fallback runs only when the table query found nothing, and it
                // matches all three keys exactly, with no wildcards.
                _tel = itbl.Where(p => p.tel_Id == oldTel_ID && p.Type == Utilities.clsMath.val_byteEnum(oldETypePhone) && p.ID == oldID);
            }
            return _tel;
        }

        /// <summary>
        /// شماره ID بیشترین تلفن یک فرد
        /// </summary>
        /// <param name="Tel_ID">کلید تلفن هر فرد</param>
        /// <param name="ETypePhone">نوع تلفن</param>
        /// <returns></returns>
        public int GetMaxID(Int64 Tel_ID, Utilities.EnTypePhone ETypePhone, LinqDataBaseDataContext db = null)
        {
            // Stays 0 when the contact has no phone of this type, so the first new ID becomes 1.
            int MaxID = 0;
            // When no context is passed, one is obtained from clsDAL.
            if (db == null)
                db = clsDAL.SetLinqTransaction(null, null);
            // Grouping by the constant 1 puts every matching row in a single group, so Max runs in
            // the query. With no matches there is no group and the list is empty.
            var _qMaxID = (from p in db.telphones
                           where p.tel_Id == Tel_ID && p.Type == Utilities.clsMath.val_byteEnum(ETypePhone)
                           group p by 1 into grp
                           select new { MaxID = grp.Max(z => z.ID) }).ToList();
            if (_qMaxID.Any())
                MaxID = _qMaxID.First().MaxID;
            return MaxID;
        }

        /// <summary>
        /// A tel_Id of 0 returns every contact's phones. A null Type or ID drops that filter. The
        /// query runs at once because of ToList.
        /// </summary>
        public List<telphone> select(Int64 tel_Id, byte? Type = null, int? ID = null, LinqDataBaseDataContext db = null)
        {
            if (db == null)
                db = clsDAL.SetLinqTransaction(null, null);
            var _q = (from p in db.telphones
                      where (tel_Id == 0 ? true :
                      p.tel_Id == tel_Id) && (Type == null ? true : p.Type == Type)
                      && (ID == null ? true : p.ID == ID)
                      select p).ToList();
            return _q;
        }
        /// <summary>
        /// A telId with no value loads every telphone row into the dataset table. Otherwise only
        /// that contact's rows are loaded.
        /// </summary>
        public void FillByTelID(TaldeTor dst, long? telId)
        {
            clsDAL._Select(dst, dst.telphone.ToString(), @"select * from " + dst.telphone.ToString() + @" WHERE " +
                                                (!telId.HasValue ? " 1=1 " : dst.telphone.tel_IdColumn.ColumnName + "=" + telId)
                                                     , false);
        }

        /// <summary>
        /// Renumbers IDs from 1 within each contact, as two series: the موبایل and کار types share
        /// one, and all other types share the other. In the first series, کار rows come before
        /// موبایل rows, and then each series is ordered by the old ID. For example, a contact with
        /// کار ID 3, موبایل ID 1 and one other row with ID 2 ends with کار 1, موبایل 2 and the
        /// other row 1.
        /// </summary>
        public void correctTelPhone(Int64 Event_ID)
        {
            // The join uses tel_Id, ID and Type together. Only rows whose ID changes are updated,
            // and those rows get the given Event_ID.
            String CommText = @"update [dbo].[telphone]
set ID =New_ID
, Event_ID =" + Event_ID + @"
from [dbo].[telphone] join(SELECT [tel_Id]
	 ,[ID]
	 ,[Type]
	 ,(row_number()over(PARTITION by tel_id ,(case when Type in(" + Utilities.clsMath.val_intEnum(EnTypePhone.موبایل) + "," + Utilities.clsMath.val_intEnum(EnTypePhone.کار) + @") then 1 else 2 end) order by tel_ID,(case when Type in(" + Utilities.clsMath.val_intEnum(EnTypePhone.کار) + @") then 1 else (case when Type in(" + Utilities.clsMath.val_intEnum(EnTypePhone.موبایل) + @") then 2 else 3 end) end),ID))[New_ID]
	FROM [dbo].[telphone]
) as selTel
on selTel.tel_id=[telphone].tel_Id And selTel.id=[telphone].id And selTel.Type=[telphone].Type
where selTel.ID !=  selTel.NEW_ID ";
            clsDAL._DoCommand(CommText);
        }

        /// <summary>
        /// Returns true when the exact number is stored for a different contact. A telID of 0 or
        /// less checks it against all contacts.
        /// </summary>
        public bool ExsitPhone(string phone, long telID)
        {
            bool result = false;
            var db = clsDAL.SetLinqTransaction(null, null);
            var _q = from p in db.telphones
                     where p.Phone == phone && (telID > 0 ? p.tel_Id != telID : true)
                     select p.ID;
            if (_q.Any())
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Null becomes an empty string, and each single quote is doubled so the value can sit
        /// inside an N'...' SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

    }
}
