/*
 * Builds a per-piece report of default versus actual usage for cost change pieces. It resolves the
 * parent work station, loads the configured title codes for it, and queries matching
 * costchangepieces. For each piece it sums production quantities from factor lines inside the
 * piece's install window, then sets Difference to actual minus default usage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Windows.Forms;
using Newtonsoft.Json;
using Utilities;

namespace DataBaseControlers.Class.F_Cost  
{
        public partial class clsDBSelectCost
        {

            /// <summary>
            /// Each of ID, CostDomainID and CodeGorouhKala filters only when it is greater than
            /// zero, so passing 0 leaves that criterion open.
            /// </summary>
            public List<clsViewCostChangePiece> SelectViewCostChangePiece(long ID, long workStationID, int CostDomainID, int CodeGorouhKala)
            {
                List<clsViewCostChangePiece> lstViewCostChangePiece;

                // A result of 0 means no parent was found, so the given station itself is used to
                // look up the configured titles.
                long parentWorkStationID = new clsDBCostWorkStation().GetParentCostWorkStation(workStationID);
                if (parentWorkStationID == 0)
                    parentWorkStationID = workStationID;

                // The returned context is used both for the query and for the title-code lookup,
                // so both run against the same connection.
                LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null, "");

                // Parameters, the context and the queryable title codes are bundled in one object
                // that the query below refers to.
                var item = new { ID = ID, CostDomainID = CostDomainID, CodeGorouhKala = CodeGorouhKala, db = db,
                    lstCnfTitle = new clsDBCnfTitle().GetQueryableCode(
                            db,
                            EnTitleOperationType.بهای_تمام_شده,
                            EnTitleType.تنظیمات_تولید_در_بهای_تمام_شده,
                            parentWorkStationID
                            ) };

                // Only pieces whose UnInstallDate is exactly 10 characters long are included. The
                // query runs when ToList is called.
                lstViewCostChangePiece = (from p in 
                                              (from p in item.db.costchangepieces
                                               where
                                                   (item.ID > 0 ? p.ID == item.ID : true) &&
                                                   p.UnInstallDate.Length == 10 &&
                                                   (item.CostDomainID > 0 ? p.CostDomain_ID == item.CostDomainID : true) &&
                                                   (item.CodeGorouhKala > 0 ? p.code_cala == item.CodeGorouhKala : true)
                                               select p) 
                                          select new clsViewCostChangePiece
                                          {
                                                  // A piece with no cost domain or no work station
                                                  // gets an empty string for that name instead of a
                                                  // value from the related row.
                                                  ID = p.ID,
                                                  calaName = p.anbar.name,
                                                  Code_cala = p.code_cala,
                                                  CostDomainID = p.CostDomain_ID,
                                                  CostDomainName = ((p.CostDomain_ID.HasValue) ? p.costdomain.DomainName : string.Empty),
                                                  InstallDate = p.InstallDate,
                                                  UnInstallDate = p.UnInstallDate,
                                                  WorkStationID = p.CostWorkStation_ID,
                                                  WorkStationName = ((p.costworkstation != null) ? p.costworkstation.WorkStationName : string.Empty),
                                                  DefaultUse = p.defaultUse,

                                              RealUse = (from facTolid in item.db.factors
                                                         join t in item.db.titles
                                                         on facTolid.kh_for equals t.Code
                                                         where
                                                             item.lstCnfTitle.Contains(t.Code) &&
                                                             facTolid.factorheader.date.CompareTo(p.InstallDate) >= 0 &&
                                                             facTolid.factorheader.date.CompareTo(p.UnInstallDate) <= 0 &&
                                                             (p.CostDomain_ID.HasValue ?
                                                                p.CostDomain_ID == facTolid.factorheader.CostDomain_ID : true) &&
                                                            p.CostWorkStation_ID == facTolid.factorheader.CostWorkStation_ID
                                                         select item.db.GetTedad(
                                                              facTolid.tedad,
                                                              facTolid.tull,
                                                              facTolid.arzz,
                                                              facTolid.mass,
                                                              (t.Ssett.IndexOf("mm") > -1 ? 1 : 0),
                                                              t.N_factor, 
                                                              facTolid.gotr,
                                                              facTolid.ZaribGotr,
                                                              t.TypeGotr,
                                                              (byte)0)).Sum()
                                          }).ToList();

                // Computed in memory after the query. For example, RealUse 120 and DefaultUse 100
                // give a Difference of 20.
                foreach (clsViewCostChangePiece itemC in lstViewCostChangePiece)
                        itemC.Difference = (itemC.RealUse - itemC.DefaultUse);

                return lstViewCostChangePiece;
            }

        }
    
}
