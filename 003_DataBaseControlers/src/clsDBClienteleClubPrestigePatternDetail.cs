/*
 * Reads and writes rows of the clienteleclubprestigepatterndetail table, mostly by building SQL
 * text and passing it to clsDAL._DoCommand or clsDAL._Select. Insert either sends an INSERT
 * straight away or, when given a LINQ table, queues an entity on it. Update without a table and
 * Delete run raw SQL, while Select returns a DataTable filtered by whichever arguments differ from
 * their defaults. GetMaxID reads the largest ID through a LINQ context, and callers can use it to
 * pick the next ID for Insert.
 */
using System;
using System.Data;
using Utilities;
using System.Linq;
using System.Data.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Globalization;

namespace DataBaseControlers
{
    public class clsDBClienteleClubPrestigePatternDetail
    {
        public void Insert(int id, int patternID, EnDetailTypeClienteleClubPrestigePatternDetail detailType, EnProcedureTypeClienteleClubPrestigePatternDetail procedureType, double fromValue, double toValue, EnTypeValueClienteleClubPrestigePatternDetail typeValue, double percentPriceValue, double ReagentValue, Guid RecordID, Table<clienteleclubprestigepatterndetail> tb)
        {

            // With no table, the row is written at once as a single INSERT. Doubles use
            // InvariantCulture, so 2.5 is written as 2.5 and not 2,5, which would split into two
            // entries of the VALUES list. Enum values go through clsMath.val_byteEnum, and the
            // Guid is written inside quotes.
            if(tb==null)
            {
                clsDAL._DoCommand("INSERT INTO [dbo]." + "[clienteleclubprestigepatterndetail] " + "([ID],[PatternID],[DetailType],[ProcedureType],[FromValue],[ToValue],[TypeValue],[PercentPriceValue],[ReagentValue],[RecordID]) VALUES ( "
                    + id + "," + patternID + "," + clsMath.val_byteEnum(detailType) + "," + clsMath.val_byteEnum(procedureType) + "," + fromValue.ToString(CultureInfo.InvariantCulture) + "," + toValue.ToString(CultureInfo.InvariantCulture) + "," + clsMath.val_byteEnum(typeValue) + "," + percentPriceValue.ToString(CultureInfo.InvariantCulture) + "," + ReagentValue.ToString(CultureInfo.InvariantCulture) + ",'" + RecordID + "')");
            }
            else
            {
                clienteleclubprestigepatterndetail myInsert = new clienteleclubprestigepatterndetail
                {
                    ID = id,
                    PatternID = patternID,
                    DetailType = clsMath.val_byteEnum(detailType),
                    ProcedureType = clsMath.val_byteEnum(procedureType),
                    FromValue = fromValue,
                    ToValue = toValue,
                    TypeValue = clsMath.val_byteEnum(typeValue),
                    percentPriceValue = percentPriceValue,
                    ReagentValue = ReagentValue,
                    RecordID= RecordID
                };
                // The entity is only queued here; it is written when the DataContext that owns tb
                // submits its changes.
                tb.InsertOnSubmit(myInsert);
            }
        }

        public void Update(
            int OldID,
            int? id=null,
            int? patternID=null,
            EnDetailTypeClienteleClubPrestigePatternDetail? detailType=null,
            EnProcedureTypeClienteleClubPrestigePatternDetail? procedureType=null,
            double? fromValue=null,
            double? toValue=null,
            EnTypeValueClienteleClubPrestigePatternDetail? typeValue=null,
            double? percentPriceValue=null,           
            double? ReagentValue=null,
            Table<clienteleclubprestigepatterndetail> tb=null
            )

        {
            // Only the path without a table does any work. Each nullable argument that has a value
            // adds ",Column=value", so only the supplied columns change. OldID selects the row,
            // which lets the ID itself be changed.
            if (tb == null)
            {
                string UF = "";

                UF += (id == null ? "" : ",ID=" + id);
                UF += (patternID == null ? "" : ",PatternID=" + patternID);
                UF += (detailType == null ? "" : ",DetailType=" + clsMath.val_intEnum(detailType));
                UF += (procedureType == null ? "" : ",ProcedureType=" + clsMath.val_intEnum(procedureType));
                UF += (fromValue == null ? "" : ",FromValue=" + fromValue.Value.ToString(CultureInfo.InvariantCulture));
                UF += (toValue == null ? "" : ",ToValue=" + toValue.Value.ToString(CultureInfo.InvariantCulture));
                UF += (typeValue == null ? "" : ",TypeValue=" + clsMath.val_intEnum(typeValue));
                UF += (percentPriceValue == null ? "" : ",PercentPriceValue=" + percentPriceValue.Value.ToString(CultureInfo.InvariantCulture));
                UF += (ReagentValue == null ? "" : ",ReagentValue=" + ReagentValue.Value.ToString(CultureInfo.InvariantCulture));
                UF += " where [ID]=" + OldID;

                // Remove(0, 1) drops the leading comma of the first field. For example, patternID
                // 3 and toValue 1.5 produce "PatternID=3,ToValue=1.5 where [ID]=" followed by
                // OldID.
                clsDAL._DoCommand("UPDATE [dbo].[clienteleclubprestigepatterndetail] SET " + UF.Remove(0, 1));
            }
        }

        public void Delete(int id,bool OnleyWithoutChild=false)
        {           
               // "where 1=1" lets every filter begin with AND. An id of zero or less adds no ID
               // filter, so every row matches. With OnleyWithoutChild, rows whose ID appears as
               // PatternDetailID in either child table are left in place.
               clsDAL._DoCommand("delete from [dbo]." + "[clienteleclubprestigepatterndetail] where 1=1 "+(id>0? " And  ID=" + id:"")+(
                   OnleyWithoutChild? " And ID Not in ( SELECT [PatternDetailID]FROM [dbo].[" + typeof(clienteleclubprestigepatterndetailanbar).Name + "]  union  SELECT [PatternDetailID]FROM [dbo].["+ typeof(clienteleclubprestigepatterndetailtype).Name + "] )":""));            
        }

        public DataTable Select(
            int id = 0,
            int patternID = 0,
            EnDetailTypeClienteleClubPrestigePatternDetail detailType = EnDetailTypeClienteleClubPrestigePatternDetail.هیچکدام,
            EnProcedureTypeClienteleClubPrestigePatternDetail procedureType = EnProcedureTypeClienteleClubPrestigePatternDetail.هیچکدام,
            double fromValue = 0,
            double toValue = 0,
            EnTypeValueClienteleClubPrestigePatternDetail typeValue = EnTypeValueClienteleClubPrestigePatternDetail.هیچکدام,
            double percentPriceValue = 0
            )

        {
            DataTable tb = new DataTable();

            // A zero number or the هیچکدام enum member means no filter on that column, so a stored
            // value of zero cannot be searched for. If every argument keeps its default, every row
            // is returned.
            clsDAL._Select(ref tb,
                "SELECT * FROM clienteleclubprestigepatterndetail where 1=1 "
                + (id==0? "": " AND ID=" + id)
                + (patternID == 0 ? "" : " AND PatternID=" + patternID)
                + (detailType == EnDetailTypeClienteleClubPrestigePatternDetail.هیچکدام?"" : " AND DetailType=" + clsMath.val_byteEnum(detailType))                
                + (procedureType == EnProcedureTypeClienteleClubPrestigePatternDetail.هیچکدام ? "" : " AND ProcedureType=" + clsMath.val_byteEnum(procedureType))
                + (fromValue == 0 ? "" : " AND FromValue=" + fromValue)
                + (toValue == 0 ? "" : " AND ToValue=" + toValue)
                + (typeValue == EnTypeValueClienteleClubPrestigePatternDetail.هیچکدام? "" : " AND TypeValue=" + clsMath.val_byteEnum(typeValue))
                + (percentPriceValue==0?"":" AND PercentPriceValue="+ percentPriceValue)
                );
            return tb;


        }

        public int GetMaxID(bool witAdd)
        {
            int ID=0;
            // Grouping on a constant puts all rows into one group, so Max runs once. An empty
            // table yields no group, so ID stays 0.
            LinqDataBaseDataContext db = clsDAL.SetLinqTransaction(null, null); var q = db.clienteleclubprestigepatterndetails.GroupBy(p => 1).Select(grp => grp.Max(z => z.ID));
            if(q.Any())
            {
                ID=q.First();
            }
            // witAdd turns the maximum into the next value: a maximum of 7 gives 8, and an empty
            // table gives 1.
            if (witAdd)
            {
                ID+=1;
            }
            return ID;
        }


    }
}
