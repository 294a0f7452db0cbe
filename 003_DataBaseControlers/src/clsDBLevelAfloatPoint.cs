/*
 * Reads and writes GPS point rows of levelafloatpoint through LINQ to SQL. Insert and Update only
 * queue or change tracked entities on a table the caller supplies, so the caller's context must
 * submit them. GetListDate and GetPoints open their own context through clsDAL.SetLinqTransaction
 * and query right away. GetMaxID looks at both stored rows and inserts still pending in a
 * context's change set, so a caller can pick the next ID before submitting. Update uses 0 and
 * byte.MaxValue as "not given" markers, and RegistrationByIsNull is built on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Utilities;
namespace DataBaseControlers
{
    public class clsDBLevelAfloatPoint
    {
        #region public Members
        /// <summary>
        /// Only queues the row with InsertOnSubmit; nothing reaches the database until
        /// SubmitChanges is called on the context that owns TB.
        /// </summary>
        public void Insert(long ID, long ID_Level, double Lat, double Lan, string DatePint, string TimePint, string Provider, double Accuracy, double Distance, double Speed, System.Data.Linq.Table<levelafloatpoint> TB, EnOrderSendAs ERegistrationBy)
        {
            levelafloatpoint p = new levelafloatpoint();
            p.ID = ID;
            p.ID_Level = ID_Level;
            p.Lat = Lat;
            p.Lan = Lan;
            p.DatePint = DatePint;
            p.TimePint = TimePint;
            p.Provider = Provider;
            p.Accuracy = Accuracy;
            p.Distance = Distance;
            p.Speed = Speed;
            p.registrationBy = clsMath.val_byteEnum(ERegistrationBy);
            TB.InsertOnSubmit(p);

        }//Insert Metod with linq table
        /// <summary>
        /// Defaults act as wildcards: OldID 0 matches any ID, and an OldERegistrationBy equal to
        /// byte.MaxValue matches any registration. Likewise, ID 0 or an ERegistrationBy of
        /// byte.MaxValue leaves that column untouched, and a null table makes the call do nothing.
        /// </summary>
        public void Update(long OldID = 0, long ID = 0, System.Data.Linq.Table<levelafloatpoint> tLevelAfloatPoint = null, EnOrderSendAs OldERegistrationBy = (EnOrderSendAs)byte.MaxValue, EnOrderSendAs ERegistrationBy = (EnOrderSendAs)byte.MaxValue)
        {
            if (tLevelAfloatPoint != null)
            {
                var ALevelAfloatPoint = tLevelAfloatPoint.Where(p =>
                (OldID == 0 ? true : p.ID == OldID)
                &&
                ((int)OldERegistrationBy != byte.MaxValue ? p.registrationBy == clsMath.val_byteEnum(OldERegistrationBy) : true));
                foreach (levelafloatpoint LevelAfloatPoint in ALevelAfloatPoint)
                {
                    // Writes only when the value differs, so unchanged rows are not marked as
                    // modified in the change tracker.
                    if (ID != 0 && LevelAfloatPoint.ID != ID) LevelAfloatPoint.ID = ID;
                    if ((int)ERegistrationBy != byte.MaxValue && LevelAfloatPoint.registrationBy != clsMath.val_byteEnum(ERegistrationBy)) LevelAfloatPoint.registrationBy = clsMath.val_byteEnum(ERegistrationBy);

                }
            }
        }//Update Metod with linq table

        /// <summary>
        /// Returns 0 when neither the table nor the pending inserts have rows; for example, a
        /// stored max of 10 and a queued insert with ID 11 gives 11.
        /// </summary>
        public long GetMaxID(LinqDataBaseDataContext db)
        {
            long X = 0;

            var iwr = SelectInTB(db.levelafloatpoints, null);
            if (iwr.Any())
                X = iwr.Max(z => z.ID);

            // Pending inserts are not in the database yet, so they are read from the change set to
            // avoid handing out an ID that is already queued.
            iwr = SelectInTB(null, db.GetChangeSet().Inserts.OfType<levelafloatpoint>());
            if (iwr.Any())
            {
                var iws = iwr.Max(z => z.ID);
                if (iws > X)
                    X = iws;
            }
            if (db.levelafloatpoints.Any())
            {
                var iws = db.levelafloatpoints.Max(z => z.ID);
                if (iws > X)
                    X = iws;
            }

            return X;
        }//Get Max ID
        /// <summary>
        /// Returns the table rows, falling back to itbl when tb is null or empty, and returns null
        /// when neither source is given.
        /// </summary>
        private IEnumerable<levelafloatpoint> SelectInTB(System.Data.Linq.Table<levelafloatpoint> tb, IEnumerable<levelafloatpoint> itbl)
        {
            IEnumerable<levelafloatpoint> Acategory = null;
            if (tb != null)
                Acategory = tb.Select(iwt => iwt);
            if ((Acategory == null || !Acategory.Any()) && itbl != null)
            {
                Acategory = itbl.Select(iwt => iwt);
            }
            return Acategory;
        }
        #endregion
        #region public Functions
        public System.Collections.Generic.List<string> GetListDate()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            var phones = db.levelafloatpoints;
            // Grouping by DatePint yields distinct date strings, ordered descending as text.
            var ADate = phones.GroupBy(p => new { p.DatePint }).OrderByDescending(grp => grp.Key.DatePint).Select(grp => grp.Key.DatePint).ToList();
            return ADate;

        }//Get List Date
        public System.Collections.Generic.List<ViewGPSPoint> GetPoints(long marketerID,string Date, string startTime, string endTime, bool LastPoint)
        {
            LinqDataBaseDataContext db;

            db = clsDAL.SetLinqTransaction();
            // Time bounds compare strings with CompareTo, so the order is textual; for example,
            // "08:30" falls between "08:00" and "09:00". A bound of "00:00" turns that bound off,
            // and a marketerID of 0 or less selects all marketers.
            var ilp = db.levelafloatpoints.Where(p =>
                (marketerID > 0 ? p.ID_Level == marketerID : true)
                && p.DatePint == Date
                /// اگر زمان شروع مشخص نبود ، فقط تاریخ را در نظر بگیر بدون زمان
                && (startTime.Trim() == "00:00" ? true : p.TimePint.CompareTo(startTime) >= 0)
                /// اگر زمان پایان مشخص نبود ، فقط تاریخ را در نظر بگیر بدون زمان
                && (endTime.Trim() == "00:00" ? true : p.TimePint.CompareTo(endTime) <= 0)
                );
            List<long> ListID = new List<long>();
            // For each ID_Level, keeps the highest ID as that marketer's latest point.
            if (LastPoint)
                ListID = (from lp in ilp
                          group lp by lp.ID_Level into grp
                          select grp.Max(z => z.ID)).ToList();
                        

            // An empty ListID, from LastPoint being false or from no matches, turns the ID filter
            // off. The inner join drops points whose ID_Level has no levelafloats row.
            var temp2 = (from p in ilp
                         where (ListID.Any() ? ListID.Contains(p.ID) : true)
                         join l in db.levelafloats
                              on p.ID_Level equals l.IDLevelAfloat
                         orderby p.TimePint
                         select new
                         {
                             p,
                             l
                         }).Select(h => new ViewGPSPoint()
                             {
                                 MarketerName = h.l.name,
                                 MarketerID = h.l.IDLevelAfloat,
                                 Lat = h.p.Lat,
                                 Lan = h.p.Lan,
                                 Provider = h.p.Provider,
                                 Accuracy = h.p.Accuracy,
                                 Distance = h.p.Distance,
                                 DatePint = h.p.DatePint,
                                 TimePint = h.p.TimePint,
                                 Speed = h.p.Speed
                             }).ToList();
            return temp2;

        }//Get Points
        #endregion

        public void RegistrationByIsNull(System.Data.Linq.Table<levelafloatpoint> tLevelAfloatPoint, EnOrderSendAs orderSendAs)
            {
                // Passes 0 as OldERegistrationBy, which is not the byte.MaxValue wildcard, so only
                // rows whose registrationBy matches enum value 0 are set to orderSendAs; IDs are
                // left as they are.
                Update(0,0,tLevelAfloatPoint, 0, orderSendAs);
            }

    }
}
