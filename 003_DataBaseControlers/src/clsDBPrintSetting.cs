/*
 * Creates, numbers and stores print settings and their detail rows through LINQ to SQL.
 * SetDefaultSetting builds a default header with Insert and a matching detail through
 * clsDBPrintSettingDetail, using ID counters the caller passes by reference. The remaining methods
 * submit, delete or list settings on a data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public class clsDBPrintSetting
    {
        #region Insert
        /// <summary>
        /// MaxID and MaxIDPSettingDetail are running counters: -1 loads the database maximum, and
        /// each call raises them by one before use. A caller looping with the same variables
        /// therefore gets consecutive IDs without querying again. PModel is the enum's byte value
        /// followed by "000", so value 2 gives "2000". tb must not be null, since it is used at the
        /// end.
        /// </summary>
        public void SetDefaultSetting(ref int MaxID, ref int MaxIDPSettingDetail, int TitleCode, EnTypeFactorInPrint ETypeFactorInPrint, Table<printsetting> tb = null)
        {
            if (MaxID == -1)
                MaxID = GetMaxID();
            MaxID++;
            printsetting pset = Insert( MaxID,
                1,
                0,
                clsMath.val_byteEnum(ETypeFactorInPrint).ToString()+"000",
                "",
                0,
                TitleCode, tb);
            clsDBPrintSettingDetail clsDBPrintSettingDetail = new clsDBPrintSettingDetail();
            if (MaxIDPSettingDetail == -1) MaxIDPSettingDetail = clsDBPrintSettingDetail.GetMaxID();
            MaxIDPSettingDetail++;
            // Only the supper type gets the pre-factor extra option; every other type gets the
            // no-extras value.
            clsDBPrintSettingDetail.Insert(MaxIDPSettingDetail, pset.ID, "", "", "", "", "",
              0,
              clsMath.val_byteEnum(ETypeFactorInPrint),
              new XElement("items"),
              (byte)EnRoundPriceFactorInPrint._1,
              0,
              (byte)ENTypePrint.ax,
              (byte)ENTypePrint.ax,
              ETypeFactorInPrint== EnTypeFactorInPrint.supper?(byte)EnExtraInPrint.withPreFactor:(byte)EnExtraInPrint.بدون_اضافات,
              (byte)EnSizePageInPrint.A4,
              true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, false, true,
              null, pset.printsettingdetails);
            tb.InsertOnSubmit(pset);
        }
        /// <summary>
        /// The new entity is queued on tb if given, otherwise added to es, otherwise returned
        /// without being attached anywhere.
        /// </summary>
        public printsetting Insert( int ID, byte PCount, byte PKeyCode, string PModel, string PrinName, byte PrintState, decimal TCode, Table<printsetting> tb = null, EntitySet<printsetting> es = null)
        {
            printsetting model = new printsetting();
            model.ID = ID;
            model.PCount = PCount;
            model.PKeyCode = PKeyCode;
            model.PModel = PModel;
            model.PrinName = PrinName;
            model.PrintState = PrintState;
            model.TCode = TCode;
            if (tb != null)
                tb.InsertOnSubmit(model);
            else if (es != null)
                es.Add(model);
            return model;
        }
        /// <summary>
        /// Inserts and submits at once on the context SetLinqTransaction returns.
        /// </summary>
        public void Insert(printsetting psetting)
        {

            LinqDataBaseDataContext dbExternal = clsDAL.SetLinqTransaction();
            dbExternal.printsettings.InsertOnSubmit(psetting);
            dbExternal.SubmitChanges();
        }
        #endregion

        #region Delete
        public void Delete(printsetting psetting)
        {
            LinqDataBaseDataContext dbExternal = clsDAL.SetLinqTransaction();
            dbExternal.printsettings.DeleteOnSubmit(psetting);
            dbExternal.SubmitChanges();
        }
        #endregion

        #region Update
        /// <summary>
        /// Saves only changes tracked by the context SetLinqTransaction returns; edits to an entity
        /// that context does not track are not written.
        /// </summary>
        public void Update(printsettingdetail psetting)
        {
            LinqDataBaseDataContext dbExternal = clsDAL.SetLinqTransaction();
            dbExternal.SubmitChanges();
        }
        #endregion
        #region Delete

        #endregion

        /// <summary>
        /// Returns the larger of the database maximum and the list maximum, each 0 when empty, so 7
        /// and 9 give 9. The Any() checks keep Max off an empty sequence.
        /// </summary>
        public int GetMaxID(List<printsetting> ListPrintSetting = null)
        {
            LinqDataBaseDataContext dbExternal = clsDAL.SetLinqTransaction(null, null, "");
            int MaxID = dbExternal.printsettings.Any() ? dbExternal.printsettings.Max(z => z.ID) : 0;
            if (ListPrintSetting != null)
            {
                int iLocalMaxID = ListPrintSetting.Any() ? ListPrintSetting.Max(z => z.ID) : 0;
                return Math.Max(MaxID, iLocalMaxID);
            }
            return MaxID;
        }
        #region other
        /// <summary>
        /// Lists printsetting entities queued for insert (or, below, for delete) on db and not yet
        /// submitted.
        /// </summary>
        public List<printsetting> GetListInser(LinqDataBaseDataContext db)
        {
            return db.GetChangeSet().Inserts.OfType<printsetting>().ToList();
        }
        public List<printsetting> GetListDelete(LinqDataBaseDataContext db)
        {
            return db.GetChangeSet().Deletes.OfType<printsetting>().ToList();
        }
        #endregion
    }
}
