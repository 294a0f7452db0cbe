/*
 * Maintains rows of the titleolaviat table, each linking a Hesab_Code and Title_Code to a Type,
 * RelType and Olav value. Insert, Update and Delete build SQL text from the given values and pass
 * it to clsDAL._DoCommand, while select filters the table through the LINQ context from
 * clsDAL.SetLinqTransaction. In Update, Delete and select, a null argument leaves that column out
 * of the match, so fewer arguments match more rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Utilities;
namespace DataBaseControlers
{
    public class clsDBTitleOlaviat
    {
        public void Insert(decimal Hesab_Code, decimal Title_Code, EnTypeOlaviat Type, EnTitleHesabRelType RelType, byte Olav)
        {
            clsDBCommon dbcommon = new clsDBCommon();
            var com = "INSERT INTO [dbo].[titleolaviat]( [Hesab_Code],[Title_Code],[Type],[Olav],[RelType] )" +
                              "VALUES(" + Hesab_Code + "," + Title_Code + "," + clsMath.val_byteEnum(Type) + "," + Olav + "," + clsMath.val_byteEnum(RelType) + ")";
            clsDAL._DoCommand(com, false, true);
        }
        public void Update(decimal? oldHesab_Code, decimal? oldTitle_Code, EnTypeOlaviat? oldType, byte? oldRelType, decimal Hesab_Code, decimal Title_Code, EnTypeOlaviat Type, byte Olav, byte? RelType = null)
        {
            clsDBCommon dbcommon = new clsDBCommon();
            // Each old value that is present adds an " and column=value" clause. If all four are
            // null, the condition is empty and the statement, which starts from "where 1=1",
            // matches every row.
            String conditionval = (oldHesab_Code.HasValue ? " and [Hesab_Code]=" + oldHesab_Code : "")
                + (oldTitle_Code.HasValue ? " and [Title_Code]=" + oldTitle_Code : "")
                + (oldType.HasValue ? " and [Type]=" + clsMath.val_intEnum(oldType) : "")
                + (oldRelType.HasValue ? " and [RelType]=" + oldRelType : "");
            // Every assignment starts with a comma so that Remove(0, 1) below strips only the
            // first one. RelType is assigned only when it is given; otherwise it stays unchanged.
            String valuesval = ",[Hesab_Code]=" + Hesab_Code + ",[Title_Code]=" + Title_Code + ",[Type]=" + clsMath.val_intEnum(Type)
                + (RelType.HasValue ? ",[RelType]=" + RelType : "")
                + ",[Olav]=" + Olav;
            var com = "UPDATE titleolaviat SET " + valuesval.Remove(0, 1) + " where 1=1 " + conditionval;
            clsDAL._DoCommand(com, false, true);
        }
        public void Delete(decimal? Hesab_Code, decimal? Title_Code, EnTypeOlaviat Type, byte Olav,
            byte? RelType)
        {
            clsUTCommon ut = new clsUTCommon();
            // Type and Olav are always matched, while the codes and RelType narrow the match only
            // when present.
            String conditionval = (Hesab_Code.HasValue ? " and [Hesab_Code]=" + Hesab_Code : "")
                + (Title_Code.HasValue ? " and [Title_Code]=" + Title_Code : "")
                + " and [Type]=" + clsMath.val_intEnum(Type)
                + (RelType.HasValue ? " and [RelType]=" + RelType : "")
                + " and [Olav]=" + Olav;
            var com = "DELETE titleolaviat  where 1=1 " + conditionval;
            clsDAL._DoCommand(com, false, true);
        }
        public List<titleolaviat> select(decimal? CodeHesab = null, decimal? Title_Code = null, 
            byte? ETypeOlaviat = null, byte? olav_no = null, byte? RelType = null)
        {
            var dal = clsDAL.SetLinqTransaction();
            List<titleolaviat> select = new List<titleolaviat>();
            var res = dal.titleolaviats.Where(p => (CodeHesab == null || CodeHesab == p.Hesab_Code)
                && (Title_Code == null || Title_Code == p.Title_Code) 
                && (ETypeOlaviat == null || (byte?)p.Type == ETypeOlaviat)
                && (olav_no == null || (byte?)p.Olav == olav_no)
                && (RelType == null || (byte?)p.RelType == RelType));
            // When nothing matches, the empty list created above is returned rather than null.
            if (res.Any())
                select = res.ToList();
            return select;
        }
    }
}
