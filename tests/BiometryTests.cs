using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using DataBaseControlers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Fish-farm biometry without a server: clsDBBiometri's period-goods lookup builds its
    /// stock query and hands it to clsDAL, which records it in CurrCode before the unconnected
    /// command fails.
    /// </summary>
    public class BiometryTests
    {
        static List<ViewKalaCodeMojodiWithDate> GetDoreKala(long period, decimal pool)
        {
            MethodInfo m = typeof(clsDBBiometri).GetMethod("GetDoreKala", BindingFlags.NonPublic | BindingFlags.Static);
            return (List<ViewKalaCodeMojodiWithDate>)m.Invoke(null, new object[] { period, pool });
        }

        // The goods of a period in a pool: stock per item and second code with its first date,
        // the period and pool going to the server as parameters.
        [Fact]
        public void PeriodGoodsOfAPoolQueryTheStockWithTheFirstDate()
        {
            bool check = clsDAL.DALchekConnect;
            SqlConnection con = clsDAL.con;
            try
            {
                clsDAL.DALchekConnect = false;
                clsDAL.con = new SqlConnection();
                Assert.ThrowsAny<Exception>(() => GetDoreKala(7345, 12m));
                string sql = clsDAL.CurrCode;

                Assert.Contains("factor.anbar=@anbar", sql);
                Assert.Contains("(factor.ID_Level1=@IDLevel or factor.ID_Level2=@IDLevel or factor.ID_Level3=@IDLevel)", sql);
                Assert.Contains("min(f.date) as date", sql);
                Assert.Contains("as tedad", sql);
                Assert.Contains("group by f.code_cala,anbar.name,anbar.vahed,f.code_kkk,f.anbar", sql);
                Assert.Contains("then cnf.___EMADNM", sql);
                Assert.DoesNotContain("7345", sql);
                Assert.DoesNotContain("anbar=12", sql);
            }
            finally
            {
                clsDAL.DALchekConnect = check;
                clsDAL.con = con;
            }
        }

        // A biometry list is filled from the biometri table of the context it is given and
        // keeps that context for its writes: with no server the fill's read, and an added row's
        // read of the last ID before it is queued, fail at the unset connection.
        [Fact]
        public void BiometryListReadsAndWritesThroughItsContext()
        {
            var list = new clsDBBiometri.BiometriPropertiesList();
            var db = new LinqDataBaseDataContext(new SqlConnection());
            Assert.Throws<InvalidOperationException>(() => list.FillPropertiesList(db));
            Assert.Throws<InvalidOperationException>(() => list.Add(new clsDBBiometri.BiometriPropertiesSet()));
        }

        // Without both a period and a pool there is nothing to ask the server (a query would
        // throw here, with no server).
        [Fact]
        public void NoPeriodOrPoolGivesAnEmptyListWithoutAQuery()
        {
            Assert.Empty(GetDoreKala(0, 12m));
            Assert.Empty(GetDoreKala(7345, 0m));
        }
    }
}
