using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
namespace DataBaseControlers
{
	/// <summary>
	/// کنترل گر جهت درج حروف در جدول clienteleclubgrouppattern
	/// </summary>
	public class clsDBClienteleClubGroupPattern
	{
		/// <summary>
		/// درج اطلاعات در جدول clienteleclubgrouppattern
		/// </summary>
		/// <param name="tb">چنانچه تراکنشی در جریان باشد مقدار تراکنش از این پارامتر ارسال می شود</param>
		public void Insert(int groupID, int patternID, Guid RecordID, System.Data.Linq.Table<clienteleclubgrouppattern> tb)
		{
			// With no table the row is written at once; otherwise it is only queued and is stored
			// when the caller submits its context.
			if (tb == null)
			{
				string sql = "INSERT INTO [dbo].[clienteleclubgrouppattern] ([GroupID],[PatternID],[RecordID]) VALUES ( " +groupID+ "" + "," +patternID+ "" + ",'" +RecordID+ "'" + ")";
				clsDAL._DoCommand(sql);

			}
			else
			{
				clienteleclubgrouppattern o = new clienteleclubgrouppattern();
					o.GroupID=groupID;
					o.PatternID=patternID;
					o.RecordID=RecordID;
				 tb.InsertOnSubmit(o);
			}
		}

		/// <summary>
		/// بروز رسانی اطلاعات در جدول clienteleclubgrouppattern
		/// </summary>
		public void Update(int OldGroupID
			, int? groupID = null
			, int? patternID = null)
		{
			string str_set = "";
				str_set += groupID==null ? "" : ",GroupID=" + groupID;
				str_set += patternID==null ? "" : ",PatternID=" + patternID;
				str_set += " where [GroupID]=" +OldGroupID;
			// Each SET part starts with a comma, and Remove(0,1) drops the first one; for example,
			// patternID 5 alone with OldGroupID 3 gives "PatternID=5 where [GroupID]=3". Every row
			// of OldGroupID is changed.
			clsDAL._DoCommand("UPDATE [dbo].[clienteleclubgrouppattern] SET " + str_set.Remove(0,1));
		}

		/// <summary>
		/// حذف اطلاعات از جدول clienteleclubgrouppattern
		/// </summary>
		public void Delete(int groupID, int patternID = 0)
		{
			// "1=1" lets each filter be added with AND. A zero or negative id adds no filter, so
			// both at zero delete every row.
			clsDAL._DoCommand("delete from [dbo].[clienteleclubgrouppattern] where 1=1 "
				+ (groupID > 0 ? " AND GroupID=" + groupID : "") 
				+ (patternID > 0 ? " AND PatternID=" + patternID : "") 
				);
		}

		/// <summary>
		/// انتخاب اطلاعات از جدول clienteleclubgrouppattern
		/// </summary>
		public DataTable Select(int groupID = 0, int patternID = 0)
		{
			DataTable dt = new DataTable();

			// Only zero means no filter here, so negative ids still filter.
			clsDAL._Select(ref dt, "SELECT * FROM clienteleclubgrouppattern where 1=1 "
				+ (groupID == 0 ? "" : " AND GroupID=" + groupID)
				+ (patternID == 0 ? "" : " AND PatternID=" + patternID) 
				);
			return dt;
		}		

		/// <summary>
		/// لیست الگو های مربوط به گروه
		/// </summary>
		public List<clienteleclubgrouppattern> GetList(int groupID = 0, int patternID = 0)
		{
			List<clienteleclubgrouppattern> list = new List<clienteleclubgrouppattern>();
			LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
			list = db.clienteleclubgrouppatterns.Where(p => (groupID == 0 ? true : p.GroupID == groupID)
				&& (patternID == 0 ? true : p.PatternID == patternID)
				).ToList();
			return list;
		}

		/// <summary>
		/// اینکه آیا برای گروه ارسال شده الگو تعریف شده است یا خیر
		/// </summary>
		public bool ExistPatternForGroup(int groupID)
		{ 
			LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
			bool result = db.clienteleclubgrouppatterns.Any(z => z.GroupID == groupID); 
			return result;
		}
	}
}
