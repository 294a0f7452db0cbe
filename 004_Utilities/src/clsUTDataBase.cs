using System;

namespace Utilities
{
    /// <summary>
    /// Names of the fiscal-period databases. A period database is named prefix + salmali, where
    /// salmali is the year (1402, or 95 in older data) optionally followed by Spileter and the
    /// company number (1402_3). The data files carry the SQL Server instance name in place of the
    /// prefix. Both are the names the code gives elsewhere: databases N'FennotroDB' + doreh
    /// (ClsDBSelects.2, LastSalePrice) on the instance {server}\FennotroDB (clsPublication).
    /// </summary>
    public class clsUTDataBase
    {
        private const string DBNamePrefix = "FennotroDB";
        private const string InstanceName = "FennotroDB";

        /// <summary>
        /// Separates the year from the company number in a period name.
        /// </summary>
        public string Spileter
        {
            get { return "_"; }
        }

        /// <summary>
        /// The prefix every period database name starts with.
        /// </summary>
        public string GetDBName()
        {
            return DBNamePrefix;
        }

        public string GetInstanceName()
        {
            return InstanceName;
        }

        /// <summary>
        /// The database name of a period: a salmali gets the prefix; a name that already has it
        /// (in any case) is returned as it is.
        /// </summary>
        public string correctDBName(string DBName)
        {
            if (DBName == null)
                DBName = string.Empty;
            if (DBName.StartsWith(DBNamePrefix, StringComparison.OrdinalIgnoreCase))
                return DBName;
            return DBNamePrefix + DBName;
        }

        /// <summary>
        /// The salmali of a period database name; the reverse of correctDBName.
        /// </summary>
        public string GetSalDBName(string DBName)
        {
            if (DBName == null)
                return string.Empty;
            if (DBName.StartsWith(DBNamePrefix, StringComparison.OrdinalIgnoreCase))
                return DBName.Substring(DBNamePrefix.Length);
            return DBName;
        }
    }
}
