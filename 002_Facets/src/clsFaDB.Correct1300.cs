/*
 * A partial database class whose nested FKey type builds a comma-separated foreign-key
 * description, and whose maintenance routines each run one or two data-class methods inside clsDAL
 * transactions. Every routine follows the same path: it creates an UpdateDataBaseStruct with a
 * message, calls clsDAL._BeginTransaction, runs the correction, and commits. On any exception it
 * calls clsDAL._RollBackTransaction, prefixes the message, and stores the exception, an error type
 * and a table name. Routines with two steps commit each step separately, so a failure in the
 * second step cannot undo the first. The result struct is returned in both cases, and nothing is
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataBaseControlers;
using Utilities;
using System.Data.SqlClient;

namespace Facets
{
    public partial class clsFaDB
    {
        /// <summary>
        /// Holds one relation between a child table and a parent table. The parent side is set by
        /// the constructor and the child side by setParent. ToString turns both into one
        /// comma-separated line.
        /// </summary>
        public class FKey
        {
            /// <summary>
            /// Chooses the name prefix in ToString: "FK" when false and "LFK" when true.
            /// </summary>
            bool LFK = false;
            /// <summary>
            /// HaveRelation tests only this field, so when it is empty or null, setParent refuses
            /// to run and ToString returns an empty string.
            /// </summary>
            string TableRelationParent = "";
            /// <summary>
            /// Filled only by setParent. It appears in the generated name, while columnRelation is
            /// stored but never written out by ToString.
            /// </summary>
            string TableRelation = "";
            string columnRelationParent = "";
            string columnRelation = "";
            /// <summary>
            /// Together with canDelete, a byte that ToString concatenates as a decimal number, such
            /// as "1" or "0".
            /// </summary>
            byte canUpdate = 0;
            byte canDelete = 0;
            /// <summary>
            /// Appended last and unchanged, so an empty condition leaves the output ending in a
            /// comma.
            /// </summary>
            string condition = "";
            string ExtendName = "";
            /// <summary>
            /// Sets only the parent side of the relation. TableRelation and columnRelation stay ""
            /// until setParent is called. ExtendName defaults to "" and is then left out of the
            /// generated name.
            /// </summary>
            public FKey(bool LFK, string TableRelationParent
                    , string columnRelationParent
                    , byte canUpdate
                    , byte canDelete
                    , string condition, string ExtendName = "")
            {
                this.LFK = LFK;
                this.TableRelationParent = TableRelationParent;
                this.columnRelationParent = columnRelationParent;
                this.canUpdate = canUpdate;
                this.canDelete = canDelete;
                this.condition = condition;
                this.ExtendName = ExtendName;
            }
            /// <summary>
            /// Leaves every field at its initial value, so HaveRelation is false until the parent
            /// table is set. The fields have no setter, so with this constructor setParent always
            /// returns false and ToString returns "".
            /// </summary>
            public FKey()
            {
            }
            /// <summary>
            /// Stores the child table and column only when a parent table already exists, and
            /// returns whether it did. When it returns false, the earlier values are left
            /// untouched.
            /// </summary>
            public bool setParent(string TableName, string ColumnName)
            {
                if (HaveRelation)
                {
                    this.TableRelation = TableName;
                    this.columnRelation = ColumnName;
                    return true;
                }
                return false;
            }
            public bool HaveRelation
            {
                // The parent table name is the only field tested; the parent column, flags and
                // condition are not checked.
                get { return !string.IsNullOrEmpty(TableRelationParent); }
            }
            public override string ToString()
            {
                // The name is the prefix, then the child table, then the parent table, each with
                // one leading underscore dropped, plus "_ExtendName" if it is set. The parent
                // table, parent column, canUpdate, canDelete and condition follow it. Example: LFK
                // false, child "_Factor", parent "Hesab", column "ID", flags 1 and 0, empty
                // condition, no ExtendName gives "FK_Factor_Hesab,Hesab,ID,1,0,". Before setParent
                // the child is "", which gives "FK__Hesab,...". If setParent was given a null
                // table name, IndexOf throws here.
                return HaveRelation
                ? (!this.LFK ? "FK" : "LFK") + "_" + (TableRelation.IndexOf('_') == 0 ? this.TableRelation.Remove(0, 1) : TableRelation)
                           + "_" + (TableRelationParent.IndexOf('_') == 0 ? TableRelationParent.Remove(0, 1) : TableRelationParent) + (string.IsNullOrEmpty(ExtendName) ? "" : "_" + ExtendName) + ","
                           + this.TableRelationParent + "," + columnRelationParent + "," + this.canUpdate + "," + canDelete + "," + this.condition
                : string.Empty;
            }
        }


        #region Test
        public Utilities.UpdateDataBaseStruct Correct1300__DorehElleZa()
        {
            // On success the caller gets back this struct with only its message set, plus any
            // TableName assigned before a step. Exp stays unassigned.
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در دوره شیلات";
            try
            {
                // The correction runs inside this transaction so that a failure part way through
                // can be rolled back by the catch block.
                clsDAL._BeginTransaction();
                //-----------------------------

                (new clsDBDorehElleza()).Correct1300Date();


                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                // Rolls back whatever transaction is open when the exception occurs. Nothing is
                // rethrown, so the caller learns of the failure only through the returned struct.
                clsDAL._RollBackTransaction();
                // The prefix is added once, to the original message, because each routine fills
                // the struct only in this single catch block.
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                // Here the table name is recorded only on failure, so a successful result carries
                // no TableName.
                update.TableName = "DorehElleZa";
            }
            return update;
        }
        /// <summary>
        /// Corrects two tables in two separate transactions. If the FactorLog step fails, the
        /// Factor changes stay committed and only the second transaction is rolled back.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__Factor()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در فاکتور";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                update.TableName = "Factor";
                // The same instance serves both steps, so any state it keeps after the first call
                // is still present for the second.
                clsDBFactor obj = new clsDBFactor();
                obj.Correct1300Factor_Date2();
                //-----------------------------
                clsDAL._CommitTransaction();

                // A new transaction is opened only after the first commit succeeds. An exception
                // in the Factor step skips this block entirely.
                clsDAL._BeginTransaction();
                //-----------------------------
                update.TableName = "FactorLog";
                obj.Correct1300FactorLog_Date2();
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
            }
            return update;
        }
        /// <summary>
        /// Follows the same two-transaction pattern as Correct1300__Factor, covering FactorHeader
        /// and then FactorHeaderLog. The message text is the same as in that routine, so only
        /// TableName tells the two results apart.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__FactorHeader()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در فاکتور";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                update.TableName = "FactorHeader";
                clsDBFactorHeader obj = new clsDBFactorHeader();
                obj.Correct1300FactorHeader_Date();
                //-----------------------------
                clsDAL._CommitTransaction();

                // Runs only after the FactorHeader commit has succeeded. A rollback from here
                // onward affects only the log step.
                clsDAL._BeginTransaction();
                //-----------------------------
                update.TableName = "FactorHeaderLog";
                obj.Correct1300FactorHeaderLog_Date();
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
            }
            return update;
        }
        /// <summary>
        /// A single-step correction on the Hesab data class. TableName is assigned only if the step
        /// throws.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__Hesab()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در حساب";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                clsDBHesab obj = new clsDBHesab();
                // This is the only step of the routine, so its whole effect is committed or rolled
                // back as one unit.
                obj.Correct1300DatePlight();
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "Hesab";
            }
            return update;
        }
        /// <summary>
        /// Uses the same data class as Correct1300__Hesab but calls a different method and sets a
        /// different message. Both record "Hesab" as the table name on failure.
        /// </summary>
        public Utilities.UpdateDataBaseStruct CorrectDepartment()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح Department در حساب";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                clsDBHesab obj = new clsDBHesab();
                obj.CorrectDepartment();
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "Hesab";
            }
            return update;
        }

        /// <summary>
        /// Wraps the tax settings update in a transaction and reports "cnftax" as the table on
        /// failure.
        /// </summary>
        public Utilities.UpdateDataBaseStruct CorrectCnfTaxTaxeSerial()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح TaxeSerial در تنظیمات سامانه مودیان";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                DataBaseControlers.Class.F_CnfTax.clsDBCnfTax obj = new DataBaseControlers.Class.F_CnfTax.clsDBCnfTax();
                // The fixed argument true is the only input. This routine takes no parameters of
                // its own.
                obj.UpdateTaxeSerial(true);
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "cnftax";
            }
            return update;
        }

        /// <summary>
        /// The only routine here that takes input. Event_ID is passed to CorrectSayadCode
        /// unchanged, with no range or existence check at this level.
        /// </summary>
        public Utilities.UpdateDataBaseStruct CorrectChekAmaliat(long Event_ID)
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح شماره ملی صیادی در عملیات چک";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                clsDBChekAmaliat obj = new clsDBChekAmaliat();
                // Any exception from this call, including one caused by an Event_ID that does not
                // match anything in the data class, ends in the rollback below.
                obj.CorrectSayadCode(Event_ID);
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "chekamaliat";
            }
            return update;
        }

        /// <summary>
        /// A single-step correction on the ClsDBNotte data class, using a throwaway instance.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__Notte()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در یاداشت";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------

                (new ClsDBNotte()).Correct1300Date();
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "Notte";
            }
            return update;
        }
        /// <summary>
        /// A single-step correction on orders. Its failure result reports "Orders" as the table.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__orders()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در سفارشات";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBOrders()).Correct1300OrderDate();

                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "Orders";
            }
            return update;
        }
        /// <summary>
        /// A single-step correction on ordersDoc, with the same transaction and error handling as
        /// the other single-step routines.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__ordersDoc()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در اسناد موقت";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBOrdersDoc()).Correct1300Date();

                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "ordersDoc";
            }
            return update;
        }
        /// <summary>
        /// Corrects the from-date and then the to-date in two separate transactions, with a new
        /// data-class instance for each. On failure TableName is "rang" whichever step threw, so
        /// the struct alone cannot show whether the from-date step was kept.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__porsantPattern()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در ___";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBPorsantPattern()).Correct1300FromDate();
                //-----------------------------
                clsDAL._CommitTransaction();

                // Reached only if the from-date commit succeeded. A rollback here leaves the
                // from-date changes in place.
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBPorsantPattern()).Correct1300ToDate();
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "rang";
            }
            return update;
        }
        /// <summary>
        /// Same two-step split as Correct1300__porsantPattern, on the premium data class. Failure
        /// in either step is reported under the single table name "premium".
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__premium()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در جوایز";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBPremium()).Correct1300FromDate();
                //-----------------------------
                clsDAL._CommitTransaction();

                // This second transaction covers only the to-date correction.
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBPremium()).Correct1300ToDate();
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "premium";
            }
            return update;
        }
        /// <summary>
        /// A single-step correction on clsDBPriceRoozaneh. Its failure result names
        /// "priceRoozaneh".
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__priceRoozaneh()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در قیمت روز";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBPriceRoozaneh()).Correct1300Date();

                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "priceRoozaneh";
            }
            return update;
        }
        /// <summary>
        /// Corrects the header dates and then the header log dates in two transactions. A failure
        /// in the log step leaves the header changes committed.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__roozHeader()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در اسناد";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBRoozHeader()).Correct1300roozHeaderDate();

                //-----------------------------
                clsDAL._CommitTransaction();
                // Opens the log transaction right after the header commit. Nothing runs between
                // the commit and this call.
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBRoozHeader()).Correct1300roozHeaderLogDate();
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "roozHeader";
            }
            return update;
        }
        /// <summary>
        /// A two-step from-date and to-date correction on clsDBTakhfifat, through its
        /// Correct130FromDate and Correct130ToDate methods.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__takhfifat()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در تخفیفات";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBTakhfifat()).Correct130FromDate();
                //-----------------------------
                clsDAL._CommitTransaction();

                // Runs only if the first commit went through. The catch block still reports
                // "Takhfifat" whichever step failed.
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBTakhfifat()).Correct130ToDate();
                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "Takhfifat";
            }
            return update;
        }
        /// <summary>
        /// A single-step correction on the bank account table, reported as "tblBankHesab" on
        /// failure.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__tblBankHesab()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در حساب بانک";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBTblBankHesab()).Correct1300Date();

                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "tblBankHesab";
            }
            return update;
        }
        /// <summary>
        /// A single-step correction on visitVisitor, with the same handling as the other
        /// single-step routines.
        /// </summary>
        public Utilities.UpdateDataBaseStruct Correct1300__visitVisitor()
        {
            Utilities.UpdateDataBaseStruct update = new Utilities.UpdateDataBaseStruct();
            update.Message = "تصحیح تاریخ (1300) در ویزیت";
            try
            {
                clsDAL._BeginTransaction();
                //-----------------------------
                (new clsDBVisitVisitor()).Correct1300VisitDate();

                //-----------------------------
                clsDAL._CommitTransaction();
            }
            catch (Exception ex)
            {
                clsDAL._RollBackTransaction();
                update.Message = "خطا در " + update.Message;
                update.Exp = ex;
                update.type = UpdateMessageType.خطا;
                update.TableName = "visitVisitor";
            }
            return update;
        }

        #endregion
    }
}
