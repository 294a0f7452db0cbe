/*
 * Stores, removes and reads FactorHeaderDetail rows, keyed by the pair kh_for and factor, with an
 * optional image. Insert and Delete send SQL text through clsDAL._DoCommand, while the read goes
 * through a LINQ to SQL context.
 */
using System.Data.SqlClient;
using System.ServiceProcess;
using System.Collections;
using System.Windows.Forms;
using System.Configuration.Internal;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Utilities;

namespace DataBaseControlers
{
    public  class clsDBFactorHeaderDetail
    {
        public int Insert(int kh_for, int factor, byte[] image)
        {
            int MaxID = 0;
           
            
            ArrayList arl = null;
            if (image != null)
            {
                arl = new ArrayList();
                arl.Add("@img");arl.Add( image);
            }


            string cmd = "INSERT INTO [dbo].[FactorHeaderDetail]( [kh_for],[factor],[img])" +
                "VALUES(" + kh_for  + "," +factor
 + "," + (image == null ? "NULL" : "@img") + ")";

            clsDAL._DoCommand(cmd,
                   false, true, arl); 

            return MaxID;
        }
        public void Delete(int kh_for, int factor)
        {

            string cmd = "DELETE FROM [FactorHeaderDetail]  WHERE [kh_for]=" + kh_for + "And [factor]="+ factor;

            clsDAL._DoCommand(cmd);
        }
        /// <summary>
        /// Uses the caller's context when one is given, so the rows are tracked by that context;
        /// otherwise a context comes from clsDAL.SetLinqTransaction. Returns every row matching
        /// both keys, or an empty list.
        /// </summary>
        public List<factorheaderdetail> GetFactorHeaderDetail(int _kh_for_, int fact_no,LinqDataBaseDataContext db=null)
        {

if(db==null)
            db = clsDAL.SetLinqTransaction();





            var query =
                from fhd in db.factorheaderdetails
                where (fhd.kh_for == _kh_for_ && fhd.factor==fact_no)             

                select fhd;
            return query.ToList<factorheaderdetail>();
        }
    }
}
