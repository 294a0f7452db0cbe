/*
 * Stores and reads the rows of the factorheadergovtax table, where each row records one submission
 * of a factor (keyed by kh_for and factor) with its tax bill IDs, status, type, subject, pattern
 * and serial. Writes are mostly raw SQL strings built by concatenation and run through
 * clsDAL._DoCommand; Insert can instead queue a LINQ entity on a Table the caller supplies. Reads
 * use LINQ to SQL contexts from clsDAL and filter with GetExpression. Rows form chains through
 * ParentFactorHeaderGovTaxID, and several queries keep only the rows that no other row names as
 * its parent. Display names and Persian dates are filled in on each item after the list has been
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;
using Utilities;
using DataBaseControlers.Class.F_TaxStuff;
using DataBaseControlers.Class.F_Factor.View;
using DataBaseControlers.Class;


namespace DataBaseControlers.Class.F_Factor.F_FactorHeaderGovTax
{
    public class clsDBFactorHeaderGovTax
    {
        #region Select
        
        /// <summary>
        /// Offset that copyIDToTaxeSerial adds to a row's ID to make its serial, so a row with ID
        /// 57 gets TaxeSerial 1000000057.
        /// </summary>
        public readonly int Def_ID = 1000000000;
        #region GetExpression
        /// <summary>
        /// A zero argument means "don't filter on this column", so GetExpression(0, 5, 0) matches
        /// every row with kh_for 5 and GetExpression() matches every row. It returns a Func rather
        /// than an Expression, so Where(expression) on a Table binds to the in-memory
        /// Enumerable.Where, which filters rows after they are read.
        /// </summary>
        public Func<factorheadergovtax, bool> GetExpression(decimal ID = 0, decimal kh_for = 0, decimal factor = 0)
        {
            // p.ID is cast to Decimal so it can be compared with the decimal ID argument.
            return p =>
                ((ID == 0) || ((Decimal)p.ID == ID))
                && ((kh_for == 0) || (p.kh_for == kh_for))
                && ((factor == 0) || (p.factor == factor));
        }
        #endregion
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside the N'...' literal it is placed in;
        /// for example O'Neil becomes O''Neil. A null result concatenates as an empty string, so
        /// the column receives N''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Insert
        /// <summary>
        /// Has two paths. With tb, the entity is only queued by InsertOnSubmit, and nothing is
        /// written until the caller submits that DataContext. Without tb, an INSERT runs at once
        /// through clsDAL. Both paths store a parent ID of 0 as NULL and start the six TaxBill text
        /// fields as empty strings. Enum values are stored through clsMath.val_byteEnum.
        /// </summary>
        public void Insert(int? ParentFactorHeaderGovTaxID, decimal kh_for
            , decimal factor, EnGovTaxType EGovTaxType, EnGovTaxFactorState EGovTaxFactorState,
            EnGovTaxSubject EGovTaxSubject, EnGovTaxPattern EGovTaxPattern, int EGovTaxSendDescription
            , string TaxBillParentID, string CustomDateTime
            , EnGovTaxInsr EGovTaxInsr, string insrDateTime, Table<factorheadergovtax> tb = null)
        {
            if (tb != null)
            {
                factorheadergovtax fscha = new factorheadergovtax();
                // A parent ID of 0 is treated the same as no parent.
                fscha.ParentFactorHeaderGovTaxID = ParentFactorHeaderGovTaxID == 0 ? null : ParentFactorHeaderGovTaxID;
                fscha.kh_for = kh_for;
                fscha.factor = factor;
                // These response fields start empty and are later overwritten by code that records
                // the reply for this submission.
                fscha.TaxBillID = string.Empty;
                fscha.TaxBillReferenceNumber = string.Empty;
                fscha.TaxBillUID = string.Empty;
                fscha.TaxBillPacketType = string.Empty;
                fscha.TaxBillStatus = string.Empty;
                fscha.TaxBillInquiryDate = string.Empty;
                fscha.TaxBillPattern = clsMath.val_byteEnum(EGovTaxPattern);
                fscha.TaxBillSubject = clsMath.val_byteEnum(EGovTaxSubject);
                fscha.TaxBillType = clsMath.val_byteEnum(EGovTaxType);
                fscha.TaxBillSendState = clsMath.val_byteEnum(EGovTaxFactorState);
                fscha.SendDescription = ((byte)EGovTaxSendDescription);
                fscha.TaxBillParentID = TaxBillParentID;
                fscha.CustomDateTime = CustomDateTime;
                fscha.insr = clsMath.val_byteEnum(EGovTaxInsr);
                fscha.insrDateTime = insrDateTime;
                tb.InsertOnSubmit(fscha);
            }
            else
            {
                // Each column in this list must line up with its value in VALUES: numbers and enum
                // values are written unquoted, and text goes inside N'' literals after SqlText.
                // TaxBillSendState comes before TaxBillType here, so a change to one list needs
                // the matching change to the other.
                String Str = @"INSERT INTO [dbo].[factorheadergovtax](
                                [ParentFactorHeaderGovTaxID]
                               ,[kh_for]
                               ,[factor]
                               ,[TaxBillSendState]
                               ,[TaxBillType]
                               ,[TaxBillSubject]
                               ,[TaxBillPattern]
                               ,[TaxBillID]
                               ,[TaxBillReferenceNumber]
                               ,[TaxBillUID]
                               ,[TaxBillPacketType]
                               ,[TaxBillStatus]
                               ,[TaxBillInquiryDate]
                               ,[SendDescription]
                               ,[TaxBillParentID]
                               ,[CustomDateTime]
                               ,[insr]
                                ,[insrDateTime]
                                 )
                         VALUES( " + ((ParentFactorHeaderGovTaxID == 0 || ParentFactorHeaderGovTaxID == null) ? "Null" : ParentFactorHeaderGovTaxID == null ? "Null" : ParentFactorHeaderGovTaxID.ToString())
                               + "," + kh_for
                               + "," + factor
                               + "," + clsMath.val_byteEnum(EGovTaxFactorState)
                               + "," + clsMath.val_byteEnum(EGovTaxType)
                               + "," + clsMath.val_byteEnum(EGovTaxSubject)
                               + "," + clsMath.val_byteEnum(EGovTaxPattern) + @",N'"
                               + string.Empty + @"',N'"
                               + string.Empty + @"',N'"
                               + string.Empty + @"',N'"
                               + string.Empty + @"',N'"
                               + string.Empty + @"',N'"
                               + string.Empty + @"',"
                               + EGovTaxSendDescription + @",N'"
                               + SqlText(TaxBillParentID) + @"',N'"
                               + SqlText(CustomDateTime) + @"',"
                               + clsMath.val_byteEnum(EGovTaxInsr) + @",N'"
                               + SqlText(insrDateTime) + @"')";

                // Runs on its own, outside any DataContext the caller may have open.
                clsDAL._DoCommand(Str);
            }
        }
        #endregion
        #region Update
        /// <summary>
        /// Changes only the send state of the one row with this ID. The enum goes through
        /// val_intEnum here, while Insert uses val_byteEnum.
        /// </summary>
        public void UpdateFactorState(int FactorHeaderGovTaxID, EnGovTaxFactorState EGovTaxFactorState)
        {
            string DBStr = @"Update [dbo].[factorheadergovtax] 
                           SET [TaxBillSendState] = " + clsMath.val_intEnum(EGovTaxFactorState) + @" where  ID= " + FactorHeaderGovTaxID;
            clsDAL._DoCommand(DBStr);

        }
        /// <summary>
        /// Replaces the TaxBillParentID text of the row with this ID; quotes in the text are
        /// escaped by SqlText.
        /// </summary>
        public void UpdateTaxBillParentID(int FactorHeaderGovTaxID, string TaxBillParentID)
        {
            string DBStr = @"Update [dbo].[factorheadergovtax] 
                           SET [TaxBillParentID] = N'" + SqlText(TaxBillParentID) + @"' where  ID= " + FactorHeaderGovTaxID;
            clsDAL._DoCommand(DBStr);

        }
        /// <summary>
        /// Renumbers only the row of this factor (kh_for and factor) whose serial still equals
        /// oldTaxeSerial. If that old value no longer matches, no row changes.
        /// </summary>
        public void UpdateTaxeSerial(decimal oldTaxeSerial , long TaxeSerial , decimal kh_for, decimal factor)
        {
            string DBStr = @"Update [dbo].[factorheadergovtax] 
                           SET [TaxeSerial] = " + TaxeSerial + @" where [TaxeSerial] = " + oldTaxeSerial + @" And [kh_for] = " + kh_for + @" And  [factor] = " + factor;
            clsDAL._DoCommand(DBStr);
        }
        /// <summary>
        /// Checks whether a serial is already used by a different factor. The scalar is the serial
        /// itself when some row with another kh_for/factor pair holds it. For example, asking from
        /// factor (5,13) about a serial held by factor (5,12) returns that serial. The rows of the
        /// asking factor are excluded, so its own serial is not counted.
        /// </summary>
        public long ExistTaxeSerial(decimal  kh_for, decimal factor, long TaxeSerial)
        {
            object result = null;
            string DBStr = @" select TaxeSerial from [dbo].[factorheadergovtax]  where [TaxeSerial] = " + TaxeSerial + @" And Not ([kh_for] = " + kh_for + @" And  [factor] = " + factor + @")";
            clsDAL._DoScalar(ref result, DBStr);
            return clsMath.val_long(result);
        }
        /// <summary>
        /// Partial update: each argument left at its default (0, the هیچکدام enum member, or a null
        /// parent) is left out of SET, so the column keeps its stored value.
        /// </summary>
        public void Update(int ID, long? ParentFactorHeaderGovTaxID, decimal kh_for = 0, decimal factor = 0, EnGovTaxType EGovTaxType = EnGovTaxType.هیچکدام, EnGovTaxFactorState EGovTaxFactorState = EnGovTaxFactorState.هیچکدام, EnGovTaxSubject EGovTaxSubject = EnGovTaxSubject.هیچکدام, EnGovTaxPattern EGovTaxPattern = EnGovTaxPattern.هیچکدام)
        {

            string Str = "update [dbo].[factorheadergovtax] SET ";
            // Every piece starts with a comma, so the pieces can be joined in any combination. The
            // first comma is removed below.
            string Fields = (kh_for > 0 ? ",[kh_for] = " + kh_for : "") +
                (factor > 0 ? ",[factor] = " + factor : "") +
                (EGovTaxFactorState != EnGovTaxFactorState.هیچکدام ? ",[TaxBillSendState] = " + clsMath.val_intEnum(EGovTaxFactorState) : "") +
                (EGovTaxType != EnGovTaxType.هیچکدام ? ",[TaxBillType] = " + clsMath.val_intEnum(EGovTaxType) : "") +
                (EGovTaxSubject != EnGovTaxSubject.هیچکدام ? ",[TaxBillSubject] = " + clsMath.val_intEnum(EGovTaxSubject) : "") +
                (EGovTaxPattern != EnGovTaxPattern.هیچکدام ? ",[TaxBillPattern] = " + clsMath.val_intEnum(EGovTaxPattern) : "") +
                (ParentFactorHeaderGovTaxID != null ? ",[ParentFactorHeaderGovTaxID] = " + clsMath.val_intEnum(ParentFactorHeaderGovTaxID) : "");

            // For kh_for 5 and a send state, Fields is ",[kh_for] = 5,[TaxBillSendState] = n", and
            // Remove(0,1) turns it into "[kh_for] = 5,[TaxBillSendState] = n" before the where
            // clause is added.
            Str = @"   " + Str + (Fields.Length > 0 ? Fields.Remove(0, 1) : Fields) + @" where  ID= " + ID;
            clsDAL._DoCommand(Str);

        }

        /// <summary>
        /// Gives every row whose TaxeSerial is 0 the serial ID + Def_ID. Rows that already have a
        /// serial are skipped, so running this again changes nothing.
        /// </summary>
        public void copyIDToTaxeSerial()
        {
            string DBStr = @"Update [dbo].[factorheadergovtax] 
                           SET [TaxeSerial] = (ID+ " + Def_ID + @") where  [TaxeSerial]=0 ";
            clsDAL._DoCommand(DBStr);

        }
        #endregion
        #region Delete
        public void Delete(int ID)
        {

        }
        #endregion

        /// <summary>
        /// Builds the report rows for factors matched by clsDBFactorHeader.GetExpression, using a
        /// context without a transaction for the year given by SalMali. Each factor header is
        /// joined to its tax rows whose status equals SUCCESS (case-insensitive) and that are not
        /// the parent of any other row. It is then joined to its factor lines, to titles for the
        /// name of kh_for, and to viewhesabs for the title of code_kf.
        /// </summary>
        public List<clsViewGovTaxReport> SelectListViewFactorHeaderGovTaxe(decimal kh_for, decimal factor,string SalMali)
        {
            var db = clsDAL.SetLinqWithoutTransaction(SalMali);
            var expression = new clsDBFactorHeader().GetExpression(0, kh_for, factor);
            var q1 = db.factorheaders.Where(expression);

            var q2 = db.factorheadergovtaxes;
            var q3 =
                from fh in q1
                join fhg in q2.Where(p => db.factorheadergovtaxes.Where(z => z.ParentFactorHeaderGovTaxID.HasValue == true).Select(z => z.ParentFactorHeaderGovTaxID).Contains(p.ID) == false
                    && p.TaxBillStatus.ToLower().Equals(Utilities.EnGovTaxTaxBillStatus.SUCCESS.ToString().ToLower())
                    ) on new
                {
                    // Cast to decimal? because both anonymous types in a join must have the same
                    // property types, and the fields on the tax-row side are nullable.
                    kh_for = (decimal?)fh.kh_for,
                    factor = (decimal?)fh.factor
                } equals new
                {
                    kh_for = fhg.kh_for,
                    factor = fhg.factor
                }
                select new
                {
                    fh,
                    fhg
                } into a
                join f in (from p in db.factors
                           group p by new
                           {
                               p.kh_for,
                               p.factor1,
                               p.code_kf
                           } into grp
                           select new
                           {
                               grp.Key.code_kf,
                               factor = grp.Key.factor1,
                               grp.Key.kh_for
                           }) on new
                {
                    kh_for = a.fh.kh_for,
                    factor = a.fh.factor
                } equals new
                {
                    kh_for = f.kh_for,
                    factor = f.factor
                }
                join t in db.titles on a.fh.kh_for equals t.Code
                join VH in db.viewhesabs on f.code_kf equals VH.code
                where db.factorheadergovtaxes.Where(z => z.ParentFactorHeaderGovTaxID.HasValue == true).Select(z => z.ParentFactorHeaderGovTaxID).Contains(a.fhg.ID) == false
                select new clsViewGovTaxReport
                {
                    Code_kf = f.code_kf,
                    Date = a.fh.date,
                    factor = a.fh.factor,
                    kh_for = a.fh.kh_for,
                    TaxBillSendState = a.fhg.TaxBillSendState,
                    Namekh_for = t.Name,
                    OnvanCode_kf = VH.onvan,
                    TaxBillInquiryData = a.fhg.TaxBillInquiryDate,
                    TaxBillReferenceNumber = a.fhg.TaxBillReferenceNumber,
                    TaxBillStatus = a.fhg.TaxBillStatus,
                    TaxBillUID = a.fhg.TaxBillUID,
                    TaxBillPacketType = a.fhg.TaxBillPacketType,
                    Taxid = a.fhg.TaxBillID,
                    DataTimeSend = a.fhg.DataTimeSend,
                    FactorHeaderGovTaxeID = a.fhg.ID,
                    TaxeSerial = a.fhg.TaxeSerial,
                    TaxBillSubject = a.fhg.TaxBillSubject,
                    TaxBillPattern = a.fhg.TaxBillPattern
                }
                   ;


            // Sorted by tax row ID, so the report follows the order in which rows were inserted.
            List<clsViewGovTaxReport> lst = q3.OrderBy(a => a.FactorHeaderGovTaxeID).ToList();
            foreach (clsViewGovTaxReport item in lst)
            {
                // Status text is upper-cased before the enum lookup, because the stored status is
                // compared without regard to case. Send date and time stay empty strings when
                // DataTimeSend is null; otherwise the date uses the calendar set in
                // clsCnf.___ECalendarType.
                item.StrTaxBillStatus = ClsUtEnum.GetNameBillStatus(ClsUtEnum.GetEnGovTaxTaxBillStatus(item.TaxBillStatus.ToUpper()));
                item.DataSend = item.DataTimeSend.HasValue == false ? "" : clsUtDateTime.GetPersianDate(clsCnf.___ECalendarType, (DateTime)item.DataTimeSend);
                item.TimeSend = item.DataTimeSend.HasValue == false ? "" : clsUtDateTime.GetCurrPersianTime((DateTime)item.DataTimeSend);
                item.strTaxBillSubject = clsFenvoTia.GetNameESetrr((EnGovTaxSubject)item.TaxBillSubject);
                item.strTaxBillPattern = clsFenvoTia.GetNameESetrr((EnGovTaxPattern)item.TaxBillPattern);
            }

            return lst;
        }

        #region select list Taxes
        /// <summary>
        /// Walks a chain upward: each pass loads the first row that matches the current ID (with
        /// the kh_for and factor filters still applied), adds it, then moves to its parent. The
        /// walk stops when no row matches or the row has no parent. For example, starting at 30
        /// with parent 12, where 12 has no parent, collects 30 and 12 and returns them as [12, 30].
        /// A parent with a different kh_for or factor does not pass the filter, so the walk ends
        /// there.
        /// </summary>
        public List<clsViewFactorHeaderGovTaxe> SelectListViewFactorHeaderGovTaxe(Decimal ID, decimal kh_for, decimal factor)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null);
            List<clsViewFactorHeaderGovTaxe> model = new List<clsViewFactorHeaderGovTaxe>();
            clsViewFactorHeaderGovTaxe view;

            while (true)
            {
                // With ID 0 the filter matches any row of the factor, so the walk starts at
                // whichever row FirstOrDefault returns.
                var expression = GetExpression(ID, kh_for, factor);
                var selectTaxe = from p in db.factorheadergovtaxes.Where(expression)
                                 join t in db.titles on p.kh_for equals t.Code
                                 select new clsViewFactorHeaderGovTaxe
                                 {
                                     ID = p.ID,
                                     TaxeSerial = p.TaxeSerial,
                                     kh_for = p.kh_for,
                                     NameKh_for = t.Name,
                                     factor = p.factor,
                                     DataTimeSend = p.DataTimeSend,
                                     TaxBillID = p.TaxBillID,
                                     TaxBillReferenceNumber = p.TaxBillReferenceNumber,
                                     TaxBillUID = p.TaxBillUID,
                                     TaxBillPacketType = p.TaxBillPacketType,
                                     TaxBillPattern = p.TaxBillPattern,
                                     TaxBillSendState = p.TaxBillSendState,
                                     TaxBillStatus = p.TaxBillStatus,
                                     TaxBillSubject = p.TaxBillSubject,
                                     TaxBillType = p.TaxBillType,
                                     TaxBillInquiryDate = p.TaxBillInquiryDate,
                                     ParentFactorHeaderGovTaxID = p.ParentFactorHeaderGovTaxID,
                                     SendDescription = p.SendDescription,
                                     TaxBillParentID = p.TaxBillParentID,
                                     ParentTaxBillID = p.ParentFactorHeaderGovTaxID.HasValue ? p.factorheadergovtax1.TaxBillID : string.Empty,
                                     ParentTaxBillParentID = p.ParentFactorHeaderGovTaxID.HasValue ? p.factorheadergovtax1.TaxBillParentID : string.Empty,
                                     ParentTaxBillStatus = p.ParentFactorHeaderGovTaxID.HasValue ? p.factorheadergovtax1.TaxBillStatus : string.Empty,
                                     Insr = p.insr,
                                     InsrDateTime = p.insrDateTime

                                 };
                view = selectTaxe.FirstOrDefault();
                if (view != null && view.ID > 0)
                {
                    model.Add(view);
                    if (view.ParentFactorHeaderGovTaxID != null)
                        ID = (Decimal)view.ParentFactorHeaderGovTaxID;
                    else ID = 0;
                }
                else ID = 0;

                if (ID == 0) { break; }

            };

            // Sorted ascending by ID after the walk, which gathered the rows child-first.
            model = model.OrderBy(z => z.ID).ToList();

            foreach (clsViewFactorHeaderGovTaxe item in model)
            {
                item.StrTaxBillStatus = ClsUtEnum.GetNameBillStatus(ClsUtEnum.GetEnGovTaxTaxBillStatus(item.TaxBillStatus.ToUpper()));
                item.StrTaxBillSubject = clsFenvoTia.GetNameESetrr((EnGovTaxSubject)item.TaxBillSubject);
                // Insurance text is filled in only when Insr is positive; 0 gives an empty string.
                item.StrInsr = item.Insr > 0 ? clsFenvoTia.GetNameESetrr((EnGovTaxInsr)item.Insr) : string.Empty;
            }

            return model;
        }

        /// <summary>
        /// Loads the first row matching GetExpression, along with its parent's bill fields. When
        /// nothing matches it returns a new empty view object rather than null, so callers should
        /// check ID. Insr is not mapped in this projection.
        /// </summary>
        public clsViewFactorHeaderGovTaxe SelecViewFactorHeaderGovTaxe(Decimal ID, decimal kh_for, decimal factor)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null);
            var expression = GetExpression(ID, kh_for, factor);
            var selectTaxe = (from p in db.factorheadergovtaxes.Where(expression)
                              join t in db.titles on p.kh_for equals t.Code
                              select new clsViewFactorHeaderGovTaxe
                              {
                                  ID = p.ID,
                                  TaxeSerial = p.TaxeSerial,
                                  kh_for = p.kh_for,
                                  NameKh_for = t.Name,
                                  factor = p.factor,
                                  DataTimeSend = p.DataTimeSend,
                                  TaxBillID = p.TaxBillID,
                                  TaxBillReferenceNumber = p.TaxBillReferenceNumber,
                                  TaxBillUID = p.TaxBillUID,
                                  TaxBillPacketType = p.TaxBillPacketType,
                                  TaxBillPattern = p.TaxBillPattern,
                                  TaxBillSendState = p.TaxBillSendState,
                                  TaxBillStatus = p.TaxBillStatus,
                                  TaxBillSubject = p.TaxBillSubject,
                                  TaxBillType = p.TaxBillType,
                                  TaxBillInquiryDate = p.TaxBillInquiryDate,
                                  ParentFactorHeaderGovTaxID = p.ParentFactorHeaderGovTaxID,
                                  SendDescription = p.SendDescription,
                                  TaxBillParentID = p.TaxBillParentID,
                                  ParentTaxBillID = p.ParentFactorHeaderGovTaxID.HasValue ? p.factorheadergovtax1.TaxBillID : string.Empty,
                                  ParentTaxBillParentID = p.ParentFactorHeaderGovTaxID.HasValue ? p.factorheadergovtax1.TaxBillParentID : string.Empty,
                                  ParentTaxBillStatus = p.ParentFactorHeaderGovTaxID.HasValue ? p.factorheadergovtax1.TaxBillStatus : string.Empty

                              }).FirstOrDefault();
            clsViewFactorHeaderGovTaxe modview = new clsViewFactorHeaderGovTaxe();

            if (selectTaxe != null)
            {
                modview = selectTaxe;
                modview.StrTaxBillStatus
                    = ClsUtEnum.GetNameBillStatus(ClsUtEnum.GetEnGovTaxTaxBillStatus(modview.TaxBillStatus.ToUpper()));
                modview.StrTaxBillSubject = clsFenvoTia.GetNameESetrr((EnGovTaxSubject)modview.TaxBillSubject);
            }
            return modview;
        }
        #endregion

        /// <summary>
        /// Print rows for one factor, holding only the last row of each chain. TaxBillParentID here
        /// holds the parent row's TaxBillID, not this row's own TaxBillParentID column.
        /// </summary>
        public List<clsViewFactorHeaderGovTaxePrint> SelectViewFactorHeaderGovTaxePrint(decimal kh_for, decimal factor)
        {
            var expression = GetExpression(0, kh_for, factor);
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null);

            List<clsViewFactorHeaderGovTaxePrint> model = (from p in (from p in db.factorheadergovtaxes.Where(expression)
                                                                      where (db.factorheadergovtaxes.Where(z => z.ParentFactorHeaderGovTaxID.HasValue == true).Select(z => z.ParentFactorHeaderGovTaxID).Contains(p.ID) == false)

                                                                      select p)
                                                           select new clsViewFactorHeaderGovTaxePrint
                                                           {
                                                               TaxeSerial = p.TaxeSerial,
                                                               DateFactor = p.factorheader.date,
                                                               DateTimeCreate = p.factorheader.DataTimeCreate,
                                                               DataTimeSend = p.DataTimeSend,
                                                               TaxBillID = p.TaxBillID,
                                                               TaxBillParentID = p.factorheadergovtax1 != null ? p.factorheadergovtax1.TaxBillID : string.Empty,
                                                               TaxBillPattern = p.TaxBillPattern,
                                                               TaxBillSubject = p.TaxBillSubject,
                                                               TaxBillType = p.TaxBillType
                                                           }).ToList();

            foreach (clsViewFactorHeaderGovTaxePrint v in model)
            {
                v.TaxBillPatternName = clsFenvoTia.GetNameESetrr((EnGovTaxPattern)v.TaxBillPattern);
                v.TaxBillSubjectName = clsFenvoTia.GetNameESetrr((EnGovTaxSubject)v.TaxBillSubject);
                v.TaxBillTypeName = clsFenvoTia.GetNameESetrr((EnGovTaxType)v.TaxBillType);
                if (v.DataTimeSend.HasValue)
                    v.PersianDataTimeSend = clsUtDateTime.GetPersianDate(clsCnf.___ECalendarType, (DateTime)v.DataTimeSend);
                // The creation time is rebuilt from the factor's Shamsi date string plus the time
                // of day of the stored DataTimeCreate. If any factor date is invalid,
                // ShamsiToMiladi throws and the whole list fails.
                v.DateTimeCreate = ShamsiToMiladi(v.DateFactor, v.DateTimeCreate);
                v.PersianDateTimeCreate = clsUtDateTime.GetPersianDate(clsCnf.___ECalendarType, (DateTime)v.DateTimeCreate);
            }


            return model;
        }

        /// <summary>
        /// Needs a non-null time and a date string exactly 10 characters long; otherwise it throws
        /// NotImplementedException. Only the time of day of datetime is kept and combined with the
        /// converted date.
        /// </summary>
        private DateTime ShamsiToMiladi(string DateFactor, DateTime? datetime)
        {
            if (datetime==null ||  string.IsNullOrEmpty(DateFactor) || DateFactor.Length!=10)
                 throw new NotImplementedException("Date Factor is not valid " );
            return clsUtDateTime.ShamsiToMiladi(DateFactor, datetime.Value.TimeOfDay);
        }

        /// <summary>
        /// Chooses which ID to keep as the parent bill ID, comparing the status without regard to
        /// case. Received, FAILED and PaymentSettlement keep the given TaxBillParentID, and SUCCESS
        /// takes Billid. Any other status keeps TaxBillParentID only when isReturn is true, and
        /// gives an empty string otherwise. A null TaxBillStatus throws NullReferenceException at
        /// ToLower.
        /// </summary>
        public string SetTaxBillParentID(string TaxBillStatus,string Billid , string TaxBillParentID,bool isReturn)
        {
            string TaxBillParentID_ = string.Empty;
         
      if (TaxBillStatus.ToLower().Equals(Utilities.EnGovTaxTaxBillStatus.Received.ToString().ToLower())
      ||TaxBillStatus.ToLower().Equals(Utilities.EnGovTaxTaxBillStatus.FAILED.ToString().ToLower())
      || TaxBillStatus.ToLower().Equals(Utilities.EnGovTaxTaxBillStatus.PaymentSettlement.ToString().ToLower())
      )
                TaxBillParentID_ = TaxBillParentID;
            else  if (TaxBillStatus.ToLower().Equals(Utilities.EnGovTaxTaxBillStatus.SUCCESS.ToString().ToLower()))
                TaxBillParentID_ = Billid;
            else if (isReturn)
                TaxBillParentID_ = TaxBillParentID;
            return TaxBillParentID_;
          

        }

        /// <summary>
        /// Returns the rows of this factor that have a non-empty status other than FAILED. An empty
        /// list means the factor has no submission in that state, so callers can use Count to
        /// decide whether it was already sent.
        /// </summary>
        public List<factorheadergovtax> CheckFactorSendToGovTax(decimal kh_for, decimal factor)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null);

            List<factorheadergovtax> model =
                db.factorheadergovtaxes.Where(p => p.kh_for.Equals(kh_for)
                && p.factor.Equals(factor)
                && p.TaxBillStatus.ToLower().Equals(Utilities.EnGovTaxTaxBillStatus.FAILED.ToString().ToLower()) == false
                && p.TaxBillStatus.Length > 0).ToList();
            return model;
        }

        /// <summary>
        /// Returns every row whose TaxBillID equals the given value. This can be several rows, and
        /// it is empty when none match.
        /// </summary>
        public List<factorheadergovtax> GetListFactorHeaderGovTaxe(string TaxBillID)
        {
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null);

            List<factorheadergovtax> model =
                db.factorheadergovtaxes.Where(fhgt => fhgt.TaxBillID.CompareTo(TaxBillID) == 0).ToList();
            return model;
        }
    }
}
