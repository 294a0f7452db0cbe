/*
 * Decides whether a feature item, identified by an EnSetrr value, counts as removed for the
 * current licence. ISRemoveItem checks a precomputed list in clsPublicUtilityVariable.
 * ISRemoveItemT and ISRemoveItemF instead build the list on demand through GetListRemoveItem,
 * using the shared objLockValues and a caller-chosen set of edition flags. The dictionary overload
 * of GetListRemoveItem works the other way: for every item in the table returned by full, it picks
 * the first version entry that the licence's flags and version can unlock.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Management;
using System.Security.Cryptography;
using System.Collections.Concurrent;

namespace Utilities
{
    public partial class clsFennotroLock
    {
        /// <summary>
        /// Reads only the shared LRemoveItems list, so its answer is only as current as whatever
        /// last filled that list.
        /// </summary>
        public bool ISRemoveItem(EnSetrr ESetrr)
        {
            // The item is matched by the integer clsMath.val_intEnum gives for ESetrr, so
            // LRemoveItems must hold values of that same form.
            if (clsPublicUtilityVariable.LRemoveItems.Contains(clsMath.val_intEnum(ESetrr)))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Every flag defaults to true, so a bare call asks about the edition that has every option
        /// enabled.
        /// </summary>
        public bool ISRemoveItemT(EnSetrr ESetrr, bool WithCommercialStone = true, bool WithNetwork = true, bool WithProduction = true, bool WithStipend = true, bool WithPerennial = true, bool WithV11 = true, bool WithChart = true, bool WithDemo = true, bool WithDramatic = true, bool WithLevelAfloat = true, bool WithMobile = true, bool WithMultiCorporation = true, bool WithCRM = true, bool WithTablet = true, bool WithV18 = true, bool WithV19 = true, bool WithStockHolder = true, bool WithDashboard = true, bool WithVisitor = true, bool WithV23 = true, bool WithV24 = true, bool WithV25 = true, bool WithV26 = true, bool WithV27 = true, bool WithV28 = true, bool WithV29 = true, bool WithV30 = true)
        {
            List<int> iList = new List<int>();
            // The version compared against comes from the shared
            // clsPublicUtilityVariable.objLockValues, not from a parameter.
            GetListRemoveItem(out iList, clsPublicUtilityVariable.objLockValues, WithCommercialStone, WithNetwork, WithProduction, WithStipend, WithPerennial, WithV11, WithChart, WithDemo, WithDramatic, WithLevelAfloat, WithMobile, WithMultiCorporation, WithCRM, WithTablet, WithV18, WithV19, WithStockHolder, WithDashboard, WithVisitor, WithV23, WithV24, WithV25, WithV26, WithV27, WithV28, WithV29, WithV30);
            if (iList.Contains(clsMath.val_intEnum(ESetrr)))
                return true;
            else
                return false;
        }
        /// <summary>
        /// This overload works like ISRemoveItemT, but every flag defaults to false, so a bare call
        /// asks about the most basic edition.
        /// </summary>
        public bool ISRemoveItemF(EnSetrr ESetrr,
                              bool WithCommercialStone = false, bool WithNetwork = false,
                              bool WithProduction = false, bool WithStipend = false,
                              bool WithPerennial = false, bool WithV11 = false,
                              bool WithChart = false, bool WithDemo = false,
                              bool WithDramatic = false, bool WithLevelAfloat = false,
                              bool WithMobile = false, bool WithMultiCorporation = false,
                              bool WithCRM = false, bool WithTablet = false,
                              bool WithV18 = false, bool WithV19 = false,
                              bool WithStockHolder = false, bool WithDashboard = false,
                              bool WithVisitor = false,
                              bool WithRestaurantAssistant = false, bool WithGPS = false,
                              bool WithSaleAssistant = false, bool WithWebAssistant = false,
                              bool WithV27 = false, bool WithV28 = false,
                              bool WithV29 = false, bool WithV30 = false)
        {
            List<int> iList = new List<int>();
            // The flags are passed by position, so WithRestaurantAssistant, WithGPS,
            // WithSaleAssistant and WithWebAssistant land in GetListRemoveItem's WithV23 to
            // WithV26 slots.
            GetListRemoveItem(out iList, clsPublicUtilityVariable.objLockValues, WithCommercialStone, WithNetwork, WithProduction, WithStipend, WithPerennial, WithV11, WithChart, WithDemo, WithDramatic, WithLevelAfloat, WithMobile, WithMultiCorporation, WithCRM, WithTablet, WithV18, WithV19, WithStockHolder, WithDashboard, WithVisitor, WithRestaurantAssistant, WithGPS, WithSaleAssistant, WithWebAssistant, WithV27, WithV28, WithV29, WithV30);
            if (iList.Contains(clsMath.val_intEnum(ESetrr)))
                return true;
            else
                return false;
        }
        /// <summary>
        /// The out list is always replaced, so any list the caller passes in is discarded. An item
        /// is listed only when its stored flags equal the given ones and its LVersion is strictly
        /// newer than objLockValues.Version.
        /// </summary>
        public void GetListRemoveItem(out List<int> ListRemoveItem, clsLockValues objLockValues, bool WithCommercialStone = true, bool WithNetwork = true, bool WithProduction = true, bool WithStipend = true, bool WithPerennial = true, bool WithV11 = true, bool WithChart = true, bool WithDemo = true, bool WithDramatic = true, bool WithLevelAfloat = true, bool WithMobile = true, bool WithMultiCorporation = true, bool WithCRM = true, bool WithTablet = true, bool WithV18 = true, bool WithV19 = true, bool WithStockHolder = true, bool WithDashboard = true, bool WithVisitor = true, bool WithV23 = true, bool WithV24 = true, bool WithV25 = true, bool WithV26 = true, bool WithV27 = true, bool WithV28 = true, bool WithV29 = true, bool WithV30 = true)
        {
            // Versions are compared as integers after removing the dots. For example, an LVersion
            // of "2.1" becomes 21 and a licence Version of "2.0" becomes 20, so the item is listed
            // because 21 > 20. A version that is not purely digits and dots makes Convert.ToInt32
            // throw a FormatException.
            ListRemoveItem = clsPublicUtilityVariable.DictLockItems
            .Where(p => p.Value.WithCommercialStone == WithCommercialStone && p.Value.WithNetwork == WithNetwork && p.Value.WithProduction == WithProduction && p.Value.WithStipend == WithStipend && p.Value.WithPerennial == WithPerennial && p.Value.WithV11 == WithV11 && p.Value.WithChart == WithChart && p.Value.WithDramatic == WithDramatic && p.Value.WithLevelAfloat == WithLevelAfloat && p.Value.WithMobile == WithMobile && p.Value.WithMultiCorporation == WithMultiCorporation && p.Value.WithCRM == WithCRM && p.Value.WithTablet == WithTablet && p.Value.WithV18 == WithV18 && p.Value.WithV19 == WithV19 && p.Value.WithStockHolder == WithStockHolder && p.Value.WithDashboard == WithDashboard && p.Value.WithVisitor == WithVisitor && p.Value.WithV23 == WithV23 && p.Value.WithV24 == WithV24 && p.Value.WithV25 == WithV25 && p.Value.WithV26 == WithV26 && p.Value.WithV27 == WithV27 && p.Value.WithV28 == WithV28 && p.Value.WithV29 == WithV29 && p.Value.WithV30 == WithV30 && Convert.ToInt32(p.Value.LVersion.Replace(".", "")) > Convert.ToInt32(objLockValues.Version.Replace(".", ""))).Select(p => clsMath.val_intEnum(p.Key)).ToList();
        }

        /// <summary>
        /// The master table: one clsVerLockcs per item, each built with AddDicActive or
        /// AddDicDeActive. Its rows are the product's licence data, which this repository does not
        /// hold, so the table starts empty and unlocks nothing.
        /// </summary>
        private Dictionary<EnSetrr, clsVerLockcs> full()
        {
            Dictionary<EnSetrr, clsVerLockcs> DicVerLockcs = new Dictionary<EnSetrr, clsVerLockcs>();
            return DicVerLockcs;
        }

        /// <summary>
        /// Returns one entry per item in the master table. Each value is the ViewFennotroLockItems
        /// that the given licence unlocks, or null when no version entry matches.
        /// </summary>
        public Dictionary<EnSetrr, ViewFennotroLockItems> GetListRemoveItem(clsLockValues objLockValues)
        {
            // A fresh table is built on each call, so nothing is cached between calls.
            Dictionary<EnSetrr, clsVerLockcs> dic = full();

            // Here the version test is >=, so an entry whose version equals the licence version
            // still qualifies. Every flag of the entry must equal the matching flag on
            // objLockValues. FirstOrDefault takes the first qualifying entry in ListVerLock order,
            // so that list's order decides the winner.
            var qry = dic.AsEnumerable()
               .Select(z => new
               {
                   Keys = z.Key,
                   VFennotroLockItems = z.Value.ListVerLock.Where(s => Convert.ToInt32(s.Version.Replace(".", "")) >= Convert.ToInt32(objLockValues.Version.Replace(".", "")) && s.WithCommercialStone == objLockValues.WithCommercialStone && s.WithNetwork == objLockValues.WithNetwork && s.WithProduction == objLockValues.WithProduction && s.WithStipend == objLockValues.WithStipend && s.WithPerennial == objLockValues.WithPerennial && s.WithV11 == objLockValues.WithV11 && s.WithChart == objLockValues.WithChart && s.WithDemo == objLockValues.WithDemo && s.WithDramatic == objLockValues.WithDramatic && s.WithLevelAfloat == objLockValues.WithLevelAfloat && s.WithMobile == objLockValues.WithMobile && s.WithMultiCorporation == objLockValues.WithMultiCorporation && s.WithCRM == objLockValues.WithCRM && s.WithTablet == objLockValues.WithTablet && s.WithV18 == objLockValues.WithV18 && s.WithV19 == objLockValues.WithV19 && s.WithStockHolder == objLockValues.WithStockHolder && s.WithDashboard == objLockValues.WithDashboard && s.WithVisitor == objLockValues.WithVisitor && s.WithV23 == objLockValues.WithV23 && s.WithV24 == objLockValues.WithV24 && s.WithV25 == objLockValues.WithV25 && s.WithV26 == objLockValues.WithV26 && s.WithV27 == objLockValues.WithV27 && s.WithV28 == objLockValues.WithV28 && s.WithV29 == objLockValues.WithV29 && s.WithV30 == objLockValues.WithV30).FirstOrDefault()
               });

            // Keys come straight from a Dictionary, so they are unique and ToDictionary cannot
            // fail on duplicates.
            Dictionary<EnSetrr, ViewFennotroLockItems> dicUnLock = qry.ToDictionary(z => z.Keys, z => z.VFennotroLockItems);

            return dicUnLock;
        }
    }
}
