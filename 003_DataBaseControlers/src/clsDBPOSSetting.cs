/*
 * Stores and reads POS terminal settings as possetting rows. Insert and Delete queue work on
 * either a Table or an EntitySet, and use the Table when both are given. Update acts only on a
 * Table, and the caller commits all queued work. Enum settings are saved as bytes through
 * clsMath.val_byteEnum. Select reads through the given context or opens a new one when db is null,
 * while SelectView and Count always open their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;
using System.Data;

namespace DataBaseControlers
{
    public class clsDBPOSSetting
    {
        /// <summary>
        /// Returns the new row so the caller can keep a reference to it. When neither tb nor es is
        /// given, the row is returned without being queued anywhere.
        /// </summary>
        public possetting Insert(
            string POS_IP
            , string System_IP
            , Int64 POS_Code
            , string Name
            , string Com
            , int PortNO
            , EnTypePos POSType
            , EnPosTypeCommunication TypeCommunication
            , int Timeout
            , Table<possetting> tb = null
            , EntitySet<possetting> es = null
            )
        {
            var p = new possetting();
            p.Name = Name; p.Com = Com; p.PortNO = PortNO; p.POS_Code = POS_Code; p.POS_IP = POS_IP; p.System_IP = System_IP;
            p.Timeout = Timeout;
            p.Type = clsMath.val_byteEnum(POSType);
            p.TypeCommunication = clsMath.val_byteEnum(TypeCommunication);

            if (tb != null)
            { tb.InsertOnSubmit(p); }
            else if (es != null)
            { es.Add(p); }
            return p;
        }
        public void Update(
            int ID
            , string POS_IP = null
            , string System_IP = null
            , Int64? POS_Code = null
            , string Name = null
            , string Com = null
            , int? PortNO = null
            , EnTypePos POSType = EnTypePos.PAX_S80
            , EnPosTypeCommunication TypeCommunication = EnPosTypeCommunication.non
            , int? Timeout = null
            , Table<possetting> tb = null
            , EntitySet<possetting> es = null
            )
        {
            if (tb != null)
            {
                var query = from p in tb
                            where
                            ((ID == null) ? true : p.ID == ID)
                            select p;

                foreach (var p in query)
                {
                    // Type and TypeCommunication are written on every matched row. A caller that
                    // omits them therefore stores PAX_S80 and non.
                    p.Type = clsMath.val_byteEnum(POSType);
                    p.TypeCommunication = clsMath.val_byteEnum(TypeCommunication);

                    if (POS_IP != null) p.POS_IP = POS_IP;
                    if (System_IP != null) p.System_IP = System_IP;
                    // The nullable long is cast to decimal on write.
                    if (POS_Code != null) p.POS_Code = (decimal)POS_Code;
                    if (Name != null) p.Name = Name;
                    if (Com != null) p.Com= Com;
                    if (PortNO != null) p.PortNO= (int)PortNO;
                    if (Timeout != null) p.Timeout = (int)Timeout;
                }
            }
        }
        public void Delete(
            int? ID = null
            , Table<possetting> tb = null
            , EntitySet<possetting> es = null
            )
        {

            if (tb != null)
            {
                var query = from p in tb
                            where
                            ((ID == null) ? true : p.ID == ID)
                            select p;

                foreach (var p in query)
                {
                    tb.DeleteOnSubmit(p);
                }
            }
            else if (es != null)
            {
                // With ID null, every item in the EntitySet matches.
                var query = from p in es
                            where ((ID != null) ? p.ID == (Int32)ID : true)
                            select p;

                // Matches are removed one at a time, because removing items while enumerating the
                // set would fail. Count re-runs the query on each pass, so the loop ends once no
                // match remains.
                while (query.Count() > 0)
                {
                    es.Remove(query.First());
                }
            }

        }
        public List<possetting> Select(
            LinqDataBaseDataContext db = null
            , Int32 ID = 0
            , Int64 POS_Code = 0
            , string POS_IP = ""
            , string System_IP = ""
            )
        {
            // Zero and the empty string mean no filter on that field. Without db, a new context is
            // opened just for this read.
            var query = from p in (db ?? clsDAL.SetLinqTransaction(null, null, "")).possettings
                where (ID == 0 ? true : p.ID == ID)
                && (POS_Code == 0 ? true : p.POS_Code == POS_Code)
                && (POS_IP == "" ? true : p.POS_IP == POS_IP)
                && (System_IP == "" ? true : p.System_IP == System_IP)
                        select p;
            return query.ToList();
        }
        public List<clsViewPOSSetting> SelectView()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // An inner join to hesabs on code supplies onvan as POSCode_Name. Settings whose
            // POS_Code has no matching hesabs row are left out of the result.
            var query = from p in db.possettings
                        join h in db.hesabs on p.POS_Code equals h.code
                        select new
                        {
                            ID = p.ID,
                            Name = p.Name,
                            POS_Code = (Int64)p.POS_Code,
                            POS_IP = p.POS_IP,
                            POSCode_Name=h.onvan,
                            System_IP = p.System_IP,
                        };
            // The anonymous rows are fetched first, then copied into clsViewPOSSetting objects in
            // memory.
            return query.ToList().Select(p => new clsViewPOSSetting
            {
                ID=p.ID,
                Name=p.Name,
                POS_Code=p.POS_Code,
                POS_IP=p.POS_IP,
                POSCode_Name=p.POSCode_Name,
                System_IP=p.System_IP,

            }).ToList();
        }
        public int Count()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");
            // Selecting a constant per row lets Count return the number of possetting rows.
            var query = from p in db.possettings
                         select 1;
            return query.Count();
        }
    }
}
