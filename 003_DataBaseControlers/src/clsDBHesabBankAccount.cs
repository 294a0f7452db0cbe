/*
 * Manages rows of the hesabbankaccount table, each holding a bank account number and bank name
 * tied to a CodeHesab value. Writes run at once as SQL text through clsDAL._DoCommand, or, when
 * the caller passes a LINQ context, table or entity set, they are only queued there until that
 * context's changes are submitted. The "Listener" methods collect additions, edits and removals in
 * caller-owned lists, and InsertUpDateDelete then replays them against the database. Reads open a
 * context through clsDAL.SetLinqTransaction, and selectInDBTB combines stored rows with rows still
 * pending insert in that context.
 */
using System.Data;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Windows.Forms;
using System.Linq;


namespace DataBaseControlers
{
    public class clsDBHesabBankAccount
    {

        /// <summary>
        /// Doubles each single quote so the value can sit inside an N'...' literal; null stays
        /// null, which string concatenation renders as empty text, giving N''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// With no context the row is written immediately by SQL; with a context it is only queued
        /// and reaches the database when the caller submits that context.
        /// </summary>
        public void Insert(Guid RecordID, Decimal CodeHesab, String BankAccount, String BankName, LinqDataBaseDataContext db = null)
		{
			if (db == null) {
				String Com = "INSERT INTO [hesabbankaccount] (RecordID,CodeHesab ,BankAccount ,BankName ) VALUES (" + "N'" + RecordID + "'" + "," + CodeHesab + "," + "N'" + EscapeSql(BankAccount) + "'" + "," + "N'" + EscapeSql(BankName) + "'" + ")";
				clsDAL._DoCommand(Com);
			} else {
				hesabbankaccount hesabbankaccountLinq = NewHesabBankAccount(RecordID, CodeHesab, BankAccount, BankName);
				db.hesabbankaccounts.InsertOnSubmit (hesabbankaccountLinq);
			}
		}

        /// <summary>
        /// Rewrites every column of the row whose RecordID equals the RecordID argument; CodeHesab
        /// is placed unquoted as a number.
        /// </summary>
        public void UPDATE(Guid RecordID, Decimal CodeHesab, String BankAccount, String BankName, Guid oldRecordID)
        {

            String Com = "UPDATE hesabbankaccount SET RecordID = N'" + RecordID + "', CodeHesab = " + CodeHesab + ", BankAccount = N'" + EscapeSql(BankAccount) + "', BankName = N'" + EscapeSql(BankName) + "' WHERE RecordID=N'" + RecordID + "'";
            clsDAL._DoCommand(Com);
        }

        
		/// <summary>
		/// Both filters are optional: CodeHesab applies only above zero and BankAccount only when
		/// non-empty, each missing filter becoming 1=1. For example, delete(null, 0) builds "where
		/// 1=1 And 1=1 And 1=1", which matches every row. The tb and es branches apply the same two
		/// filters in LINQ.
		/// </summary>
		public void delete (string BankAccount, Decimal CodeHesab, Table<hesabbankaccount> tb = null, EntitySet<hesabbankaccount> es= null)
		{
			 
			if (tb == null && es==null) {
				var Com = @"delete from hesabbankaccount where 1=1 " +" And "+ (CodeHesab>0 ? " CodeHesab="+CodeHesab : " 1=1 ")+" And "+(!string.IsNullOrEmpty(BankAccount)?"BankAccount=N'"+EscapeSql(BankAccount)+"'":" 1=1 ");
				clsDAL._DoCommand (Com);
			} else {
				 
				if (tb != null) {
					var matches = from p in tb
					where (!string.IsNullOrEmpty(BankAccount)? p.BankAccount.CompareTo(BankAccount)==0:true) && (CodeHesab>0 ? p.CodeHesab==CodeHesab : true) 
						select p;
					
					foreach(var item in matches)
						tb.DeleteOnSubmit(item);
				}else if(es!=null){
 
				   var matches = es.Where(p => (!string.IsNullOrEmpty(BankAccount)? p.BankAccount.CompareTo(BankAccount)==0:true) && (CodeHesab>0 ? p.CodeHesab==CodeHesab : true)  );
					// The lazy query is re-evaluated after each removal instead of enumerated
					// once, since removing from es while enumerating it would change the
					// collection under the enumerator; the loop stops when no match is left.
					while (matches.Count() > 0) {
						es.Remove(matches.First());
					}
				}
			}
		}

        #region "Listener"
        /// <summary>
        /// Appends without checking whether an item with the same RecordID is already in the list.
        /// </summary>
        public void InsertInList(List<hesabbankaccount> ListHesabBankAccount, Guid RecordID, Decimal CodeHesab, String BankAccount, String BankName)
        {
            hesabbankaccount HesabBankAccount = NewHesabBankAccount(RecordID, CodeHesab, BankAccount, BankName);
            ListHesabBankAccount.Add(HesabBankAccount);
        }

        /// <summary>
        /// Guid.Empty means no filter, so every item is removed and the list is emptied. Matches
        /// are copied with ToList first so the list is not modified while the query is still
        /// reading it.
        /// </summary>
        public void DeleteInList(List<hesabbankaccount> ListDeleteHesabBankAccount, Guid RecordID)
        {

            var HesabBankAccountQ = from p in ListDeleteHesabBankAccount
                                   where (Guid.Empty != RecordID ? p.RecordID == RecordID : true) 
                                   select p;

            var HesabBankAccount = HesabBankAccountQ.ToList();
            for (int i = 0; i < HesabBankAccount.Count(); i++)
                ListDeleteHesabBankAccount.Remove(HesabBankAccount[i]);
        }

        public void UpDateInList(List<hesabbankaccount> ListHesabBankAccount, Guid RecordID, Decimal CodeHesab, String BankAccount, String BankName)
        {
            // When no item has this RecordID, SelectInList returns a new detached entity, so the
            // assignments below change that object and the list stays unchanged. RecordID itself
            // is never reassigned.
            var HesabBankAccount = SelectInList(ListHesabBankAccount, RecordID);

            HesabBankAccount.BankAccount = BankAccount;
            HesabBankAccount.BankName = BankName;
            HesabBankAccount.CodeHesab = CodeHesab;
        }

        /// <summary>
        /// Runs deletes, then updates, then inserts, skipping any list that is null. The CodeHesab
        /// argument replaces each item's own CodeHesab. Deletes use a parameterized command, and
        /// inserts call Insert without a context, so each statement executes immediately.
        /// </summary>
        public void InsertUpDateDelete(Decimal CodeHesab, List<hesabbankaccount> ListAddHesabBankAccount, List<hesabbankaccount> ListUpdateHesabBankAccount, List<hesabbankaccount> ListDeleteHesabBankAccount)
        {
            if (ListDeleteHesabBankAccount != null)
                foreach (var item in ListDeleteHesabBankAccount)
                {
                    var _item = item;
		    clsDAL._DoCommand("delete from hesabbankaccount where RecordID=@RecordID", false, true, new System.Collections.ArrayList { "@RecordID", _item.RecordID });
                }

            if (ListUpdateHesabBankAccount != null)
                foreach (var item in ListUpdateHesabBankAccount)
                {
                    var _item = item;
                    UPDATE(_item.RecordID, CodeHesab, _item.BankAccount, _item.BankName, _item.RecordID);
                }

            if (ListAddHesabBankAccount != null)
                foreach (var item in ListAddHesabBankAccount)
                {
                    var _item = item;
                    Insert(_item.RecordID, CodeHesab, _item.BankAccount, _item.BankName);
                }
        }
        #endregion

        static hesabbankaccount NewHesabBankAccount(Guid RecordID, Decimal CodeHesab, String BankAccount, String BankName)
        {
            return new hesabbankaccount()
            {
                CodeHesab = CodeHesab,
                BankAccount = BankAccount,
                BankName = BankName,
                RecordID = RecordID,
            };
        }

        public hesabbankaccount SelectInList(List<hesabbankaccount> ListHesabBankAccount, Guid RecordID)
        {

            var HesabBankAccountQ = from p in ListHesabBankAccount
                                    where p.RecordID == RecordID
                                    select p;
            var HesabBankAccount = HesabBankAccountQ.ToList();
            // Returns the first match, or a new empty entity when none matches, so the result is
            // never null.
            return HesabBankAccount.DefaultIfEmpty(new hesabbankaccount()).First();
        }
        public hesabbankaccount select(decimal CodeHesab)
        {
            var DB = DataBaseControlers.clsDAL.SetLinqTransaction();
            var HesabBankAccount1 = DB.hesabbankaccounts.Where(p => p.CodeHesab == CodeHesab).ToList();
            // Only the first row for this CodeHesab is returned; an empty entity stands in when
            // the account has none.
            return HesabBankAccount1.DefaultIfEmpty(new hesabbankaccount()).First();
        }
        public List<hesabbankaccount> GetList(decimal CodeHesab)
        {
            var DB = DataBaseControlers.clsDAL.SetLinqTransaction();
            var HesabBankAccount1 = DB.hesabbankaccounts.Where(p => p.CodeHesab ==CodeHesab).ToList();
            return HesabBankAccount1;
        }

        /// <summary>
        /// Reads from tb when it is given, and falls back to itbl only when tb is null or yields no
        /// rows. A CodeHesab of zero or less matches everything. The result is null when both
        /// sources are null.
        /// </summary>
        private IEnumerable<hesabbankaccount> SelectInTB(decimal CodeHesab, Table<hesabbankaccount> tb, IEnumerable<hesabbankaccount> itbl)
        {
            IEnumerable<hesabbankaccount> result = null;
            

            if (tb != null)
            {

                result = from p in tb
                    where (CodeHesab > 0 ? p.CodeHesab == CodeHesab : true)
                    select p;
            }
            if ((result == null || !result.Any()) && itbl != null)
            {
                result =from p in itbl
                    where (CodeHesab > 0 ? p.CodeHesab == CodeHesab : true)
                    select p;
            }
            return result;
        }

        public List<hesabbankaccount> selectInDBTB(Decimal CodeHesab = 0, LinqDataBaseDataContext DB=null)
        {
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            // The second call passes a null table, so it reads only from the entities inserted
            // into this context but not yet submitted; Union then drops items that compare equal.
            IEnumerable<hesabbankaccount> result = SelectInTB(CodeHesab, DB.hesabbankaccounts, null).Union(SelectInTB(CodeHesab, null, DB.GetChangeSet().Inserts.OfType<hesabbankaccount>()));
 
            return result.ToList();
        }

        public List<hesabbankaccount> select(decimal CodeHesab, List<hesabbankaccount> ListHesabBankAccountAddEdit, List<hesabbankaccount> ListHesabBankAccount, List<Guid> ListWithOutID = null)
        {
             if (ListWithOutID == null) ListWithOutID=new List<Guid> ();

            // Removes from the base list every RecordID in ListWithOutID, then unions in the
            // add/edit list. For example, base {A,B}, ListWithOutID {B} and add/edit {C} give
            // {A,C}.
            var result = (from t in ListHesabBankAccount.Where(d=>ListWithOutID.Any()? !ListWithOutID.Contains(d.RecordID):true)
                               .Union(ListHesabBankAccountAddEdit)
                    select t).ToList();
            return result;
        }

        public string GetFroXml()
        {
            // Returns SQL text only. For each hesab code, FOR XML PATH('') joins that code's
            // accounts into a single string of "BankAccount[BankName]," entries, for example
            // "123[X],456[Y],".
            return @"select code as codehesab, (select BankAccount+'['+BankName+ ']'+ ',' From hesabbankaccount rs Where rs.codehesab=r.code For xml path('') )as BankAccountName From hesab r group by code";
        }
        
    }
}
