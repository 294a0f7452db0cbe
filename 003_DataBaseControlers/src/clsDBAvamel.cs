/*
 * Reads and writes rows of the avamel table. Insert, Update and Delete build literal SQL text and
 * run it through clsDAL._DoCommand. GetAvamel and GetRowsCount query through a LINQ to SQL context
 * from clsDAL.SetLinqTransaction, and FillAvamelTitle loads a joined result into a typed dataset.
 * No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Utilities;
using System.Data;
using System.Data.Linq;

namespace DataBaseControlers
{
    public class clsDBAvamel
    {
        public void Insert(int ID, long Bed_Code, long Bes_Code, PriceType Type, string Name, double Value, TypeAvamel AvType, bool CanChange, byte Olav, bool IsEjbari, bool IsBeTafkik, TypeAmelBazaryab TypeBazaryab, TypeAmelMaliat TypeMaliat, TypeAmelCodeBedehBestan TypeCodeBedeh, TypeAmelCodeBedehBestan TypeCodeBestan, bool Tashim, ENTypeTashim TashimType, bool CanChangeLevel, long Event_ID, ENOnlyThisKala OnlyThisKala)
        {
            clsDBCommon cls = new clsDBCommon();

            // Name is trimmed and its single quotes are doubled so it stays one N'' Unicode
            // literal; a null Name throws at Trim before any SQL is sent. Value uses the invariant
            // culture, so 2.5 is written as 2.5 rather than 2,5, which SQL would read as two
            // values. Booleans become 1 or 0.
            string s = "insert into avamel(ID, Bed_Code, Bes_Code, Type,Name,Value,AvType,CanChange,Olav,IsEjbari,IsBeTafkik,TypeBazaryab,TypeMaliat,TypeCodeBedeh,TypeCodeBestan,Tashim,TypeTashim,CanChangeLevel,OnlyThisKala) " +
                "VALUES (" + ID + "," + Bed_Code + "," + Bes_Code + "," + clsMath.val_intEnum(Type) +
                "," + "N'" + Name.Trim().Replace("'", "''") + "'" + "," + Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + clsMath.val_intEnum(AvType) 
                + "," + (CanChange ? 1 : 0) + "," + Olav+ "," + (IsEjbari?1:0) + "," + (IsBeTafkik?1:0)
                + "," + clsMath.val_intEnum(TypeBazaryab) + "," + clsMath.val_intEnum(TypeMaliat) + "," + clsMath.val_intEnum(TypeCodeBedeh) + "," + clsMath.val_intEnum(TypeCodeBestan) + "," 
                + (Tashim ? 1 : 0) + "," + clsMath.val_intEnum(TashimType) + "," + (CanChangeLevel ? 1 : 0) + "," + clsMath.val_intEnum(OnlyThisKala) +
                ")";
            clsDAL._DoCommand(s);
        }
        public void Update(int OldID, int NewID, long Bed_Code, long Bes_Code, PriceType Type, string Name, double Value, TypeAvamel AvType, bool CanChange, byte Olav, bool IsEjbari, bool IsBeTafkik, TypeAmelBazaryab TypeBazaryab, TypeAmelMaliat TypeMaliat, TypeAmelCodeBedehBestan TypeCodeBedeh, TypeAmelCodeBedehBestan TypeCodeBestan, bool Tashim, ENTypeTashim TashimType, bool CanChangeLevel, long Event_ID, ENOnlyThisKala OnlyThisKala)
        {
            clsDBCommon cls = new clsDBCommon();
            // The WHERE clause uses OldID while SET writes NewID, so the row's key itself can
            // change; passing the same number for both keeps it. Here a null Name becomes an empty
            // string and is not trimmed, and Type is cast straight to int.
            string s = "UPDATE avamel SET ID = " + NewID + ", Bed_Code = " + Bed_Code + ", Bes_Code=" + Bes_Code +
                ", Type = " + (int)Type + ", Name = N'" + (Name ?? "").Replace("'", "''") + "', Value = " + Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", AvType = " +
                     clsMath.val_intEnum(AvType) + ",CanChange=" + (CanChange ? 1 : 0) + ", Olav=" + Olav + ", IsEjbari=" + (IsEjbari?1:0)
                     + ",IsBeTafkik=" + (IsBeTafkik? 1 : 0) + ",TypeBazaryab=" + clsMath.val_intEnum(TypeBazaryab) +
                     ",TypeMaliat=" + clsMath.val_intEnum(TypeMaliat) + ",TypeCodeBedeh=" + clsMath.val_intEnum(TypeCodeBedeh) +
                     ",TypeCodeBestan=" + clsMath.val_intEnum(TypeCodeBestan) + ",Tashim=" + (Tashim ? 1 : 0) + ",TypeTashim=" + clsMath.val_intEnum(TashimType)
                     +",CanChangeLevel=" + (CanChangeLevel ? 1 : 0) + ",Event_ID=" + Event_ID + ",OnlyThisKala=" + clsMath.val_intEnum(OnlyThisKala) +
                     " WHERE ID =  " + OldID;
            clsDAL._DoCommand(s);
        }
        public void Delete(int ID, long Event_ID)
        {
            clsDBCommon obj = new clsDBCommon();
            // Only ID selects the row; no other argument affects this statement.
            string sqlSelect = "DELETE FROM avamel" +
                               " where " + "ID=" + ID;
            clsDAL._DoCommand(sqlSelect);
        }
        public List<avamel> GetAvamel(int Amel_ID = 0)
        {
            LinqDataBaseDataContext dbLinq = clsDAL.SetLinqTransaction();

            // An Amel_ID of 0, the default, makes the condition true for every row, so all rows
            // come back; any other value returns only rows with that ID, or an empty list.
            IQueryable<avamel> ret = dbLinq.avamels.Where(p => Amel_ID == 0 ? true : p.ID == Amel_ID).AsQueryable();
            return ret.ToList();
        }
        public void FillAvamelTitle(DstFactor dstFactor, int kh_for)
        {
            // Joins avamel to titleavamel on avamel.ID = titleavamel.Avamel_ID and keeps rows
            // whose Title_Code equals kh_for. The text uses the dataset's own table and column
            // names and goes to clsDAL._Select with the avamel table as the target.
            clsDAL._Select(dstFactor, dstFactor.avamel.TableName, "SELECT * FROM " + dstFactor.avamel.TableName + " inner join " + dstFactor.titleavamel.TableName + " ON " + dstFactor.avamel.TableName + "." + dstFactor.avamel.IDColumn.ColumnName + " = " + dstFactor.titleavamel.TableName + "." + dstFactor.titleavamel.Avamel_IDColumn.ColumnName + " WHERE " + dstFactor.titleavamel.TableName + "." + dstFactor.titleavamel.Title_CodeColumn.ColumnName + " = " + kh_for);
        }
        public int GetRowsCount()
        {
            int retN = 0;

            LinqDataBaseDataContext DB = clsDAL.SetLinqTransaction();
            Table<avamel> ts = DB.avamels;

            // An empty table skips Count and returns 0.
            if (ts.Any())
                retN = ts.Count();

            return retN;
        }
    }
}
