/*
 * Keeps customer records in accountdetails for a LINQ to SQL context the caller owns.
 * ExistsRecordID lets the caller choose between Insert and UpDate. Both of those copy the customer
 * fields through SetValues, so a new row and an overwritten row get the same columns set the same
 * way. Neither one saves anything: rows are queued or changed in the context, and the caller's
 * SubmitChanges writes them.
 */
using System;
using System.Data.Linq;
using System.Linq;
using Utilities;

namespace DataBaseControlers
{
    /// <summary>
    /// Controller of the customer details the assistants send (accountdetail): one row per
    /// customer record of an assistant, waiting for approval.
    /// </summary>
    public class clsDBAccountDetail
    {
        /// <summary>
        /// True when record RecordID of web-shop user WC_UserID is stored (a row with no user counts
        /// as user 0).
        /// </summary>
        public bool ExistsRecordID(Guid RecordID, long WC_UserID, LinqDataBaseDataContext db)
        {
            // The null-coalesce runs in SQL. With WC_UserID 0, a row whose WC_UserID is null or 0
            // matches. A row with user 5 matches only when 5 is passed.
            return db.accountdetails.Any(p => p.RecordID == RecordID && (p.WC_UserID ?? 0) == WC_UserID);
        }

        /// <summary>
        /// Queues a new customer record in accountdetails. Nothing is saved until the context is
        /// submitted.
        /// </summary>
        public accountdetail Insert(Guid RecordID, long? CustomerID, string CustomerName, string codeMeli, string CityCode, string Phone, string Mobile,
            string Email, string webSite, string Address, string Postcode, byte[] picture, string BirthDate, string MarriageDate, string SpouseBirthDate,
            string Bairn1BirthDate, string Bairn2BirthDate, string Bairn3BirthDate, string Bairn4BirthDate, string Bairn5BirthDate, string Bairn6BirthDate,
            EnAccountStatus AccountStatus, long? WC_UpdaterID, Table<accountdetail> accountdetails, EnOrderSendAs registrationBy = EnOrderSendAs.هیچکدام,
            long? TownShipID = null, double Lat = 0, double Lan = 0, string DatePint = "", string TimePint = "", string Provider = "",
            double Accuracy = 0, double Distance = 0, double Speed = 0, long? ID_Level1 = null)
        {
            // registrationBy and WC_UpdaterID are set only here and in UpDate, because SetValues
            // leaves them alone. The enum is stored as its byte value through
            // clsMath.val_byteEnum.
            accountdetail row = new accountdetail
            {
                RecordID = RecordID,
                registrationBy = clsMath.val_byteEnum(registrationBy),
                WC_UpdaterID = WC_UpdaterID
            };
            // This is the same copy step that UpDate uses, so both paths write the same set of
            // columns.
            SetValues(row, CustomerID, CustomerName, codeMeli, CityCode, Phone, Mobile, Email, webSite, Address, Postcode, picture, BirthDate, MarriageDate,
                SpouseBirthDate, Bairn1BirthDate, Bairn2BirthDate, Bairn3BirthDate, Bairn4BirthDate, Bairn5BirthDate, Bairn6BirthDate, AccountStatus,
                TownShipID, Lat, Lan, DatePint, TimePint, Provider, Accuracy, Distance, Speed, ID_Level1);
            // InsertOnSubmit only queues the row. It is returned so the caller can keep working
            // with it before the context is submitted.
            accountdetails.InsertOnSubmit(row);
            return row;
        }

        /// <summary>
        /// Writes the given values over customer record RecordID in accountdetails. Like the other
        /// order controllers, OldregistrationBy narrows the rows to those registered that way and
        /// registrationBy sets a new one; non leaves either open.
        /// </summary>
        public void UpDate(Guid RecordID, long? CustomerID, string CustomerName, string codeMeli, string CityCode, string Phone, string Mobile,
            string Email, string webSite, string Address, string Postcode, byte[] picture, string BirthDate, string MarriageDate, string SpouseBirthDate,
            string Bairn1BirthDate, string Bairn2BirthDate, string Bairn3BirthDate, string Bairn4BirthDate, string Bairn5BirthDate, string Bairn6BirthDate,
            EnAccountStatus AccountStatus, EnOrderSendAs OldregistrationBy, EnOrderSendAs registrationBy, long? TownshipID,
            double Lat = 0, double Lan = 0, string DatePint = "", string TimePint = "", string Provider = "", double Accuracy = 0, double Distance = 0,
            double Speed = 0, long? WC_UpdaterID = null, Table<accountdetail> accountdetails = null, long? ID_Level1 = null)
        {
            // The old registration is turned into its byte form once, before the query is built.
            // That lets the filter compare the column against a plain value.
            byte OldBy = clsMath.val_byteEnum(OldregistrationBy);
            // ToList reads the matching rows before any of them is edited. With OldregistrationBy
            // non, every row with this RecordID is overwritten. Otherwise only the rows whose
            // registrationBy equals OldBy are changed. If no row matches, nothing changes and no
            // error is raised.
            foreach (accountdetail row in accountdetails.Where(p => p.RecordID == RecordID && (OldregistrationBy == EnOrderSendAs.non || p.registrationBy == OldBy)).ToList())
            {
                SetValues(row, CustomerID, CustomerName, codeMeli, CityCode, Phone, Mobile, Email, webSite, Address, Postcode, picture, BirthDate, MarriageDate,
                    SpouseBirthDate, Bairn1BirthDate, Bairn2BirthDate, Bairn3BirthDate, Bairn4BirthDate, Bairn5BirthDate, Bairn6BirthDate, AccountStatus,
                    TownshipID, Lat, Lan, DatePint, TimePint, Provider, Accuracy, Distance, Speed, ID_Level1);
                // Passing non keeps each row's stored registrationBy.
                if (registrationBy != EnOrderSendAs.non) row.registrationBy = clsMath.val_byteEnum(registrationBy);
                // The updater is written on every matched row. When the caller leaves it out, the
                // stored updater is cleared to null.
                row.WC_UpdaterID = WC_UpdaterID;
            }
        }

        /// <summary>
        /// Writes every given value over the row, nulls included, so a null string clears its
        /// column. ID_Level1 is the only field that keeps its stored value when null is passed.
        /// </summary>
        private void SetValues(accountdetail row, long? CustomerID, string CustomerName, string codeMeli, string CityCode, string Phone, string Mobile,
            string Email, string webSite, string Address, string Postcode, byte[] picture, string BirthDate, string MarriageDate, string SpouseBirthDate,
            string Bairn1BirthDate, string Bairn2BirthDate, string Bairn3BirthDate, string Bairn4BirthDate, string Bairn5BirthDate, string Bairn6BirthDate,
            EnAccountStatus AccountStatus, long? TownshipID, double Lat, double Lan, string DatePint, string TimePint, string Provider, double Accuracy,
            double Distance, double Speed, long? ID_Level1)
        {
            row.CustomerID = CustomerID;
            row.CustomerName = CustomerName;
            row.codeMeli = codeMeli;
            row.CityCode = CityCode;
            row.Phone = Phone;
            row.Mobile = Mobile;
            row.Email = Email;
            row.webSite = webSite;
            row.Address = Address;
            row.Postcode = Postcode;
            // The byte array is wrapped in the LINQ Binary type that the column uses. A null
            // picture clears the column.
            row.picture = picture == null ? null : new Binary(picture);
            row.BirthDate = BirthDate;
            row.MarriageDate = MarriageDate;
            row.SpouseBirthDate = SpouseBirthDate;
            row.Bairn1BirthDate = Bairn1BirthDate;
            row.Bairn2BirthDate = Bairn2BirthDate;
            row.Bairn3BirthDate = Bairn3BirthDate;
            row.Bairn4BirthDate = Bairn4BirthDate;
            row.Bairn5BirthDate = Bairn5BirthDate;
            row.Bairn6BirthDate = Bairn6BirthDate;
            // The status enum is stored as its byte value.
            row.AccountStatus = clsMath.val_byteEnum(AccountStatus);
            row.TownshipID = TownshipID;
            row.Lat = Lat;
            row.Lan = Lan;
            row.DatePint = DatePint;
            row.TimePint = TimePint;
            row.Provider = Provider;
            row.Accuracy = Accuracy;
            row.Distance = Distance;
            row.Speed = Speed;
            // An update that gives no level keeps the row's current ID_Level1. On insert the
            // column keeps the value the new object already holds.
            if (ID_Level1 != null) row.ID_Level1 = ID_Level1;
        }
    }
}
