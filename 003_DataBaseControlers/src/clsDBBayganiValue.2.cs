/*
 * Reads and writes rows of the BayganiValue table. Insert, update and delete work on the database
 * through clsDAL when dtbl is null, and otherwise change only the given
 * TaldeTor.bayganivalueDataTable in memory. On the database path, text and image values are passed
 * as named parameters in an ArrayList that alternates name and value, while numeric IDs are
 * written straight into the SQL text. Selects either fill a TaldeTor dataset or query the LINQ
 * data context returned by clsDAL.SetLinqTransaction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DataBaseControlers
{
    public class clsDBBayganiValue
    {
        /// <summary>
        /// ثبت مقدار
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="BayganiList_ID"></param>
        /// <param name="ChktxtBox_ID"></param>
        /// <param name="Value"></param>
        /// <param name="User_ID"></param>
        /// <param name="Txt"></param>
        /// <param name="image"></param>
        /// <param name="dtbl"></param>
        public int InsertToBayganiValue(int ID, int BayganiList_ID, int ChktxtBox_ID, string Value, long User_ID, string Txt, byte[] image = null, TaldeTor.bayganivalueDataTable dtbl = null)
        {
            // Null Value and Txt become empty strings, so both parameters always carry a value.
            ArrayList ar = new ArrayList();
            ar.Add("@Value");
            ar.Add(Value ?? string.Empty);
            ar.Add("@Txt");
            ar.Add(Txt ?? string.Empty);
            // @img is added only for a non-null image, and the SQL below writes NULL instead of
            // @img in that case, so these two checks must stay in step.
            if (image != null)
            {
                ar.Add("@img");
                ar.Add(image);
            }

            if (dtbl != null)
            {
                // A zero ID is replaced by the largest non-deleted ID plus one. For example, rows
                // with IDs 3 and 7 give 8, and an empty table gives 1. Deleted rows are skipped
                // because reading their fields throws.
                if (ID == 0)
                {
                    IEnumerable<TaldeTor.bayganivalueRow> r =
                        from p in dtbl
                        where p.RowState != DataRowState.Deleted
                        select p;
                    ID = ((r.Any() ? r.Max(p => p.ID) : 0) + 1);
                }
                TaldeTor.bayganivalueRow r2 = dtbl.NewbayganivalueRow();
                r2.ID = ID;
                r2.BayganiList_ID = BayganiList_ID;
                r2.ChktxtBox_ID = ChktxtBox_ID;
                r2.Value = Value;
                r2.User_ID = User_ID;
                r2.Txt = Txt;
                r2.image = image;

                dtbl.AddbayganivalueRow(r2);
            }
            else
            {
                // This path does not use ID, so the method returns whatever ID was passed (often
                // 0), not the identity the database assigns.
                var com = "INSERT INTO [dbo].[BayganiValue] ([BayganiList_ID],[ChktxtBox_ID],[Value],[User_ID],[Txt],[image]) VALUES ( " + BayganiList_ID + "," + ChktxtBox_ID + ",@Value," + User_ID + ",@Txt," + (image == null ? "NULL" : "@img") + ")";
                clsDAL._DoCommand(com, false, true, ar);
            }
            return ID;
        }
        /// <summary>
        /// ویرایش مقدار
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="BayganiList_ID"></param>
        /// <param name="ChktxtBox_ID"></param>
        /// <param name="Value"></param>
        /// <param name="User_ID"></param>
        /// <param name="Txt"></param>
        /// <param name="image"></param>
        /// <param name="dtbl"></param>
        public void UpdateBayganiValue(int ID, int newID, int BayganiList_ID, int ChktxtBox_ID, string Value, long User_ID, string Txt, byte[] image = null, TaldeTor.bayganivalueDataTable dtbl = null)
        {
            ArrayList ar = new ArrayList();
            ar.Add("@Value");
            ar.Add(Value ?? string.Empty);
            ar.Add("@Txt");
            ar.Add(Txt ?? string.Empty);

            if (image != null)
            {
                ar.Add("@img");
                ar.Add(image);
            }

            if (dtbl != null)
            {
                // Rows are matched by the old ID, and each non-deleted match is given newID and
                // the other values.
                var r = from p in dtbl
                        where p.RowState != DataRowState.Deleted && p.ID == ID
                        select p;

                foreach (TaldeTor.bayganivalueRow r2 in r)
                {
                    // Each field is set only when it differs, because assigning even an equal
                    // value would still move an unchanged row to Modified.
                    if (r2.ID != newID) r2.ID = newID;
                    if (r2.BayganiList_ID != BayganiList_ID) r2.BayganiList_ID = BayganiList_ID;
                    if (r2.ChktxtBox_ID != ChktxtBox_ID) r2.ChktxtBox_ID = ChktxtBox_ID;
                    if (r2.Value != Value) r2.Value = Value;
                    if (r2.User_ID != User_ID) r2.User_ID = User_ID;
                    if (r2.Txt != Txt) r2.Txt = Txt;
                    // A null image clears any stored image. A non-null array is compared by
                    // reference, so a different array holding the same bytes is still assigned.
                    if (image == null)
                    {
                        if (!r2.IsimageNull())
                            r2.image = null;
                    }
                    else
                    {
                        if (r2.image != image)
                            r2.image = image;
                    }
                }
            }
            else
            {
                // Rows are found by ID alone and newID is not used here, so the database row keeps
                // its key.
                var com = "UPDATE [dbo].[BayganiValue] SET [BayganiList_ID] = " + BayganiList_ID + ",[ChktxtBox_ID] = " + ChktxtBox_ID + ",[Value] = @Value,[User_ID]=" + User_ID + ",[Txt] = @Txt,[image] =" + (image == null ? "NULL" : "@img") + " WHERE [ID]=" + ID;
                clsDAL._DoCommand(com, false, true, ar);
            }
        }
        /// <summary>
        /// حذف مقدار
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="dtbl"></param>
        public void DeleteBayganiValue(int ID, TaldeTor.bayganivalueDataTable dtbl = null)
        {
            if (dtbl != null)
            {
                IEnumerable<TaldeTor.bayganivalueRow> r =
                    from row in dtbl where row.RowState != DataRowState.Deleted
                    where row.ID == ID
                    select row;
                // Only the first match is deleted. Delete removes a row that was added and never
                // accepted outright, while a loaded row is only marked Deleted.
                if (r.Count() > 0)
                {
                    r.First().Delete();
                }
            }
            else
            {
                var com = "DELETE FROM " + "BayganiValue" + " WHERE " + "ID" + "= " + ID;
                clsDAL._DoCommand(com, false, true);
            }
        }
        /// <summary>
        /// حذف تمامی مقادیر با آیدی برگه معاینات هر بیمار
        /// </summary>
        /// <param name="Baygani_ID"></param>
        public bool DeleteBayganiValueByBayganiID(int Baygani_ID)
        {


            // Removes every value row of the given list in one command; this method has no
            // in-memory path.
            var com = "DELETE FROM " + "BayganiValue" + " WHERE " + "BayganiList_ID" + "= " + Baygani_ID;
            clsDAL._DoCommand(com, false, true);
            // Success is judged only by clsDAL.err being empty after the command, so it must be
            // read right after _DoCommand runs.
            if (clsDAL.err == string.Empty)
                return true;
            else
                return false;
        }

        /// <summary>
        /// انتخاب همه مقادیر
        /// </summary>
        /// <param name="dsFennotro"></param>
        /// <param name="BayganiList_ID"></param>
        public void SelectBayganiValue(TaldeTor dsFennotro, int BayganiList_ID)
        {
            // Fills the dataset's bayganivalue table with the rows of one list.
            var com = "select * from bayganivalue where BayganiList_ID=" + BayganiList_ID;
            clsDAL._Select(dsFennotro, dsFennotro.bayganivalue.TableName, com);
        }

        /// <summary>
        /// بیشترین آیدی
        /// </summary>
        /// <returns></returns>
        public int GetMaxID()
        {
            int ID = 0;
            LinqDataBaseDataContext dataContext = clsDAL.SetLinqTransaction();
            // Loads every ID in ascending order and takes the last, i.e. the largest; when the
            // table is empty the result stays 0.
            List<int> ChktxtBox_IDs = dataContext.bayganivalues.OrderBy(p => p.ID).Select(p => p.ID).ToList();
            if (ChktxtBox_IDs.Any())
                ID = ChktxtBox_IDs.Last();
            return ID;
        }


        public List<bayganivalue> Select(int ChktxtBox_ID = 0)
        {
            LinqDataBaseDataContext dataContext = clsDAL.SetLinqTransaction();
            // A ChktxtBox_ID of 0 means no filter, since the condition is then true for every row
            // and all rows are returned.
            var res = dataContext.bayganivalues.Where(p => ChktxtBox_ID == 0 ? true : p.ChktxtBox_ID == ChktxtBox_ID);
            return res.ToList();
        }


    }
}
