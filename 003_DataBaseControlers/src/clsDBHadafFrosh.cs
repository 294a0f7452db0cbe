/*
 * Keeps sales-target rows in the hadaf_frosh table, each tied to an item code, an optional
 * warehouse and an optional account, with a quantity. Insert, update and the two clearing methods
 * build SQL text and run it through clsDAL, while Select reads through a LINQ context.
 */
#define release
#define NORMAL

using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Utilities;
namespace DataBaseControlers
{
	public class clsDBHadafFrosh
	{
		public long insert(int code_cala, decimal? code_hesab, decimal? anbar, decimal tedad)
		{
			// The OUTPUT clause copies the new recIndex into @T, and the final select returns it
			// as the scalar result; a null warehouse or account is written as SQL Null.
			string sqr = "declare @T table(recindex bigint ) " + 
					"INSERT INTO [hadaf_frosh] " + 
					"([code_cala],[anbar],[code_hesab],[tedad]) " + 
					"OUTPUT INSERTED.recIndex into @T " + 
					"VALUES (" + code_cala.ToString() + "," + (!anbar.HasValue ? "Null" : anbar.ToString()) + 
						"," + (!code_hesab.HasValue ? "Null" : code_hesab.ToString()) + 
						"," + tedad + ") " + 
					"select * from @T ";
			object temp = 0;
			clsDAL._DoScalar(ref temp, sqr, false, true);
			return clsMath.val_long(temp);
		}

		public void update(int oldCode_cala, decimal? oldCode_hesab, decimal? oldAnbar, 
							int code_cala, decimal? code_hesab, decimal? anbar, decimal tedad)
		{
			// A null or zero warehouse or account is left out of SET and of WHERE, so an old
			// warehouse of 0 matches the item's rows in every warehouse.
			string sqr = "UPDATE [hadaf_frosh] " + 
				  "SET [tedad] = " + tedad + ",[code_cala] = " + code_cala + (anbar == null || anbar == 0 ? "":",[anbar] = " + anbar) + 
					  (code_hesab == null || code_hesab == 0 ? "" : ",[code_hesab] = " + code_hesab) + 
				" WHERE code_cala" + "= " + oldCode_cala + (oldAnbar == null || oldAnbar == 0 ?"":" And [anbar] = " + oldAnbar) + 
				(oldCode_hesab == null || oldCode_hesab == 0 ?"":" And [code_hesab] = " + oldCode_hesab);
			clsDAL._DoCommand(sqr);
		}

		public List<hadaf_frosh> Select(decimal? codeHesab, decimal? codeAnbar, int code_cala)
		{
			List< hadaf_frosh> res;
			LinqDataBaseDataContext linq;
			linq = clsDAL.SetLinqTransaction(null, null, "");
			// Passing 0 for any argument drops that filter.
			res = (from p in linq.hadaf_froshes
				where (code_cala == 0 || p.code_cala == code_cala) 
					&& (codeHesab == 0 || p.code_hesab == codeHesab) 
					&& (codeAnbar == 0 || p.anbar == codeAnbar)
				select p).ToList();
			return res;
		}

		public void SetCodeHesabWithNull(int CodeHesab)
		{
			// Every row that refers to the given account loses that reference, but the row itself
			// is kept.
			string sqr = "UPDATE [hadaf_frosh] SET [code_hesab] = Null WHERE [code_hesab] = " + CodeHesab;
			clsDAL._DoCommand(sqr);
		}

		public void SetAnbarWithNull(int Cc_anb)
		{
			string sqr = "UPDATE [hadaf_frosh] SET [anbar] = Null WHERE [anbar] = " + Cc_anb;
			clsDAL._DoCommand(sqr);
		}
	}
}
