/*
 * Builds print-template lists and related cost rows from the LINQ to SQL data context.
 * GetFactorPrintList merges stored print settings and details with extra rows from GetListInser,
 * then joins them in memory for one TCode. SelectFactorMasraf reads factors through a self-join on
 * sh_ttl.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data;
using System.Windows.Forms;
using Utilities;
using System.Data.Entity;

namespace DataBaseControlers
{
    public partial class clsDBFactor
    {
        public List<ViewPrintList> GetFactorPrintList(int TCode, EnCallPrintMode PrintMode, bool CheckPrintState, LinqDataBaseDataContext DB = null)
        {
            // Callers can pass an open context to share it; otherwise a new one comes from
            // clsDAL.SetLinqTransaction.
            if (DB == null) DB = clsDAL.SetLinqTransaction();
            clsDBPrintSettingDetail objDBPrintSettingDetail = new clsDBPrintSettingDetail();
            clsDBPrintSetting objDBPrintSetting = new clsDBPrintSetting();

            // AsEnumerable moves the Union and the app_code filter into memory, so the table rows
            // and the GetListInser rows are combined before filtering on a fixed app_code.
            List<printsettingdetail> PrintSettingDetail = DB.printsettingdetails.AsEnumerable()
                .Union(objDBPrintSettingDetail.GetListInser(DB)).Where(p => p.app_code == "127.0.0.1:392").ToList();
            List<printsetting> PrintSetting = DB.printsettings.AsEnumerable().Union(objDBPrintSetting.GetListInser(DB))
                .Where(p => p.app_code == "127.0.0.1:392").ToList();
            // Only active settings with a detail for the requested TCode are kept; a setting with
            // several matching details yields one entry per detail.
            var q = from a in PrintSetting
                    join b in PrintSettingDetail on a.Code equals b.Code
                    where a.IsActive && b.TCode == TCode
                    select new ViewPrintList
                    {
                        Code = a.Code,
                        CodeChild = b.CodeChild,
                        TCode = b.TCode,
                        Name = a.Name,
                        TemplateDataStr = b.TemplateDataStr,
                        TemplateDataStrPrintListCode = b.TemplateDataStrPrintListCode,
                        PrintTemplateType = a.TemplateType,
                        PrintModeDefault = a.PrintMode
                    };
            return q.ToList();
        }

        public List<factor> SelectFactorMasraf(int kh_for, int factor)
        {
            // Creates its own context each call rather than taking one from the caller.
            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();

            // Pairs every Maadan factor with every Maadan factor sharing its sh_ttl, then returns
            // those partners. The requested factor is matched against itself, so it appears in its
            // own result.
            var q = from f in DB.factors
                    join fm in DB.factors on f.sh_ttl equals fm.sh_ttl
                    where fm.ttoll == (decimal)EnTolidMasraf.Maadan && f.ttoll == (decimal)EnTolidMasraf.Maadan
                    && f.kh_for == kh_for && f.factor1 == factor
                    select fm;
            return q.ToList();
        }
    }
}
