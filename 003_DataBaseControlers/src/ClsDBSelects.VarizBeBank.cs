/*
 * Two read-only queries over the accounting database, each opening a LINQ context through
 * clsDAL.SetLinqTransaction. SelectViewReportVarizBeBank builds a bank-deposit report from journal
 * rows. It filters by substation, voucher type, date range and voucher number range.
 * GetExistentDasteChek lists checkbooks with a count of leaves already in use. It runs raw SQL,
 * adds cheques still unsaved in a typed dataset, removes full books, and finally appends a
 * placeholder entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.Linq;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// azTarikh and taTarikh must not be null, since their Length is read. An empty string
        /// turns off that date bound. AzSanad or TaSanad of zero or less turns off that
        /// voucher-number bound, so AzSanad=10 with TaSanad=0 returns vouchers 10 and above.
        /// </summary>
        public List<ClsViewReportVarizBeBank> SelectViewReportVarizBeBank(string azTarikh, string taTarikh,int AzSanad, int TaSanad, byte? IDSubStaion, long IDCurrentUsers)
        {
            List<ClsViewReportVarizBeBank> lst = null;

             LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

             // Each journal row joins its header on San_no, with headers first narrowed by the
             // substation expression from FilterSearch. Only rows whose typeCodeHesab is Hesab and
             // whose header type is the deposit-to-bank voucher are kept. Dates are compared with
             // CompareTo, so the bounds follow the string order of the stored date text.
             lst = (from p in db.roozs
                    join rh in db.roozheaders.Where(new FilterSearch<roozheader>().GetExpSubStation(IDSubStaion))
                            on p.San_no equals rh.San_no
                    where p.typeCodeHesab == (int)EnTypeCodeHesab.Hesab
                     && (rh.TypeSanad) == clsMath.val_intEnum(EnSanadType.سند_واریز_به_بانک) && (azTarikh.Length != 0 ? rh.date.CompareTo(azTarikh) >= 0 : true)
                    && (taTarikh.Length != 0 ? rh.date.CompareTo(taTarikh) <= 0 : true) && (   AzSanad > 0 ?  p.San_no >= AzSanad :true) && (  TaSanad > 0 ? p.San_no <= TaSanad : true)
                    select new ClsViewReportVarizBeBank()
                    {
                        // onvan and Date are read through the hesab and roozheader navigation
                        // properties rather than the joined rh.
                        san_no = p.San_no,
                        code = p.code,
                        onvan=p.hesab.onvan,
                        sharh=p.sharh,
                        Bestan=p.bestan,
                        Date = p.roozheader.date,                        
                    }
                      ).ToList();

             return lst;
        }

        /// <summary>
        /// codeBank above zero restricts the result to one bank. onleExists keeps only books with
        /// unused leaves. In Edit state with a non-empty Serial, the book with that serial is kept
        /// even when full.
        /// </summary>
        public void GetExistentDasteChek(out List<ViewDasteChek> ListDasteChek,
            DstFactor DStBodySanad, FormState EFormState, decimal codeBank, string Serial = "", bool onleExists = true, bool WithBarghasht = true, bool WithPardakht = false)
        {
            // These codes and the bank row types below are inlined into SQL IN lists as
            // comma-joined numbers.
            List<byte> _lstAmaliatDarPar = new clsUTChekHeader().GetListAmaliatDarPar(true);
            List<byte> _typeRadif = new clsUTChekAmaliatHesab().GetTypeRadif(EnGetTypeRadif.Bank);//== 5 حساب های نقش بانکی

            ListDasteChek = new List<ViewDasteChek>();
            // For each checkbook the query counts cheques whose latest operation (highest
            // RowIndex) is one of the listed bank-role operations. A cheque counts when it matches
            // the book's bank code and account number and its number falls within
            // ShomareAval..ShomareAkhar. Its serial must also match the book or be blank.
            // CountBarggChek is the book size, so leaves 101..150 give 50. The WithBarghasht and
            // WithPardakht flags exclude cheques whose latest operation is a returned received
            // cheque or a passed paid cheque.
            string query = @"select  
    dasteChek.CodeBank
    ,ShomareHesab
    ,Serial
    ,ShomareAval
    ,ShomareAkhar
    ,(ShomareAkhar-ShomareAval+1 )as CountBarggChek 
    ,cast(isnull(Count(number),0)as int) as countChekPar
    ,dasteChek.recIndex  
    ,cast(1 as int) as RowNumber 
from dasteChek  
left outer join (SELECT  
	 [chekheader].[number] 
	 ,[chekheader].[sh_hesab] 
	 ,max([chekheader].[chek_Serial]) as chek_Serial 
	 ,ISNULL(AmaliatHesabBank.codehesab,0) as CodeHesabBank 
FROM  [dbo].[chekheader] 
      join [dbo].[chekamaliat] on [chekheader].[radif_ch]=[chekamaliat].[radif_ch] And [chekheader].[d_p]=[chekamaliat].[d_p] And [chekheader].[doreh]=[chekamaliat].[doreh]  
      JOIN (select * from ViewAmaliatHesab where Amaliat IN (" + string.Join(",", _lstAmaliatDarPar) +
            ") " +
            @" AND RadifAmaliat = 1  AND TypeRadif in(" + string.Join(",", _typeRadif) + @") ) AS AmaliatHesabBank  
		  ON  chekAmaliat.radif_ch = AmaliatHesabBank.radif_ch  
		  AND chekAmaliat.doreh = AmaliatHesabBank.doreh  
		  AND chekAmaliat.d_p = AmaliatHesabBank.d_p 
Where  chekamaliat.RowIndex = (select MAX(RowIndex) from chekamaliat as cAmaliat Where chekamaliat.radif_ch= cAmaliat.radif_ch And chekamaliat.d_p= cAmaliat.d_P And chekamaliat.doreh= cAmaliat.doreh )
		  And ([chekheader].d_p=N'" + clsFenvoTia.GetNameESetrr(EnD_P.P) + @"' Or [chekheader].d_p=N'" + clsFenvoTia.GetNameESetrr(EnD_P.D) + @"')  
		  And " + (WithBarghasht == true ? " chekamaliat.Amaliat <> " + clsMath.val_intEnum(EnAmaliatChek.برگشت_چک_دریافتی) : " 1=1 ") + @" 
		  And " + (WithPardakht == true ? " chekamaliat.Amaliat <> " + clsMath.val_intEnum(EnAmaliatChek.پاس_چک_پرداختی) : " 1=1 ") + @" 
group by  
	 [chekheader].[number] 
	 ,[chekheader].[sh_hesab] 
	 ,[chekheader].[chek_Serial] 
	 ,ISNULL(AmaliatHesabBank.codehesab,0)  
)as TFViewAmaliatChek
	    on DasteChek.CodeBank=TFViewAmaliatChek.codeHesabbank   
		  And DasteChek.ShomareHesab=TFViewAmaliatChek.sh_hesab   
		  And( DasteChek.Serial = TFViewAmaliatChek.chek_Serial or TFViewAmaliatChek.chek_Serial='') 
		  And DasteChek.ShomareAval <= TFViewAmaliatChek.number   
		  And DasteChek.ShomareAkhar >= TFViewAmaliatChek.number   
where 1=1 		  And " + (codeBank > 0 ? " DasteChek.CodeBank= " + codeBank : " 1=1 ") + @" 
group by 
     dasteChek.CodeBank
    ,ShomareHesab
    ,Serial
    ,ShomareAval
    ,ShomareAkhar
    ,dasteChek.recIndex 
" + (onleExists ? "having (ShomareAkhar-ShomareAval+1)> isnull(Count(number),0) " +
            ((EFormState == FormState.Edit && !String.IsNullOrEmpty(Serial)) ? " or (Serial = {0}) " : " ") : "") + @"";

            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();
            // The {0} marker, present only in the Edit/Serial case, receives Serial as a query
            // parameter. A null Serial is sent as an empty string.
            ListDasteChek = db.ExecuteQuery<ViewDasteChek>(query, Serial ?? string.Empty).ToList();


            bool existsNewDastChek = false;
            List<DstFactor.chekheaderRow> lst = new List<DstFactor.chekheaderRow>();

            // Only rows in Added state are taken, meaning cheques entered in the form but not yet
            // in the database.
            if (DStBodySanad != null)
                lst = new clsDBChekHeader().SelectInDT(DStBodySanad.chekheader).Where(z => z.RowState == DataRowState.Added).ToList();


            if (lst.Count > 0)
            {
                _typeRadif = new clsUTChekAmaliatHesab().GetTypeRadif(EnGetTypeRadif.Bank);

                // Reads the dataset's cheque-account rows limited to bank-role row types, with the
                // other filters left at their neutral values.
                List<DstFactor.chekamaliathesabRow> lstchekamaliathesab = new clsDBChekAmaliatHesab().selectInDT
                               (DStBodySanad.chekamaliathesab, 0, "", 0, EnAmaliatChek.هیچکدام, 0, EnTypeRadifChekAmaliatHesab.non, null, _typeRadif);

                // Pairs each new cheque with its account rows on radif_ch, d_p and doreh, keeping
                // P or D cheques. A cheque matching several account rows appears once per match.
                var lstnewCheque = (from p in lst
                                    join h in lstchekamaliathesab on new { p.radif_ch, p.d_p, p.doreh } equals new { h.radif_ch, h.d_p, h.doreh }
                                    where p.d_p == EnD_P.P.ToString() || p.d_p == EnD_P.D.ToString()
                                    select new
                                    {
                                        p,
                                        h
                                    }).Select(
                                             a => new { CodeBank = a.h.CodeHesab, ShomareHesab = a.p.sh_hesab, number = a.p.number }).ToList();

                if (lstnewCheque.Any())
                {
                    // Groups new cheques per bank and account, recording count, lowest and highest
                    // number. For example, new cheques 120, 121 and 125 give CountChekPar 3 with
                    // range 120..125.
                    List<ViewDasteChek> joinMemori = (from p in lstnewCheque
                                                      group p by new
                                                      {
                                                          p.CodeBank,
                                                          p.ShomareHesab
                                                      } into gr
                                                      select new ViewDasteChek()
                                                      {
                                                          CodeBank = gr.Key.CodeBank,
                                                          Serial = String.Empty,
                                                          ShomareHesab = gr.Key.ShomareHesab,
                                                          CountBarggChek = 0,
                                                          CountChekPar = gr.Count(),
                                                          ShomareAval = gr.Min(s => s.number),
                                                          ShomareAkhar = gr.Max(s => s.number),
                                                      }).ToList();
                    foreach (var item in ListDasteChek)
                    {
                        // A group is added to a book only when its whole min..max range lies
                        // inside that book. Range 120..125 adds 3 to book 101..150, but a group
                        // spanning two books adds to neither.
                        var join = joinMemori.Where(p => p.CodeBank == item.CodeBank &&
                                                         p.ShomareHesab == item.ShomareHesab &&
                                                         p.ShomareAval >= item.ShomareAval
                                                         && p.ShomareAkhar <= item.ShomareAkhar);

                        if (join.Any())
                            item.CountChekPar += join.First().CountChekPar;
                    }

                    // Drops books whose leaves are now all used, whatever onleExists was, and
                    // copies the survivors into new objects.
                    ListDasteChek = ListDasteChek.Where(p => p.CountBarggChek > p.CountChekPar).Select(p => new ViewDasteChek()
                  {
                      CodeBank = p.CodeBank,
                      ShomareHesab = p.ShomareHesab,
                      Serial = p.Serial,
                      ShomareAkhar = p.ShomareAkhar,
                      ShomareAval = p.ShomareAval,
                      CountBarggChek = p.CountBarggChek,
                      CountChekPar = p.CountChekPar,
                      recIndex = p.recIndex,
                      RowNumber = p.RowNumber,
                  }).ToList();

                    existsNewDastChek = true;
                }
            }

            // With a dataset supplied, a placeholder entry with zero bank code, empty account and
            // zero counts is appended after every real book.
            if (DStBodySanad != null)
            {
                ViewDasteChek _vDasteChek = new ViewDasteChek();
                _vDasteChek.Serial = "بدون دسته چک";
                _vDasteChek.CodeBank = 0;
                _vDasteChek.ShomareHesab = string.Empty;
                _vDasteChek.ShomareAkhar = 0;
                _vDasteChek.ShomareAval = 0;
                _vDasteChek.CountBarggChek = 0;
                _vDasteChek.CountChekPar = 0;

                ListDasteChek.Add(_vDasteChek);
            }
        }
    }
}
