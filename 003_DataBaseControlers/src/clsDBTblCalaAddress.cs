/*
 * Reads and writes rows of tblCalaAddress, each keyed by ID and tied to an item by Code_Cala plus
 * Code_Cala2, and holding an Address and a Sefaresh value. Writes build SQL text and run it
 * through clsDAL._DoCommand. Reads use either clsDAL._Select or a LINQ context from
 * clsDAL.SetLinqTransaction. Success is judged afterwards by checking that the shared clsDAL.err
 * string is empty. IDs are supplied by the caller, and getMaxID reports the largest ID in use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Windows.Forms;

using MyLinq = System.Linq.Expressions;
using Utilities;



namespace DataBaseControlers
{
    public class clsDBTblCalaAddress
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public void DeleteByCala(long Event_ID, decimal code_cala)
        {
            // Removes every address row for the item code, whatever its Code_Cala2.
            string query = "DELETE FROM tblcalaaddress WHERE code_cala = " + code_cala;
            clsDAL._DoCommand(query);
        }

        public long getMaxID()
        {
            long maxID = 0;
            LinqDataBaseDataContext _dbLinq = clsDAL.SetLinqTransaction();
            // Loads all IDs in ascending order and takes the last one, so IDs 3, 7 and 5 give 7;
            // an empty table leaves the result at 0.
            List<long> MA = (from p in _dbLinq.tblcalaaddresses.OrderBy(p => p.ID) select p.ID).ToList<long>();
            if (MA.Any()) maxID = MA.Last<long>();
            return maxID;
        }
        public bool Insert(long ID, decimal CodeCala, string CodeCala2, string Address, float Sefaresh = -1)
        {
            string query = "INSERT INTO [dbo].[tblCalaAddress]" +
                " ([ID],[Code_Cala],[Code_Cala2],[Address],[Sefaresh])" +
                " VALUES" +
                " ( " + ID + "," + CodeCala + ",'" + EscapeSql(CodeCala2) + "','" + EscapeSql(Address) + "'," + Sefaresh + ")";

            clsDAL._DoCommand(query);
            // The result depends on _DoCommand leaving clsDAL.err empty on success.
            if (clsDAL.err == string.Empty) return true; else return false;
        }
        public bool Update(long ID, long newID, decimal CodeCala, string CodeCala2, string Address, float Sefaresh = -1)
        {
            string query = "UPDATE [dbo].[tblCalaAddress] SET " +
                " [ID] = " + newID + ",[Code_Cala] = " + CodeCala + "" +
                ",[Code_Cala2] = '" + EscapeSql(CodeCala2) + "',[Address] = '" + EscapeSql(Address) + "'" +
                (Sefaresh > -1 ? ",[Sefaresh] = " + Sefaresh : "") +
                " WHERE [ID]=" + ID;
            clsDAL._DoCommand(query);
            if (clsDAL.err == string.Empty) return true; else return false;
        }
        /// <summary>
        /// One row carries both an address and a Sefaresh value, so clearing one part keeps the row
        /// while the other part still holds data, and deletes it otherwise. For example, in Address
        /// mode a row with Sefaresh 2 gets a blank Address and remains. When no row has the ID, no
        /// command runs and the result reflects the select.
        /// </summary>
        public bool Delete(long ID, clsPublicUtilityVariable.EnAddressSefaresh enAddressSefaresh)// if keep talking(sefaresh) => not delete
        {
            DataTable dt = new DataTable();
            clsDAL._Select(ref dt, "SELECT Address, Sefaresh FROM tblCalaAddress WHERE ID=" + ID);
            if (dt.Rows.Count > 0)
            {
                if (enAddressSefaresh == clsPublicUtilityVariable.EnAddressSefaresh.Address)
                {
                    if (clsMath.val_Decimal(dt.Rows[0]["Sefaresh"]) > 0)
                    {
                        clsDAL._DoCommand("UPDATE tblCalaAddress SET Address = '' WHERE ID=" + ID);
                    }
                    else
                    {
                        clsDAL._DoCommand("DELETE FROM tblCalaAddress WHERE ID= " + ID);
                    }
                }
                else if (enAddressSefaresh == clsPublicUtilityVariable.EnAddressSefaresh.Sefaresh)
                {
                    // The address counts as present only if it is non-blank after trimming.
                    if (dt.Rows[0]["Address"].ToString().Trim() != "")
                    {
                        string query = "UPDATE tblCalaAddress SET Sefaresh = " + -1 + " WHERE ID=" + ID;
                        clsDAL._DoCommand(query);
                    }
                    else
                    {
                        clsDAL._DoCommand("DELETE FROM tblCalaAddress WHERE ID= " + ID);
                    }
                }
            }

            if (clsDAL.err == string.Empty) return true; else return false;
        }
        public bool Select(ref DataTable dt, decimal Code_Cala, string Code_Cala2)
        {

            string query = "SELECT * FROM tblCalaAddress WHERE Code_Cala=" + Code_Cala + " AND Code_Cala2='" + EscapeSql(Code_Cala2) + "'";
            clsDAL._Select(ref dt, query);

            if (clsDAL.err == string.Empty) return true; else return false;
        }
        public List<tblcalaaddress> GetList(decimal Code_Cala, string Code_Cala2)
        {
            LinqDataBaseDataContext _dbLinq = clsDAL.SetLinqTransaction();
            var TblCalaAddress = _dbLinq.tblcalaaddresses;
            List<tblcalaaddress> List =
                (
                from p in TblCalaAddress
                where (p.code_cala == Code_Cala && p.Code_Cala2.CompareTo(Code_Cala2) == 0)
                select p
                ).ToList<tblcalaaddress>();

            return List;
        }
        public bool exist(decimal Code_Cala, string Code_Cala2 = "")
        {
            bool exist = false;
            LinqDataBaseDataContext _dbLinq = clsDAL.SetLinqTransaction();
            var tblCalaAddress = _dbLinq.tblcalaaddresses;
            List<tblcalaaddress> List =
                (
                from p in tblCalaAddress
                where p.code_cala == Code_Cala && (Code_Cala2 == string.Empty ? true : p.Code_Cala2.CompareTo(Code_Cala2) == 0)
                select p
                ).ToList<tblcalaaddress>();
            if (List.Any()) exist = true;
            return exist;
        }
        public List<tblcalaaddress> GetListKalaCalaAddressInFactor(decimal kh_for, decimal factor)
        {
            LinqDataBaseDataContext _dbLinq = clsDAL.SetLinqTransaction();
            var TblCalaAddress = _dbLinq.tblcalaaddresses;
            var Factor = _dbLinq.factors;

            List<tblcalaaddress> List = ( from p in TblCalaAddress
                                          join f in Factor on new { code_cala = p.code_cala.Value, p.Code_Cala2 } equals new { f.code_cala, Code_Cala2 = f.code_kkk }
                                          where f.kh_for == kh_for && f.factor1 == factor
                                          select p
                                      ).ToList<tblcalaaddress>();

            return List;
        }


    }
}
