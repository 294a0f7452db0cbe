/*
 * Returns typeafloat rows, optionally leaving out up to two IDs that the clsFennotroLock checks
 * flag for removal; both lock checks run before the table is queried.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Utilities;
using DataBaseControlers;

namespace DataBaseControlers
{
    public class clsDBTypeLevel
    {

        /// <summary>
        /// With withFilterVersion false, no lock check runs, the exclusion list stays empty and
        /// every row is returned.
        /// </summary>
        public List<typeafloat> selectTypeAfloat(bool withFilterVersion)
        {
            clsFennotroLock FennotroLock;
            List<byte> listIDNotSelected = new List<byte>();
            if (withFilterVersion)
            {
                FennotroLock = new clsFennotroLock();

                // Each check adds at most one ID to the exclusion list, so the result can lack
                // zero, one or both of these IDs.
                if (FennotroLock.ISRemoveItem(EnSetrr.ModuleMelliVersion))
                    listIDNotSelected.Add(clsMath.val_byteEnum(EnTypeAfloat.MAHAD_ALHOD_XAS));
                if (FennotroLock.ISRemoveItem(EnSetrr.SPK))
                    listIDNotSelected.Add(clsMath.val_byteEnum(EnTypeAfloat.Afrad_XAS));

            }
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction();

            // AsEnumerable loads the whole table and filters it in memory against the local list;
            // an empty list excludes nothing.
            var q = from TTA in db.typeafloats.AsEnumerable()
                    where withFilterVersion ? !listIDNotSelected.Contains(TTA.ID) : true   
                    select TTA;

            return q.ToList();

        }

    }
}
