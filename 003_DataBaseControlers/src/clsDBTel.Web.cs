using System;
using System.Linq;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// دفتر تلفن: شخص تازه و تغییر نوع شخص، برای مشترکینی که دستیار وب می فرستد
    /// </summary>
    public partial class clsDBTel
    {
        /// <summary>
        /// ردیف شخص تازه دفتر تلفن با رویداد pTTMPCode؛ pID شناسه آن است (صفر: هنگام ثبت حساب داده می شود).
        /// سقف اعتبار خالی صفر است؛ یادداشت (mem) تنها با UpdateDescription نوشته می شود. با ptblTel در آن جدول افزوده می شود
        /// </summary>
        public tel AddTel(long pTTMPCode, long pID, string pName, string pAddress, decimal? pCreditLimit, byte pBlock, string pEmail, string pFormSite,
            string pOfficeNo, string pCodeMeli, string pPostCode, string pMarks, decimal pDebit, EnTypeTel ptypeTel, Guid pguidTelID, long? pTownshipID,
            Table<tel> ptblTel, bool UpdateDescription, long? WC_UserID, int? WC_GroupID, long? WC_UpdaterID)
        {
            tel newTel = new tel()
            {
                telId = pID,
                name = pName,
                mem = UpdateDescription ? pMarks : string.Empty,
                Address = pAddress,
                Etebar = pCreditLimit ?? 0,
                Block = pBlock,
                Email = pEmail,
                webSite = pFormSite,
                OfficeNo = pOfficeNo,
                codeMeli = pCodeMeli,
                codePosti = pPostCode,
                EnName = string.Empty,
                codeAgh = string.Empty,
                Debit = pDebit,
                TypeTel = (byte)ptypeTel,
                RecordID = pguidTelID,
                Township_ID = pTownshipID,
                ID_WC = WC_UserID,
                ClienteleClubGroupID = WC_GroupID,
                WC_UpdaterID = WC_UpdaterID,
                Event_ID = pTTMPCode
            };
            if (ptblTel != null)
                ptblTel.InsertOnSubmit(newTel);
            return newTel;
        }

        /// <summary>
        /// نوع شخص pTelID را ptypeTel و گروه باشگاه آن را ImportCode می کند، با رویداد pTTMPCode
        /// </summary>
        public void UpDate(long pTTMPCode, long pTelID, EnTypeTel ptypeTel, int ImportCode, LinqDataBaseDataContext _LinqDataBaseDataContext)
        {
            foreach (tel row in _LinqDataBaseDataContext.tels.Where(p => p.telId == pTelID))
            {
                row.TypeTel = (byte)ptypeTel;
                row.ClienteleClubGroupID = ImportCode;
                row.Event_ID = pTTMPCode;
            }
        }
    }
}
