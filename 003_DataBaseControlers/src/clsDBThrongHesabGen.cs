/*
 * Keeps the thronghesab table in step with the EnThrongHesab enum through LINQ to SQL, and reads
 * its rows back. fullThrongHesab rewrites the title and type of stored rows whose code belongs to
 * the S group in its dictionary, queues inserts for enum codes the table lacks, and submits
 * everything in one SubmitChanges call. UpDate looks up rows through SelectInTB and edits them in
 * place. Insert only queues a row, so its caller must submit. The read methods each open their own
 * context, and a code of 0 means every row.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
	public partial class clsDBThrongHesab
	{
		
	}
	public partial class clsDBThrongHesab
	{

		//-------------------------------------------------
		public void UpDate(decimal TCode, string tOnvan, EnTypeThrongHesab Corps, Table<thronghesab> TB)
		{
			IEnumerable<thronghesab> Qry = SelectInTB(TCode, TB);
            // The table query only sees rows already in the database, so rows queued by
            // InsertOnSubmit but not yet submitted are found in the context's pending inserts
            // instead.
            if (Qry.Any() == false) Qry = SelectInTB(TCode, null, from p in TB.Context.GetChangeSet().Inserts.OfType<thronghesab>() select p);
            foreach (thronghesab ewr in Qry)
			{
				// Each field is assigned only when it differs. The type is stored as the enum's
				// name string, for example S.
				if (ewr.tCode != TCode) ewr.tCode = TCode;
				if (ewr.tOnvan != tOnvan) ewr.tOnvan = tOnvan;
				if (ewr.Corps.ToString() != Corps.ToString()) ewr.Corps = Corps.ToString();
			}
		}
		//-------------------------------------------------
		public void Insert(LinqDataBaseDataContext DB,int tCode, string tOnvan, EnTypeThrongHesab Corps) {
			thronghesab gt = new thronghesab();
			gt.tCode = tCode;
			gt.tOnvan = tOnvan;
			gt.Corps = Corps.ToString();
			// Nothing is written here; the row waits in the context until SubmitChanges, as
			// fullThrongHesab calls once at its end.
			DB.thronghesabs.InsertOnSubmit(gt);
		}
		private static IEnumerable<thronghesab> SelectInTB(decimal tCode, Table<thronghesab> tb, IEnumerable<thronghesab> itbl = null)
		{
            IEnumerable<thronghesab> Qry = null;
			// A code above 0 filters on that code; 0 or a negative code matches every row.
			if (tb != null) Qry = from p in tb where tCode > 0 ? p.tCode.Equals(tCode) : true select p;
			// The second source is used only when the table is absent or gave no match. With both
			// absent the result is null.
			if ((Qry == null || Qry.Any() == false) && itbl != null) Qry = from p in itbl where tCode > 0 ? p.tCode.Equals(tCode) : true select p;
			return Qry;
		}
        //-------------------------------------------------
		public int GetCount() {
			// Counts the rows that the fresh context returns.
			LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
            return (from p in DB.thronghesabs select p.tCode).Count();
		}
		public void fullThrongHesab() {
			Dictionary<EnThrongHesab, EnTypeThrongHesab> DictTTH = new Dictionary<EnThrongHesab, EnTypeThrongHesab>()
			{
				 { EnThrongHesab.سرمایه                          , EnTypeThrongHesab.S }
				,{ EnThrongHesab.اندوخته_قانونی                  , EnTypeThrongHesab.S }
				,{ EnThrongHesab.سایر_اندوخته_ها                 , EnTypeThrongHesab.S }
				,{ EnThrongHesab.مانده_در_ابتدای_سال             , EnTypeThrongHesab.S }
				,{ EnThrongHesab.سود_خالص                        , EnTypeThrongHesab.S }
				,{ EnThrongHesab.حسابهای_بانکی                   , EnTypeThrongHesab.T }
				,{ EnThrongHesab.مالیات_اداره_دارائی             , EnTypeThrongHesab.T }
				,{ EnThrongHesab.مزایای_پایان_خدمت_کارکنان       , EnTypeThrongHesab.T }
				,{ EnThrongHesab.ذخیره_مالیات                    , EnTypeThrongHesab.T }
				,{ EnThrongHesab.ذخیره_بازخرید_سنوات             , EnTypeThrongHesab.T }
				,{ EnThrongHesab.سود_تضمینی_سپرده                , EnTypeThrongHesab.E }
				,{ EnThrongHesab.سود_انباشته_سپرده               , EnTypeThrongHesab.E }
				,{ EnThrongHesab.فروشکاه                         , EnTypeThrongHesab.C }
			};
			// Holds the numeric code of every enum member. These are the candidates for insertion.
			List<decimal> Anns = new List<decimal>();
			foreach (EnThrongHesab enm in (EnThrongHesab[])Enum.GetValues(typeof(EnThrongHesab)))
				Anns.Add(clsMath.val_intEnum(enm));
			LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
			// Only S-group codes are rewritten, so the titles and types of T, E and C rows stay as
			// stored.
			List<decimal> ListCodeForUpdate = (from p in DictTTH where p.Value == EnTypeThrongHesab.S select (decimal)clsMath.val_intEnum(p.Key)).ToList();
			List<thronghesab> ListThrongHesab = (from p in DB.thronghesabs where ListCodeForUpdate.Contains(p.tCode) select p).ToList();
			bool changes = false;
			if (ListThrongHesab.Any() == true)
			{
				changes = true;
				foreach (thronghesab ewr in ListThrongHesab)
				{
					// Casts the stored decimal code back to its enum member to find it in the
					// dictionary.
					EnThrongHesab EThrongHesab = (EnThrongHesab)ewr.tCode;
					List<KeyValuePair<EnThrongHesab, EnTypeThrongHesab>> ListDictTMoin = (from p in DictTTH where p.Key == EThrongHesab select p).ToList();
					if (ListDictTMoin.Any() == true) {
						UpDate(clsMath.val_intEnum(ListDictTMoin.First().Key),
								clsFenvoTia.GetNameESetrr(ListDictTMoin.First().Key),
								ListDictTMoin.First().Value, DB.thronghesabs);
					}
				}
			}
			// Enum codes not yet in the table. Except also drops repeated values, so each code is
			// inserted at most once.
			List<decimal> ListToAdd = (from z in Anns.Except((from y in DB.thronghesabs select y.tCode).ToList(), new LambdaComparer<decimal>((x, y) => x == y)).ToList() select z).ToList();
			if (ListToAdd.Any() == true) {
				changes = true;
				foreach (decimal evt in ListToAdd) {
					EnThrongHesab EThrongHesab = (EnThrongHesab)evt;
					List<KeyValuePair<EnThrongHesab, EnTypeThrongHesab>> ListDictTMoin = (from p in DictTTH where p.Key == EThrongHesab select p).ToList();
					// Enum members without a dictionary entry are skipped, so only the 13 listed
					// codes can be inserted.
					if (ListDictTMoin.Any() == true) {
						Insert(DB, clsMath.val_intEnum(ListDictTMoin.First().Key),
								clsFenvoTia.GetNameESetrr(ListDictTMoin.First().Key),
								ListDictTMoin.First().Value);
					}
				}
			}
			// One submit sends the updates and inserts together, and it runs only if one of the
			// passes found work.
			if (changes) DB.SubmitChanges();
		}
		public List<thronghesab> GetListThrongHesab(decimal tCode) {
			LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
			// A tCode of 0 turns the filter off and returns the whole table.
			List<thronghesab> ListThrongHesab = (from p in DB.thronghesabs where (tCode == 0 ? true : p.tCode.Equals(tCode)) select p).ToList();
            return ListThrongHesab;
		}
		public string GetOnvanThrongHesab(decimal tCode) {
			LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction(null, null, "");
            string onv = string.Empty;
			List<thronghesab> ListThrongHesab = GetListThrongHesab(tCode);
			// With no matching row the result stays empty. With tCode 0 it is the first row's
			// title.
			if(ListThrongHesab.Any()) onv = ListThrongHesab.First().tOnvan;
			return onv;
		}
	}
}
