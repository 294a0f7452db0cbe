using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class clsDBRooz
    {
        /// <summary>
        /// The account remain of every club customer (tel of type ClienteleClub with an account
        /// code): the account's title and web settings, and the sum of its voucher rows
        /// bedeh − bestan (0 when it has none), for the working table the BI assistants read.
        /// </summary>
        public List<ClsViewTempClienteleClubHesabRemainBI> SelectViewTempClienteleClubHesabRemainBI()
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            byte typeClub = clsMath.val_byteEnum(EnTypeTel.ClienteleClub);
            return (from t in db.tels
                    join h in db.hesabs on t.code equals (decimal?)h.code
                    where t.TypeTel == typeClub
                    select new ClsViewTempClienteleClubHesabRemainBI
                    {
                        CodeHesab = h.code,
                        OnvanHesab = h.onvan,
                        WebPayType = h.WebPayType,
                        WebReportStatus = h.WebReportStatus,
                        CustomerID = t.telId,
                        HesabRemain = db.roozs.Where(r => r.code == h.code).Sum(r => (decimal?)(r.bedeh - r.bestan)) ?? 0,
                        RecordID = h.RecordID
                    }).ToList();
        }
    }
}
