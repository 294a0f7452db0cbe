/*
 * Reads and writes nfactorsetting rows, each pairing an N_factor key with a TypeSerialCount. Reads
 * go through a LINQ data context, and writes go through raw SQL text passed to clsDAL._DoCommand.
 */
using Utilities;
using System.Collections.Generic;
using System.Linq;
using System;

namespace DataBaseControlers
{
    public class clsDBNfactorSetting
    {
        public List<nfactorsetting> GetNfactorSetting(string N_factor, LinqDataBaseDataContext db = null)
        {
            IQueryable<nfactorsetting> dbNfactsetting;
            if (db == null)
                db = clsDAL.SetLinqTransaction();
            // A null N_factor makes the filter match every row, so all settings come back.
            dbNfactsetting = from nfact in db.nfactorsettings where (nfact.N_factor == N_factor || N_factor == null) select nfact;

            return dbNfactsetting.ToList<nfactorsetting>();
        }

        public void Insert(string N_factor, int TypeSerialCount)
        {
            clsDBCommon objCommon = new clsDBCommon();
            string SQL = @"INSERT INTO [dbo].[nfactorsetting](N_factor,TypeSerialCount)"
                        + @"Values(N'" + (N_factor ?? string.Empty).Replace("'", "''") + "'," + TypeSerialCount + ")";

            clsDAL._DoCommand(SQL);
        }

        public void Update(string N_factor, int NewTypeSerialCount)
        {
            clsDBCommon objCommon = new clsDBCommon();
            string SQL = @"UPDATE nfactorsetting"
                + " SET TypeSerialCount = " + NewTypeSerialCount
                + " WHERE N_factor = N'" + (N_factor ?? string.Empty).Replace("'", "''") + "'";

            clsDAL._DoCommand(SQL);
        }
    }
}
