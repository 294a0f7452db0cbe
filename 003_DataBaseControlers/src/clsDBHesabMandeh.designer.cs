#pragma warning disable 1591

namespace DataBaseControlers {
	using System.Data.Linq;
	using System.Linq;
	using System.Linq.Expressions;
	using Utilities;
	using System;
	using System.Collections.Generic;
    using System.Data.SqlClient;

	public class clsDBHesabMandeh {
			//                View
		// -------------------------------------------
		public List<viewSelectHesab> SelectView(String DBName, int PageIndex, int PageSize, List<clsSearchField> ListSearchField, List<clsOrderby> ListOrderby , List<clsColumnTotalOperation> lstColumnTotalOperation)
		{
			if( ListOrderby == null)
				ListOrderby = new List<clsOrderby>();
			if( ListOrderby.Any() == false)
				ListOrderby.Add(new clsOrderby() { ColumnName = "Code", EOrderDirection  = EnOrderDirection.Ascending }) ;

			if( ListSearchField == null)
				ListSearchField = new List<clsSearchField>();

			if( lstColumnTotalOperation == null)
				lstColumnTotalOperation = new List<clsColumnTotalOperation>();
			
			clsUTCommon _clsUTCommon = new clsUTCommon();
			string strSelect = _clsUTCommon.SetTotalOperation<viewSelectHesab>(lstColumnTotalOperation , false);

			DBName = new clsUTDataBase().correctDBName( DBName );

			IQueryable<viewSelectHesab> q;
			LinqDataBaseDataContext db;
			db = clsDAL.SetLinqTransaction( null , null, DBName);

			//--------------
			q = db.hesabmandehs.Join(db.traking_hesabmandehs , p => p.RecordID  , t => t.RecordID ,
			                          (p,t) => new viewSelectHesab()
			                          {
			                          		Code = p.Code , 
			                          		onvan = p.onvan , 
			                          		TOnvan = p.TOnvan , 
			                          		Address = p.Address , 
			  								Mandeh = p.Mandeh.ToString() , 
			                          		Mobile = p.Mobile,
			                          		Phone = p.Phone ,
			                          		ShAghtsadi = p.shAghtsadiPersNo , 
			                          		ShSabt = p.ShSabt ,
			                          		RecordID = p.RecordID , 
			                          		Search = p.onvan , 
			  								DateTraking = t.DateTraking, 
											TrakingNumber = t.TrakingNumber, 
											TypeEtebar = p.TypeEtebar ,
			                          		Etebar = p.etebar , 
			                          		MandehEtebar = (double) p.MandehEtebar,
			                          		Recindex = 0 ,
                                            Olav =0 ,
											IsLastLevel =p.IsLastLevel,
											CThrongHesab =p.CThrongHesab,
											SelModeLevel1 =p.SelModeLevel1,
											SelModeLevel2 =p.SelModeLevel2,
											SelModeLevel3 =p.SelModeLevel3,
											LastDateBuy = p.LastDateBuy 
			                          });
			q = q.Where(new FilterSearch<viewSelectHesab>().GetWherePredicate(ListSearchField));
			q = q.OrderByDynamic(ListOrderby).AsQueryable();
			if( PageIndex == 1)
				_clsUTCommon.SetTotalOperationValue(q, strSelect, PageIndex, lstColumnTotalOperation);

            if (PageIndex > 0 && PageSize > 0)
            {
                q = q.Skip((PageIndex - 1) * PageSize).Take(PageSize).AsQueryable();
            }
			List<viewSelectHesab> LST = q.ToList() ;
			return LST ;
		}

        public List<decimal> SelectCodeHesab(String DBName)
        {
			DBName = new clsUTDataBase().correctDBName( DBName );
			LinqDataBaseDataContext db;
			db = clsDAL.SetLinqTransaction( null , null, DBName);
			
            List<decimal> q;
            q = db.hesabmandehs.Select(p => p.Code).ToList();
            return q;
        }

        public void InsertUpdateDeleteMandehHesab(EnCalendarType CalendarType , long code, long UserID, EnPresentStateSelectHesab EPresentStateSelectHesab = EnPresentStateSelectHesab.All)
        {
            string pjts = clsDBDateTime.pjts(CalendarType ,true);
			DateTime FromDateMD  = clsUtDateTime.ShamsiToMiladi( pjts ,"").AddDays(-1*clsCnf.___sagf_ch_v);
            string fromDate_ch = clsUtDateTime.GetPersianDate(CalendarType, FromDateMD);
			
			pjts = clsDBDateTime.pjts(clsCnf.___ECalendarType ,true);

            SqlParameter _CurrentUserID = new SqlParameter("CurrentUserID", UserID);
            SqlParameter _CurrentCode = new SqlParameter("CurrentCode", code);
            SqlParameter _ToDate = new SqlParameter("ToDate", pjts);
			SqlParameter _FromDatech = new SqlParameter("fromDate_ch", fromDate_ch);
			SqlParameter _EtebarWithChek = new SqlParameter("EtebarWithChek", clsMath.val_int(clsCnf.___EtebarWithChek));
            SqlParameter _IsLastLevel = new SqlParameter("IsLastLevel", clsMath.val_intEnum(EPresentStateSelectHesab));

            SqlParameter[] sqlprms = { _CurrentUserID, _CurrentCode, _ToDate,_FromDatech,_EtebarWithChek,_IsLastLevel };

            clsDAL._DoProcedure("[dbo].[InsertUpdateDeleteMandehHesab]", ref sqlprms, -1);
        }


		public void upDate(decimal oldCode , decimal  Code ,string  Address ,decimal  Mandeh ,string  Mobile ,string  onvan ,string  Phone ,string  Search ,string  ShAghtsadi ,string  ShSabt ,string  TOnvan ,System.Guid  RecordID ,decimal  etebar ,bool?  IsLastLevel ,decimal  MandehEtebar ,decimal? CThrongHesab , Table<hesabmandeh> table )
		{
			IQueryable<hesabmandeh>  q;
			q = table.Where(p => p.Code == oldCode);
			foreach ( hesabmandeh clsTRecs in q)
			{
				if( clsTRecs.Code != Code )
					clsTRecs.Code = Code;
				if( clsTRecs.onvan != onvan )
					clsTRecs.onvan = onvan;
				if( clsTRecs.TOnvan != TOnvan )
					clsTRecs.TOnvan = TOnvan;
				if( clsTRecs.shAghtsadiPersNo != ShAghtsadi )
					clsTRecs.shAghtsadiPersNo = ShAghtsadi;
				if( clsTRecs.ShSabt != ShSabt )
					clsTRecs.ShSabt = ShSabt;
				if( clsTRecs.Address != Address )
					clsTRecs.Address = Address;
				if( clsTRecs.Phone != Phone )
					clsTRecs.Phone = Phone;
				if( clsTRecs.Mobile != Mobile )
					clsTRecs.Mobile = Mobile;
				if( clsTRecs.Mandeh != Mandeh )
					clsTRecs.Mandeh = Mandeh;
				if( clsTRecs.etebar != etebar )
					clsTRecs.etebar = etebar;
				if( clsTRecs.IsLastLevel != IsLastLevel )
					clsTRecs.IsLastLevel = IsLastLevel;
				if( clsTRecs.MandehEtebar != MandehEtebar )
					clsTRecs.MandehEtebar = MandehEtebar;
				if( clsTRecs.CThrongHesab != CThrongHesab )
					clsTRecs.CThrongHesab = CThrongHesab;
			}
		}

		public void Insert (decimal  Code ,string  Address ,decimal  Mandeh ,string  Mobile ,string  onvan ,string  Phone ,string  Search ,string  ShAghtsadi ,string  ShSabt ,string  TOnvan ,System.Guid  RecordID ,decimal  etebar ,bool?  IsLastLevel ,decimal  MandehEtebar ,decimal? CThrongHesab ,Table<hesabmandeh> table)
		{
hesabmandeh clsTRecs =new hesabmandeh   ();
			clsTRecs.Code =Code ;
			clsTRecs.onvan =onvan ;
			clsTRecs.TOnvan =TOnvan ;
			clsTRecs.shAghtsadiPersNo =ShAghtsadi ;
			clsTRecs.ShSabt =ShSabt ;
			clsTRecs.Address =Address ;
			clsTRecs.Phone =Phone ;
			clsTRecs.Mobile =Mobile ;
			clsTRecs.Mandeh =Mandeh ;
			clsTRecs.RecordID =RecordID ;
			clsTRecs.etebar =etebar ;
			clsTRecs.IsLastLevel =IsLastLevel ;
			clsTRecs.MandehEtebar =MandehEtebar ;
			clsTRecs.CThrongHesab =CThrongHesab ;
			table.InsertOnSubmit(clsTRecs);
		}

		internal void Delete (decimal Code , Table<hesabmandeh> table)
		{
			IQueryable<hesabmandeh>  q;
				q = table.Where(p => p.Code == Code);
			foreach ( hesabmandeh clsTRecs in q)
			{
  				table.DeleteOnSubmit(clsTRecs);
			}
		}
	}
}
#pragma warning restore 1591
