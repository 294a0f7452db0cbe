/*
 * Holds header values with no logic of its own. Several values come in pairs, a raw field beside a
 * display string: DateTimeCreate with PersianDateTimeCreate, DataTimeSend with
 * PersianDataTimeSend, and each byte code TaxBillPattern, TaxBillSubject and TaxBillType with its
 * Name string. Nothing here keeps a pair consistent, so whoever fills the object must set both
 * halves.
 */
using System;


namespace DataBaseControlers.Class.F_Factor.View
{
    public class clsViewFactorHeaderGovTaxePrint
    {
        #region ------------- Property(ies)

        #region ---- مدل سلسله فاکتور دارای مالیات
        public decimal TaxeSerial { get; set; }
        #endregion -------

        #region ----تاریخ قبض باشماره مالیاتی در آن برای قبوضی که از آن تاریخ تهیه شده اند
        public string DateFactor { get; set; }
        #endregion -------

        #region ---- رشته تاریخ و زمان ایجاد قبض در پایگاه داده
        public DateTime DateTimeCreate { get; set; }

        public string PersianDateTimeCreate { get; set; }
        #endregion -------

        #region ---- رشته تاریخ و زمان ارسال قبض
        /// <summary>
        /// Nullable, unlike DateTimeCreate, so code reading it must handle a missing value before
        /// formatting PersianDataTimeSend.
        /// </summary>
        public DateTime? DataTimeSend { get; set; }

        public string PersianDataTimeSend { get; set; }
        #endregion -------

        #region ---- شماره یکتای مالیاتی
        public string TaxBillID { get; set; }
        #endregion -------
             
        #region ---- شماره یکتای قبض اصلاح شونده
        public string TaxBillParentID { get; set; }
        #endregion -------
                   
        #region ---- الگوي محاسبه قبض مالياتي
        public byte TaxBillPattern { get; set; }

        public string TaxBillPatternName { get; set; }
        #endregion -------
         
        #region --موضوع قبض مالیاتی
        public byte TaxBillSubject { get; set; }

        public string TaxBillSubjectName { get; set; }

        #endregion -------
         
        #region ---- نوع فاکتور مالیاتی
        public byte TaxBillType { get; set; }

        public string TaxBillTypeName { get; set; }
        #endregion -------

        #endregion -------
    }
}
