using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace DataBaseControlers
{
	/// <summary>
	/// The LINQ to SQL data context of the accounting database: one Table&lt;T&gt; per mapped
	/// entity class and the database functions the controllers compose into their queries.
	/// clsDAL.SetLinqTransaction / SetLinqWithoutTransaction build it over clsDAL.con.
	/// </summary>
	public partial class LinqDataBaseDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Opens over the connection string of the connection clsDAL holds (clsDAL.con).
		/// </summary>
		public LinqDataBaseDataContext() : 
				base(clsDAL.con.ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public LinqDataBaseDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public LinqDataBaseDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		
		public System.Data.Linq.Table<_group> _groups
		{
			get
			{
				return this.GetTable<_group>();
			}
		}
		
		public System.Data.Linq.Table<_kargah> _kargahs
		{
			get
			{
				return this.GetTable<_kargah>();
			}
		}
		
		public System.Data.Linq.Table<_markazroozhoghough> _markazroozhoghoughs
		{
			get
			{
				return this.GetTable<_markazroozhoghough>();
			}
		}
		
		public System.Data.Linq.Table<_markazroozhoghough_level> _markazroozhoghough_levels
		{
			get
			{
				return this.GetTable<_markazroozhoghough_level>();
			}
		}
		
		public System.Data.Linq.Table<_parameter> _parameters
		{
			get
			{
				return this.GetTable<_parameter>();
			}
		}
		
		public System.Data.Linq.Table<_personalday> _personaldays
		{
			get
			{
				return this.GetTable<_personalday>();
			}
		}
		
		public System.Data.Linq.Table<_PersonalHesab> _PersonalHesabs
		{
			get
			{
				return this.GetTable<_PersonalHesab>();
			}
		}
		
		public System.Data.Linq.Table<_personalmonth> _personalmonths
		{
			get
			{
				return this.GetTable<_personalmonth>();
			}
		}
		
		public System.Data.Linq.Table<_roozhoghough> _roozhoghoughs
		{
			get
			{
				return this.GetTable<_roozhoghough>();
			}
		}
		
		public System.Data.Linq.Table<_setting> _settings
		{
			get
			{
				return this.GetTable<_setting>();
			}
		}
		
		public System.Data.Linq.Table<_settingdailyfunction_level> _settingdailyfunction_levels
		{
			get
			{
				return this.GetTable<_settingdailyfunction_level>();
			}
		}
		
		public System.Data.Linq.Table<_settingsanadhoghough> _settingsanadhoghoughs
		{
			get
			{
				return this.GetTable<_settingsanadhoghough>();
			}
		}
		
		public System.Data.Linq.Table<_settingsanadhoghough_level> _settingsanadhoghough_levels
		{
			get
			{
				return this.GetTable<_settingsanadhoghough_level>();
			}
		}
		
		public System.Data.Linq.Table<accountdetail> accountdetails
		{
			get
			{
				return this.GetTable<accountdetail>();
			}
		}
		
		public System.Data.Linq.Table<advancedmanufactoringformula> advancedmanufactoringformulas
		{
			get
			{
				return this.GetTable<advancedmanufactoringformula>();
			}
		}
		
		public System.Data.Linq.Table<anbar> anbars
		{
			get
			{
				return this.GetTable<anbar>();
			}
		}
		
		public System.Data.Linq.Table<anbar2> anbar2s
		{
			get
			{
				return this.GetTable<anbar2>();
			}
		}
		
		public System.Data.Linq.Table<anbarlog> anbarlogs
		{
			get
			{
				return this.GetTable<anbarlog>();
			}
		}
		
		public System.Data.Linq.Table<anbarrang> anbarrangs
		{
			get
			{
				return this.GetTable<anbarrang>();
			}
		}
		
		public System.Data.Linq.Table<avamel> avamels
		{
			get
			{
				return this.GetTable<avamel>();
			}
		}
		
		public System.Data.Linq.Table<balancekala> balancekalas
		{
			get
			{
				return this.GetTable<balancekala>();
			}
		}
		
		public System.Data.Linq.Table<balancesetting> balancesettings
		{
			get
			{
				return this.GetTable<balancesetting>();
			}
		}
		
		public System.Data.Linq.Table<barcode> barcodes
		{
			get
			{
				return this.GetTable<barcode>();
			}
		}
		
		public System.Data.Linq.Table<barcodepattern> barcodepatterns
		{
			get
			{
				return this.GetTable<barcodepattern>();
			}
		}
		
		public System.Data.Linq.Table<barcodepatternitem> barcodepatternitems
		{
			get
			{
				return this.GetTable<barcodepatternitem>();
			}
		}
		
		public System.Data.Linq.Table<barcodeprintsettingdetail> barcodeprintsettingdetails
		{
			get
			{
				return this.GetTable<barcodeprintsettingdetail>();
			}
		}
		
		public System.Data.Linq.Table<basket> baskets
		{
			get
			{
				return this.GetTable<basket>();
			}
		}
		
		public System.Data.Linq.Table<basketfilter> basketfilters
		{
			get
			{
				return this.GetTable<basketfilter>();
			}
		}
		
		public System.Data.Linq.Table<bayganilist> bayganilists
		{
			get
			{
				return this.GetTable<bayganilist>();
			}
		}
		
		public System.Data.Linq.Table<bayganivalue> bayganivalues
		{
			get
			{
				return this.GetTable<bayganivalue>();
			}
		}
		
		public System.Data.Linq.Table<biometri> biometris
		{
			get
			{
				return this.GetTable<biometri>();
			}
		}
		
		public System.Data.Linq.Table<bon> bons
		{
			get
			{
				return this.GetTable<bon>();
			}
		}
		
		public System.Data.Linq.Table<calaimage> calaimages
		{
			get
			{
				return this.GetTable<calaimage>();
			}
		}
		
		public System.Data.Linq.Table<calendar> calendars
		{
			get
			{
				return this.GetTable<calendar>();
			}
		}
		
		public System.Data.Linq.Table<calendardaycomment> calendardaycomments
		{
			get
			{
				return this.GetTable<calendardaycomment>();
			}
		}
		
		public System.Data.Linq.Table<calendardetail> calendardetails
		{
			get
			{
				return this.GetTable<calendardetail>();
			}
		}
		
		public System.Data.Linq.Table<chekamaliat> chekamaliats
		{
			get
			{
				return this.GetTable<chekamaliat>();
			}
		}
		
		public System.Data.Linq.Table<chekamaliathesab> chekamaliathesabs
		{
			get
			{
				return this.GetTable<chekamaliathesab>();
			}
		}
		
		public System.Data.Linq.Table<chekamaliatlog> chekamaliatlogs
		{
			get
			{
				return this.GetTable<chekamaliatlog>();
			}
		}
		
		public System.Data.Linq.Table<chekamaliattype> chekamaliattypes
		{
			get
			{
				return this.GetTable<chekamaliattype>();
			}
		}
		
		public System.Data.Linq.Table<chekdaftar> chekdaftars
		{
			get
			{
				return this.GetTable<chekdaftar>();
			}
		}
		
		public System.Data.Linq.Table<chekheader> chekheaders
		{
			get
			{
				return this.GetTable<chekheader>();
			}
		}
		
		public System.Data.Linq.Table<chekheaderlog> chekheaderlogs
		{
			get
			{
				return this.GetTable<chekheaderlog>();
			}
		}
		
		public System.Data.Linq.Table<cheklevel> cheklevels
		{
			get
			{
				return this.GetTable<cheklevel>();
			}
		}
		
		public System.Data.Linq.Table<chekrooz> chekroozs
		{
			get
			{
				return this.GetTable<chekrooz>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubgroup> clienteleclubgroups
		{
			get
			{
				return this.GetTable<clienteleclubgroup>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubgrouppattern> clienteleclubgrouppatterns
		{
			get
			{
				return this.GetTable<clienteleclubgrouppattern>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubgrouppricelist> clienteleclubgrouppricelists
		{
			get
			{
				return this.GetTable<clienteleclubgrouppricelist>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubgroupsmspattern> clienteleclubgroupsmspatterns
		{
			get
			{
				return this.GetTable<clienteleclubgroupsmspattern>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubprestige> clienteleclubprestiges
		{
			get
			{
				return this.GetTable<clienteleclubprestige>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubprestigefactor> clienteleclubprestigefactors
		{
			get
			{
				return this.GetTable<clienteleclubprestigefactor>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubprestigefactorheader> clienteleclubprestigefactorheaders
		{
			get
			{
				return this.GetTable<clienteleclubprestigefactorheader>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubprestigepattern> clienteleclubprestigepatterns
		{
			get
			{
				return this.GetTable<clienteleclubprestigepattern>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubprestigepatterndetail> clienteleclubprestigepatterndetails
		{
			get
			{
				return this.GetTable<clienteleclubprestigepatterndetail>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubprestigepatterndetailanbar> clienteleclubprestigepatterndetailanbars
		{
			get
			{
				return this.GetTable<clienteleclubprestigepatterndetailanbar>();
			}
		}
		
		public System.Data.Linq.Table<clienteleclubprestigepatterndetailtype> clienteleclubprestigepatterndetailtypes
		{
			get
			{
				return this.GetTable<clienteleclubprestigepatterndetailtype>();
			}
		}
		
		public System.Data.Linq.Table<cnf> cnfs
		{
			get
			{
				return this.GetTable<cnf>();
			}
		}
		
		public System.Data.Linq.Table<cnfgroup> cnfgroups
		{
			get
			{
				return this.GetTable<cnfgroup>();
			}
		}
		
		public System.Data.Linq.Table<cnfhesab> cnfhesabs
		{
			get
			{
				return this.GetTable<cnfhesab>();
			}
		}
		
		public System.Data.Linq.Table<cnfkala> cnfkalas
		{
			get
			{
				return this.GetTable<cnfkala>();
			}
		}
		
		public System.Data.Linq.Table<cnftax> cnftaxes
		{
			get
			{
				return this.GetTable<cnftax>();
			}
		}
		
		public System.Data.Linq.Table<cnftitle> cnftitles
		{
			get
			{
				return this.GetTable<cnftitle>();
			}
		}
		
		public System.Data.Linq.Table<concourse> concourses
		{
			get
			{
				return this.GetTable<concourse>();
			}
		}
		
		public System.Data.Linq.Table<costchangepiece> costchangepieces
		{
			get
			{
				return this.GetTable<costchangepiece>();
			}
		}
		
		public System.Data.Linq.Table<costdomain> costdomains
		{
			get
			{
				return this.GetTable<costdomain>();
			}
		}
		
		public System.Data.Linq.Table<costestimateedari> costestimateedaris
		{
			get
			{
				return this.GetTable<costestimateedari>();
			}
		}
		
		public System.Data.Linq.Table<costestimatekalamasrafi> costestimatekalamasrafis
		{
			get
			{
				return this.GetTable<costestimatekalamasrafi>();
			}
		}
		
		public System.Data.Linq.Table<costestimatemozd> costestimatemozds
		{
			get
			{
				return this.GetTable<costestimatemozd>();
			}
		}
		
		public System.Data.Linq.Table<costestimatesarbar> costestimatesarbars
		{
			get
			{
				return this.GetTable<costestimatesarbar>();
			}
		}
		
		public System.Data.Linq.Table<costfactormozdsarbar> costfactormozdsarbars
		{
			get
			{
				return this.GetTable<costfactormozdsarbar>();
			}
		}
		
		public System.Data.Linq.Table<costmachinery> costmachineries
		{
			get
			{
				return this.GetTable<costmachinery>();
			}
		}
		
		public System.Data.Linq.Table<costmachineryinteruptioncostproduct> costmachineryinteruptioncostproducts
		{
			get
			{
				return this.GetTable<costmachineryinteruptioncostproduct>();
			}
		}
		
		public System.Data.Linq.Table<costmachineryinteruptionreason> costmachineryinteruptionreasons
		{
			get
			{
				return this.GetTable<costmachineryinteruptionreason>();
			}
		}
		
		public System.Data.Linq.Table<costproduct> costproducts
		{
			get
			{
				return this.GetTable<costproduct>();
			}
		}
		
		public System.Data.Linq.Table<costrelationhesab> costrelationhesabs
		{
			get
			{
				return this.GetTable<costrelationhesab>();
			}
		}
		
		public System.Data.Linq.Table<costsubworkstationsetting> costsubworkstationsettings
		{
			get
			{
				return this.GetTable<costsubworkstationsetting>();
			}
		}
		
		public System.Data.Linq.Table<CostWorkCalender> CostWorkCalenders
		{
			get
			{
				return this.GetTable<CostWorkCalender>();
			}
		}
		
		public System.Data.Linq.Table<costworkstation> costworkstations
		{
			get
			{
				return this.GetTable<costworkstation>();
			}
		}
		
		public System.Data.Linq.Table<crmattach> crmattaches
		{
			get
			{
				return this.GetTable<crmattach>();
			}
		}
		
		public System.Data.Linq.Table<crmcallmobile> crmcallmobiles
		{
			get
			{
				return this.GetTable<crmcallmobile>();
			}
		}
		
		public System.Data.Linq.Table<crmcalltel> crmcalltels
		{
			get
			{
				return this.GetTable<crmcalltel>();
			}
		}
		
		public System.Data.Linq.Table<crmcartable> crmcartables
		{
			get
			{
				return this.GetTable<crmcartable>();
			}
		}
		
		public System.Data.Linq.Table<crmemail> crmemails
		{
			get
			{
				return this.GetTable<crmemail>();
			}
		}
		
		public System.Data.Linq.Table<crmnote> crmnotes
		{
			get
			{
				return this.GetTable<crmnote>();
			}
		}
		
		public System.Data.Linq.Table<crmnoticeboard> crmnoticeboards
		{
			get
			{
				return this.GetTable<crmnoticeboard>();
			}
		}
		
		public System.Data.Linq.Table<crmnoticeboarduser> crmnoticeboardusers
		{
			get
			{
				return this.GetTable<crmnoticeboarduser>();
			}
		}
		
		public System.Data.Linq.Table<crmrelationgrouptel> crmrelationgrouptels
		{
			get
			{
				return this.GetTable<crmrelationgrouptel>();
			}
		}
		
		public System.Data.Linq.Table<crmticket> crmtickets
		{
			get
			{
				return this.GetTable<crmticket>();
			}
		}
		
		public System.Data.Linq.Table<crmtodo> crmtodos
		{
			get
			{
				return this.GetTable<crmtodo>();
			}
		}
		
		public System.Data.Linq.Table<crmtodoworkflow> crmtodoworkflows
		{
			get
			{
				return this.GetTable<crmtodoworkflow>();
			}
		}
		
		public System.Data.Linq.Table<currencyunit> currencyunits
		{
			get
			{
				return this.GetTable<currencyunit>();
			}
		}
		
		public System.Data.Linq.Table<dastechek> dastecheks
		{
			get
			{
				return this.GetTable<dastechek>();
			}
		}
		
		public System.Data.Linq.Table<dayfood> dayfoods
		{
			get
			{
				return this.GetTable<dayfood>();
			}
		}
		
		public System.Data.Linq.Table<dorehshilat> dorehshilats
		{
			get
			{
				return this.GetTable<dorehshilat>();
			}
		}
		
		public System.Data.Linq.Table<durationlenght> durationlenghts
		{
			get
			{
				return this.GetTable<durationlenght>();
			}
		}
		
		public System.Data.Linq.Table<factor> factors
		{
			get
			{
				return this.GetTable<factor>();
			}
		}
		
		public System.Data.Linq.Table<factoravamel> factoravamels
		{
			get
			{
				return this.GetTable<factoravamel>();
			}
		}
		
		public System.Data.Linq.Table<factoravamelradifi> factoravamelradifis
		{
			get
			{
				return this.GetTable<factoravamelradifi>();
			}
		}
		
		public System.Data.Linq.Table<factoravamelrooz> factoravamelroozs
		{
			get
			{
				return this.GetTable<factoravamelrooz>();
			}
		}
		
		public System.Data.Linq.Table<factorcalaimage> factorcalaimages
		{
			get
			{
				return this.GetTable<factorcalaimage>();
			}
		}
		
		public System.Data.Linq.Table<factorchane> factorchanes
		{
			get
			{
				return this.GetTable<factorchane>();
			}
		}
		
		public System.Data.Linq.Table<factorheader> factorheaders
		{
			get
			{
				return this.GetTable<factorheader>();
			}
		}
		
		public System.Data.Linq.Table<factorheaderbon> factorheaderbons
		{
			get
			{
				return this.GetTable<factorheaderbon>();
			}
		}
		
		public System.Data.Linq.Table<factorheaderdetail> factorheaderdetails
		{
			get
			{
				return this.GetTable<factorheaderdetail>();
			}
		}
		
		public System.Data.Linq.Table<factorheadergovtax> factorheadergovtaxes
		{
			get
			{
				return this.GetTable<factorheadergovtax>();
			}
		}
		
		public System.Data.Linq.Table<factorheaderlog> factorheaderlogs
		{
			get
			{
				return this.GetTable<factorheaderlog>();
			}
		}
		
		public System.Data.Linq.Table<factorheadertel> factorheadertels
		{
			get
			{
				return this.GetTable<factorheadertel>();
			}
		}
		
		public System.Data.Linq.Table<factorlog> factorlogs
		{
			get
			{
				return this.GetTable<factorlog>();
			}
		}
		
		public System.Data.Linq.Table<factormanufactoringformula> factormanufactoringformulas
		{
			get
			{
				return this.GetTable<factormanufactoringformula>();
			}
		}
		
		public System.Data.Linq.Table<factorprint> factorprints
		{
			get
			{
				return this.GetTable<factorprint>();
			}
		}
		
		public System.Data.Linq.Table<factorroozh> factorroozhs
		{
			get
			{
				return this.GetTable<factorroozh>();
			}
		}
		
		public System.Data.Linq.Table<goodsattribute> goodsattributes
		{
			get
			{
				return this.GetTable<goodsattribute>();
			}
		}
		
		public System.Data.Linq.Table<goodsattributetype> goodsattributetypes
		{
			get
			{
				return this.GetTable<goodsattributetype>();
			}
		}
		
		public System.Data.Linq.Table<goodsattributevalue> goodsattributevalues
		{
			get
			{
				return this.GetTable<goodsattributevalue>();
			}
		}
		
		public System.Data.Linq.Table<goodsunit> goodsunits
		{
			get
			{
				return this.GetTable<goodsunit>();
			}
		}
		
		public System.Data.Linq.Table<gridviewsetting> gridviewsettings
		{
			get
			{
				return this.GetTable<gridviewsetting>();
			}
		}
		
		public System.Data.Linq.Table<guild> guilds
		{
			get
			{
				return this.GetTable<guild>();
			}
		}
		
		public System.Data.Linq.Table<hadaf_frosh> hadaf_froshes
		{
			get
			{
				return this.GetTable<hadaf_frosh>();
			}
		}
		
		public System.Data.Linq.Table<helpforusefood> helpforusefoods
		{
			get
			{
				return this.GetTable<helpforusefood>();
			}
		}
		
		public System.Data.Linq.Table<hesab> hesabs
		{
			get
			{
				return this.GetTable<hesab>();
			}
		}
		
		public System.Data.Linq.Table<hesabbankaccount> hesabbankaccounts
		{
			get
			{
				return this.GetTable<hesabbankaccount>();
			}
		}
		
		public System.Data.Linq.Table<hesabimage> hesabimages
		{
			get
			{
				return this.GetTable<hesabimage>();
			}
		}
		
		public System.Data.Linq.Table<hesabmandeh> hesabmandehs
		{
			get
			{
				return this.GetTable<hesabmandeh>();
			}
		}
		
		public System.Data.Linq.Table<hidencala> hidencalas
		{
			get
			{
				return this.GetTable<hidencala>();
			}
		}
		
		public System.Data.Linq.Table<hidencalalevelafloat> hidencalalevelafloats
		{
			get
			{
				return this.GetTable<hidencalalevelafloat>();
			}
		}
		
		public System.Data.Linq.Table<hidenlockhesab> hidenlockhesabs
		{
			get
			{
				return this.GetTable<hidenlockhesab>();
			}
		}
		
		public System.Data.Linq.Table<hidenlocksanad> hidenlocksanads
		{
			get
			{
				return this.GetTable<hidenlocksanad>();
			}
		}
		
		public System.Data.Linq.Table<hidentemplate> hidentemplates
		{
			get
			{
				return this.GetTable<hidentemplate>();
			}
		}
		
		public System.Data.Linq.Table<levelafloat> levelafloats
		{
			get
			{
				return this.GetTable<levelafloat>();
			}
		}
		
		public System.Data.Linq.Table<levelafloathesabtitle> levelafloathesabtitles
		{
			get
			{
				return this.GetTable<levelafloathesabtitle>();
			}
		}
		
		public System.Data.Linq.Table<levelafloatpoint> levelafloatpoints
		{
			get
			{
				return this.GetTable<levelafloatpoint>();
			}
		}
		
		public System.Data.Linq.Table<levelafloatrelation> levelafloatrelations
		{
			get
			{
				return this.GetTable<levelafloatrelation>();
			}
		}
		
		public System.Data.Linq.Table<levelafloatscheduling> levelafloatschedulings
		{
			get
			{
				return this.GetTable<levelafloatscheduling>();
			}
		}
		
		public System.Data.Linq.Table<mahhesab> mahhesabs
		{
			get
			{
				return this.GetTable<mahhesab>();
			}
		}
		
		public System.Data.Linq.Table<nfactorsetting> nfactorsettings
		{
			get
			{
				return this.GetTable<nfactorsetting>();
			}
		}
		
		public System.Data.Linq.Table<order> orders
		{
			get
			{
				return this.GetTable<order>();
			}
		}
		
		public System.Data.Linq.Table<ordersaccountdetail> ordersaccountdetails
		{
			get
			{
				return this.GetTable<ordersaccountdetail>();
			}
		}
		
		public System.Data.Linq.Table<orderscheque> orderscheques
		{
			get
			{
				return this.GetTable<orderscheque>();
			}
		}
		
		public System.Data.Linq.Table<orderschequehesab> orderschequehesabs
		{
			get
			{
				return this.GetTable<orderschequehesab>();
			}
		}
		
		public System.Data.Linq.Table<orderschequelevel> orderschequelevels
		{
			get
			{
				return this.GetTable<orderschequelevel>();
			}
		}
		
		public System.Data.Linq.Table<ordersclienteleclub> ordersclienteleclubs
		{
			get
			{
				return this.GetTable<ordersclienteleclub>();
			}
		}
		
		public System.Data.Linq.Table<orderscost> orderscosts
		{
			get
			{
				return this.GetTable<orderscost>();
			}
		}
		
		public System.Data.Linq.Table<ordersdetail> ordersdetails
		{
			get
			{
				return this.GetTable<ordersdetail>();
			}
		}
		
		public System.Data.Linq.Table<ordersdoc> ordersdocs
		{
			get
			{
				return this.GetTable<ordersdoc>();
			}
		}
		
		public System.Data.Linq.Table<ordersdocitem> ordersdocitems
		{
			get
			{
				return this.GetTable<ordersdocitem>();
			}
		}
		
		public System.Data.Linq.Table<ordersfactor> ordersfactors
		{
			get
			{
				return this.GetTable<ordersfactor>();
			}
		}
		
		public System.Data.Linq.Table<ordershesab> ordershesabs
		{
			get
			{
				return this.GetTable<ordershesab>();
			}
		}
		
		public System.Data.Linq.Table<ordersitem> ordersitems
		{
			get
			{
				return this.GetTable<ordersitem>();
			}
		}
		
		public System.Data.Linq.Table<ordersitemfactor> ordersitemfactors
		{
			get
			{
				return this.GetTable<ordersitemfactor>();
			}
		}
		
		public System.Data.Linq.Table<ordersitemlevel> ordersitemlevels
		{
			get
			{
				return this.GetTable<ordersitemlevel>();
			}
		}
		
		public System.Data.Linq.Table<ordersitemserial> ordersitemserials
		{
			get
			{
				return this.GetTable<ordersitemserial>();
			}
		}
		
		public System.Data.Linq.Table<orderslevel> orderslevels
		{
			get
			{
				return this.GetTable<orderslevel>();
			}
		}
		
		public System.Data.Linq.Table<orderspay> orderspays
		{
			get
			{
				return this.GetTable<orderspay>();
			}
		}
		
		public System.Data.Linq.Table<orderspayhesab> orderspayhesabs
		{
			get
			{
				return this.GetTable<orderspayhesab>();
			}
		}
		
		public System.Data.Linq.Table<orderspaylevel> orderspaylevels
		{
			get
			{
				return this.GetTable<orderspaylevel>();
			}
		}
		
		public System.Data.Linq.Table<orderspaytarafhesab> orderspaytarafhesabs
		{
			get
			{
				return this.GetTable<orderspaytarafhesab>();
			}
		}
		
		public System.Data.Linq.Table<orderspoint> orderspoints
		{
			get
			{
				return this.GetTable<orderspoint>();
			}
		}
		
		public System.Data.Linq.Table<orderstitle> orderstitles
		{
			get
			{
				return this.GetTable<orderstitle>();
			}
		}
		
		public System.Data.Linq.Table<ordersuser> ordersusers
		{
			get
			{
				return this.GetTable<ordersuser>();
			}
		}
		
		public System.Data.Linq.Table<porsantpattern> porsantpatterns
		{
			get
			{
				return this.GetTable<porsantpattern>();
			}
		}
		
		public System.Data.Linq.Table<porsantpatterndetailanbar> porsantpatterndetailanbars
		{
			get
			{
				return this.GetTable<porsantpatterndetailanbar>();
			}
		}
		
		public System.Data.Linq.Table<porsantpatterndetailtype> porsantpatterndetailtypes
		{
			get
			{
				return this.GetTable<porsantpatterndetailtype>();
			}
		}
		
		public System.Data.Linq.Table<porsantpatternlevel> porsantpatternlevels
		{
			get
			{
				return this.GetTable<porsantpatternlevel>();
			}
		}
		
		public System.Data.Linq.Table<possetting> possettings
		{
			get
			{
				return this.GetTable<possetting>();
			}
		}
		
		public System.Data.Linq.Table<premium> premiums
		{
			get
			{
				return this.GetTable<premium>();
			}
		}
		
		public System.Data.Linq.Table<premiumanbar> premiumanbars
		{
			get
			{
				return this.GetTable<premiumanbar>();
			}
		}
		
		public System.Data.Linq.Table<priceAnbardari> priceAnbardaris
		{
			get
			{
				return this.GetTable<priceAnbardari>();
			}
		}
		
		public System.Data.Linq.Table<pricekala2> pricekala2s
		{
			get
			{
				return this.GetTable<pricekala2>();
			}
		}
		
		public System.Data.Linq.Table<pricelist> pricelists
		{
			get
			{
				return this.GetTable<pricelist>();
			}
		}
		
		public System.Data.Linq.Table<pricepattern> pricepatterns
		{
			get
			{
				return this.GetTable<pricepattern>();
			}
		}
		
		public System.Data.Linq.Table<pricepatterncala> pricepatterncalas
		{
			get
			{
				return this.GetTable<pricepatterncala>();
			}
		}
		
		public System.Data.Linq.Table<pricepatternhesab> pricepatternhesabs
		{
			get
			{
				return this.GetTable<pricepatternhesab>();
			}
		}
		
		public System.Data.Linq.Table<priceroozaneh> priceroozanehs
		{
			get
			{
				return this.GetTable<priceroozaneh>();
			}
		}
		
		public System.Data.Linq.Table<printsetting> printsettings
		{
			get
			{
				return this.GetTable<printsetting>();
			}
		}
		
		public System.Data.Linq.Table<printsettingdetail> printsettingdetails
		{
			get
			{
				return this.GetTable<printsettingdetail>();
			}
		}
		
		public System.Data.Linq.Table<rang> rangs
		{
			get
			{
				return this.GetTable<rang>();
			}
		}
		
		public System.Data.Linq.Table<raschek> rascheks
		{
			get
			{
				return this.GetTable<raschek>();
			}
		}
		
		public System.Data.Linq.Table<reportbargkhorojkaladetail> reportbargkhorojkaladetails
		{
			get
			{
				return this.GetTable<reportbargkhorojkaladetail>();
			}
		}
		
		public System.Data.Linq.Table<reportssm> reportssms
		{
			get
			{
				return this.GetTable<reportssm>();
			}
		}
		
		public System.Data.Linq.Table<reportssmsserial> reportssmsserials
		{
			get
			{
				return this.GetTable<reportssmsserial>();
			}
		}
		
		public System.Data.Linq.Table<reportsuser1> reportsuser1s
		{
			get
			{
				return this.GetTable<reportsuser1>();
			}
		}
		
		public System.Data.Linq.Table<resid> resids
		{
			get
			{
				return this.GetTable<resid>();
			}
		}
		
		public System.Data.Linq.Table<rooz> roozs
		{
			get
			{
				return this.GetTable<rooz>();
			}
		}
		
		public System.Data.Linq.Table<roozannex> roozannexes
		{
			get
			{
				return this.GetTable<roozannex>();
			}
		}
		
		public System.Data.Linq.Table<roozheader> roozheaders
		{
			get
			{
				return this.GetTable<roozheader>();
			}
		}
		
		public System.Data.Linq.Table<roozheadergrouplevel> roozheadergrouplevels
		{
			get
			{
				return this.GetTable<roozheadergrouplevel>();
			}
		}
		
		public System.Data.Linq.Table<roozheaderlog> roozheaderlogs
		{
			get
			{
				return this.GetTable<roozheaderlog>();
			}
		}
		
		public System.Data.Linq.Table<roozlog> roozlogs
		{
			get
			{
				return this.GetTable<roozlog>();
			}
		}
		
		public System.Data.Linq.Table<roozuser> roozusers
		{
			get
			{
				return this.GetTable<roozuser>();
			}
		}
		
		public System.Data.Linq.Table<sanad> sanads
		{
			get
			{
				return this.GetTable<sanad>();
			}
		}
		
		public System.Data.Linq.Table<smspattern> smspatterns
		{
			get
			{
				return this.GetTable<smspattern>();
			}
		}
		
		public System.Data.Linq.Table<smspatternitem> smspatternitems
		{
			get
			{
				return this.GetTable<smspatternitem>();
			}
		}
		
		public System.Data.Linq.Table<smsservice> smsservices
		{
			get
			{
				return this.GetTable<smsservice>();
			}
		}
		
		public System.Data.Linq.Table<smsservicebaygani> smsservicebayganis
		{
			get
			{
				return this.GetTable<smsservicebaygani>();
			}
		}
		
		public System.Data.Linq.Table<smsservicenumber> smsservicenumbers
		{
			get
			{
				return this.GetTable<smsservicenumber>();
			}
		}
		
		public System.Data.Linq.Table<ssharh> ssharhs
		{
			get
			{
				return this.GetTable<ssharh>();
			}
		}
		
		public System.Data.Linq.Table<stockholder> stockholders
		{
			get
			{
				return this.GetTable<stockholder>();
			}
		}
		
		public System.Data.Linq.Table<stockholder_buy> stockholder_buys
		{
			get
			{
				return this.GetTable<stockholder_buy>();
			}
		}
		
		public System.Data.Linq.Table<stockholder_buyhesab> stockholder_buyhesabs
		{
			get
			{
				return this.GetTable<stockholder_buyhesab>();
			}
		}
		
		public System.Data.Linq.Table<stockholderhesab> stockholderhesabs
		{
			get
			{
				return this.GetTable<stockholderhesab>();
			}
		}
		
		public System.Data.Linq.Table<stocksetting> stocksettings
		{
			get
			{
				return this.GetTable<stocksetting>();
			}
		}
		
		public System.Data.Linq.Table<store> stores
		{
			get
			{
				return this.GetTable<store>();
			}
		}
		
		public System.Data.Linq.Table<substation> substations
		{
			get
			{
				return this.GetTable<substation>();
			}
		}
		
		public System.Data.Linq.Table<takhfifat> takhfifats
		{
			get
			{
				return this.GetTable<takhfifat>();
			}
		}
		
		public System.Data.Linq.Table<taxstuff> taxstuffs
		{
			get
			{
				return this.GetTable<taxstuff>();
			}
		}
		
		public System.Data.Linq.Table<tblbankhesab> tblbankhesabs
		{
			get
			{
				return this.GetTable<tblbankhesab>();
			}
		}
		
		public System.Data.Linq.Table<tblcalaaddress> tblcalaaddresses
		{
			get
			{
				return this.GetTable<tblcalaaddress>();
			}
		}
		
		public System.Data.Linq.Table<tblchktemplate> tblchktemplates
		{
			get
			{
				return this.GetTable<tblchktemplate>();
			}
		}
		
		public System.Data.Linq.Table<tblchktxtbox> tblchktxtboxes
		{
			get
			{
				return this.GetTable<tblchktxtbox>();
			}
		}
		
		public System.Data.Linq.Table<tblfilter> tblfilters
		{
			get
			{
				return this.GetTable<tblfilter>();
			}
		}
		
		public System.Data.Linq.Table<tbltxtboxtype> tbltxtboxtypes
		{
			get
			{
				return this.GetTable<tbltxtboxtype>();
			}
		}
		
		public System.Data.Linq.Table<tbltxtboxtypevalue> tbltxtboxtypevalues
		{
			get
			{
				return this.GetTable<tbltxtboxtypevalue>();
			}
		}
		
		public System.Data.Linq.Table<tel> tels
		{
			get
			{
				return this.GetTable<tel>();
			}
		}
		
		public System.Data.Linq.Table<teldetail> teldetails
		{
			get
			{
				return this.GetTable<teldetail>();
			}
		}
		
		public System.Data.Linq.Table<teldetailslog> teldetailslogs
		{
			get
			{
				return this.GetTable<teldetailslog>();
			}
		}
		
		public System.Data.Linq.Table<tellog> tellogs
		{
			get
			{
				return this.GetTable<tellog>();
			}
		}
		
		public System.Data.Linq.Table<telmobile> telmobiles
		{
			get
			{
				return this.GetTable<telmobile>();
			}
		}
		
		public System.Data.Linq.Table<telmobilelog> telmobilelogs
		{
			get
			{
				return this.GetTable<telmobilelog>();
			}
		}
		
		public System.Data.Linq.Table<telphone> telphones
		{
			get
			{
				return this.GetTable<telphone>();
			}
		}
		
		public System.Data.Linq.Table<telphonelog> telphonelogs
		{
			get
			{
				return this.GetTable<telphonelog>();
			}
		}
		
		public System.Data.Linq.Table<telrelation> telrelations
		{
			get
			{
				return this.GetTable<telrelation>();
			}
		}
		
		public System.Data.Linq.Table<tempclienteleclubhesabremain> tempclienteleclubhesabremains
		{
			get
			{
				return this.GetTable<tempclienteleclubhesabremain>();
			}
		}
		
		public System.Data.Linq.Table<tempclienteleclubremain> tempclienteleclubremains
		{
			get
			{
				return this.GetTable<tempclienteleclubremain>();
			}
		}
		
		public System.Data.Linq.Table<thronghesab> thronghesabs
		{
			get
			{
				return this.GetTable<thronghesab>();
			}
		}
		
		public System.Data.Linq.Table<title> titles
		{
			get
			{
				return this.GetTable<title>();
			}
		}
		
		public System.Data.Linq.Table<titlechild> titlechilds
		{
			get
			{
				return this.GetTable<titlechild>();
			}
		}
		
		public System.Data.Linq.Table<titlecolumnlimited> titlecolumnlimiteds
		{
			get
			{
				return this.GetTable<titlecolumnlimited>();
			}
		}
		
		public System.Data.Linq.Table<titleolaviat> titleolaviats
		{
			get
			{
				return this.GetTable<titleolaviat>();
			}
		}
		
		public System.Data.Linq.Table<tozih> tozihs
		{
			get
			{
				return this.GetTable<tozih>();
			}
		}
		
		public System.Data.Linq.Table<traking_anbarrang> traking_anbarrangs
		{
			get
			{
				return this.GetTable<traking_anbarrang>();
			}
		}
		
		public System.Data.Linq.Table<traking_barcode> traking_barcodes
		{
			get
			{
				return this.GetTable<traking_barcode>();
			}
		}
		
		public System.Data.Linq.Table<traking_chekamaliathesab> traking_chekamaliathesabs
		{
			get
			{
				return this.GetTable<traking_chekamaliathesab>();
			}
		}
		
		public System.Data.Linq.Table<traking_chekdaftar> traking_chekdaftars
		{
			get
			{
				return this.GetTable<traking_chekdaftar>();
			}
		}
		
		public System.Data.Linq.Table<traking_cheklevel> traking_cheklevels
		{
			get
			{
				return this.GetTable<traking_cheklevel>();
			}
		}
		
		public System.Data.Linq.Table<traking_clienteleclubgroup> traking_clienteleclubgroups
		{
			get
			{
				return this.GetTable<traking_clienteleclubgroup>();
			}
		}
		
		public System.Data.Linq.Table<traking_clienteleclubprestigepatterndetail> traking_clienteleclubprestigepatterndetails
		{
			get
			{
				return this.GetTable<traking_clienteleclubprestigepatterndetail>();
			}
		}
		
		public System.Data.Linq.Table<traking_deleted> traking_deleteds
		{
			get
			{
				return this.GetTable<traking_deleted>();
			}
		}
		
		public System.Data.Linq.Table<traking_goodsattribute> traking_goodsattributes
		{
			get
			{
				return this.GetTable<traking_goodsattribute>();
			}
		}
		
		public System.Data.Linq.Table<traking_hesabmandeh> traking_hesabmandehs
		{
			get
			{
				return this.GetTable<traking_hesabmandeh>();
			}
		}
		
		public System.Data.Linq.Table<traking_hidencala> traking_hidencalas
		{
			get
			{
				return this.GetTable<traking_hidencala>();
			}
		}
		
		public System.Data.Linq.Table<traking_hidenlocksanad> traking_hidenlocksanads
		{
			get
			{
				return this.GetTable<traking_hidenlocksanad>();
			}
		}
		
		public System.Data.Linq.Table<traking_premium> traking_premiums
		{
			get
			{
				return this.GetTable<traking_premium>();
			}
		}
		
		public System.Data.Linq.Table<traking_premiumanbar> traking_premiumanbars
		{
			get
			{
				return this.GetTable<traking_premiumanbar>();
			}
		}
		
		public System.Data.Linq.Table<traking_pricekala2> traking_pricekala2s
		{
			get
			{
				return this.GetTable<traking_pricekala2>();
			}
		}
		
		public System.Data.Linq.Table<traking_pricelist> traking_pricelists
		{
			get
			{
				return this.GetTable<traking_pricelist>();
			}
		}
		
		public System.Data.Linq.Table<traking_rang> traking_rangs
		{
			get
			{
				return this.GetTable<traking_rang>();
			}
		}
		
		public System.Data.Linq.Table<traking_rooz> traking_roozs
		{
			get
			{
				return this.GetTable<traking_rooz>();
			}
		}
		
		public System.Data.Linq.Table<traking_sanad> traking_sanads
		{
			get
			{
				return this.GetTable<traking_sanad>();
			}
		}
		
		public System.Data.Linq.Table<traking_ssharh> traking_ssharhs
		{
			get
			{
				return this.GetTable<traking_ssharh>();
			}
		}
		
		public System.Data.Linq.Table<traking_tel> traking_tels
		{
			get
			{
				return this.GetTable<traking_tel>();
			}
		}
		
		public System.Data.Linq.Table<traking_tempclienteleclubhesabremain> traking_tempclienteleclubhesabremains
		{
			get
			{
				return this.GetTable<traking_tempclienteleclubhesabremain>();
			}
		}
		
		public System.Data.Linq.Table<type> types
		{
			get
			{
				return this.GetTable<type>();
			}
		}
		
		public System.Data.Linq.Table<typeafloat> typeafloats
		{
			get
			{
				return this.GetTable<typeafloat>();
			}
		}
		
		public System.Data.Linq.Table<useconcourse> useconcourses
		{
			get
			{
				return this.GetTable<useconcourse>();
			}
		}
		
		public System.Data.Linq.Table<user> users
		{
			get
			{
				return this.GetTable<user>();
			}
		}
		
		public System.Data.Linq.Table<vamdarpar> vamdarpars
		{
			get
			{
				return this.GetTable<vamdarpar>();
			}
		}
		
		public System.Data.Linq.Table<vamdarparchek> vamdarparcheks
		{
			get
			{
				return this.GetTable<vamdarparchek>();
			}
		}
		
		public System.Data.Linq.Table<vamdarpardetail> vamdarpardetails
		{
			get
			{
				return this.GetTable<vamdarpardetail>();
			}
		}
		
		public System.Data.Linq.Table<vamdarpardetailrooz> vamdarpardetailroozs
		{
			get
			{
				return this.GetTable<vamdarpardetailrooz>();
			}
		}
		
		public System.Data.Linq.Table<vamdarparhesab> vamdarparhesabs
		{
			get
			{
				return this.GetTable<vamdarparhesab>();
			}
		}
		
		public System.Data.Linq.Table<vamdarparrooz> vamdarparroozs
		{
			get
			{
				return this.GetTable<vamdarparrooz>();
			}
		}
		
		public System.Data.Linq.Table<View_LevelAfloat> View_LevelAfloats
		{
			get
			{
				return this.GetTable<View_LevelAfloat>();
			}
		}
		
		public System.Data.Linq.Table<View_LevelAfloatWithOutTel> View_LevelAfloatWithOutTels
		{
			get
			{
				return this.GetTable<View_LevelAfloatWithOutTel>();
			}
		}
		
		public System.Data.Linq.Table<viewhesab> viewhesabs
		{
			get
			{
				return this.GetTable<viewhesab>();
			}
		}
		
		public System.Data.Linq.Table<visitor> visitors
		{
			get
			{
				return this.GetTable<visitor>();
			}
		}
		
		public System.Data.Linq.Table<visitvisitor> visitvisitors
		{
			get
			{
				return this.GetTable<visitvisitor>();
			}
		}
		
		public System.Data.Linq.Table<workflow> workflows
		{
			get
			{
				return this.GetTable<workflow>();
			}
		}
		
		public System.Data.Linq.Table<workflowtask> workflowtasks
		{
			get
			{
				return this.GetTable<workflowtask>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFViewAmaliatChek", IsComposable=true)]
		public IQueryable<TFViewAmaliatChekResult> TFViewAmaliatChek([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> showInVisible, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> isOldChek)
		{
			return this.CreateMethodCallQuery<TFViewAmaliatChekResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), showInVisible, isOldChek);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFListAsnad", IsComposable=true)]
		public IQueryable<TFListAsnadResult> TFListAsnad([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string userID)
		{
			return this.CreateMethodCallQuery<TFListAsnadResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userID);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFClienteleClubCustomer", IsComposable=true)]
		public IQueryable<TFClienteleClubCustomerResult> TFClienteleClubCustomer([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> telID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="TinyInt")] System.Nullable<byte> tFTelDetails, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="TinyInt")] System.Nullable<byte> typeTel)
		{
			return this.CreateMethodCallQuery<TFClienteleClubCustomerResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), telID, tFTelDetails, typeTel);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFDailySanNo", IsComposable=true)]
		public IQueryable<TFDailySanNoResult> TFDailySanNo()
		{
			return this.CreateMethodCallQuery<TFDailySanNoResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFRoozWithDetail", IsComposable=true)]
		public IQueryable<TFRoozWithDetailResult> TFRoozWithDetail([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string userID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> dateModatWithChek, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> dateModat)
		{
			return this.CreateMethodCallQuery<TFRoozWithDetailResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userID, dateModatWithChek, dateModat);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFTel", IsComposable=true)]
		public IQueryable<TFTelResult> TFTel([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> telID)
		{
			return this.CreateMethodCallQuery<TFTelResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), telID);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFLogTel", IsComposable=true)]
		public IQueryable<TFLogTelResult> TFLogTel([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> event_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> recIndex)
		{
			return this.CreateMethodCallQuery<TFLogTelResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), event_ID, recIndex);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFLogTelDetail", IsComposable=true)]
		public IQueryable<TFLogTelDetailResult> TFLogTelDetail([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> event_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> recIndex)
		{
			return this.CreateMethodCallQuery<TFLogTelDetailResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), event_ID, recIndex);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFLogTelMobile", IsComposable=true)]
		public IQueryable<TFLogTelMobileResult> TFLogTelMobile([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> event_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> recIndex)
		{
			return this.CreateMethodCallQuery<TFLogTelMobileResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), event_ID, recIndex);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TFLogTelPhone", IsComposable=true)]
		public IQueryable<TFLogTelPhoneResult> TFLogTelPhone([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> event_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> recIndex)
		{
			return this.CreateMethodCallQuery<TFLogTelPhoneResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), event_ID, recIndex);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ViewLogAnbar", IsComposable=true)]
		public IQueryable<ViewLogAnbarResult> ViewLogAnbar([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> event_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> recIndex)
		{
			return this.CreateMethodCallQuery<ViewLogAnbarResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), event_ID, recIndex);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ViewLogChek", IsComposable=true)]
		public IQueryable<ViewLogChekResult> ViewLogChek([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> event_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> recIndex)
		{
			return this.CreateMethodCallQuery<ViewLogChekResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), event_ID, recIndex);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ViewLogFactor", IsComposable=true)]
		public IQueryable<ViewLogFactorResult> ViewLogFactor([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> event_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> recIndex)
		{
			return this.CreateMethodCallQuery<ViewLogFactorResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), event_ID, recIndex);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ViewLogRooz", IsComposable=true)]
		public IQueryable<ViewLogRoozResult> ViewLogRooz([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> event_ID, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> recIndex)
		{
			return this.CreateMethodCallQuery<ViewLogRoozResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), event_ID, recIndex);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTedad", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")]
		public System.Nullable<double> GetTedad([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> tedad, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> tull, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> arzz, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> mass, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> mm, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string n_factor, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> gotr, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> zaribGotr, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="TinyInt")] System.Nullable<byte> typeGotr, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="TinyInt")] System.Nullable<byte> sumMode)
		{
			return ((System.Nullable<double>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tedad, tull, arzz, mass, mm, n_factor, gotr, zaribGotr, typeGotr, sumMode).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsVorod", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")]
		public System.Nullable<bool> IsVorod([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> vOKHType, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> vo_kh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> amat)
		{
			return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), vOKHType, vo_kh, amat).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.IsKhoroj", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")]
		public System.Nullable<bool> IsKhoroj([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> vOKHType, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> vo_kh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> amat)
		{
			return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), vOKHType, vo_kh, amat).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCodeKol", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> GetCodeKol([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> code, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> tpl1)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), code, tpl1).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetCodeMoin", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")]
		public System.Nullable<decimal> GetCodeMoin([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Decimal(18,0)")] System.Nullable<decimal> code, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> tpl1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> tpl2)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), code, tpl1, tpl2).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OnvanTypeDaftar", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")]
		public string OnvanTypeDaftar([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")] string d_p)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), d_p).ReturnValue));
		}

	}
}
