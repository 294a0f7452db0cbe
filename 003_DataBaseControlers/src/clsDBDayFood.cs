/*
 * Reads from the dayfood table and supplies display captions for its columns. GetMaxRadif opens
 * its own data context and returns the largest Radif, or 0 when the table has no rows.
 * GetColumnsName builds a dictionary from property name to caption and does not touch the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataBaseControlers
{
    public class clsDBDayFood
    {

        public int GetMaxRadif()
        {
            LinqDataBaseDataContext objLinqDBDataContext = clsDAL.SetLinqTransaction(null, null, "");
            // Two queries run, Count and then Max. The Count check is needed because Max over an
            // empty sequence of a non-nullable value throws. For example, Radif values 2, 5 and 9
            // give 9, and an empty table gives 0.
            if (objLinqDBDataContext.dayfoods.Count() > 0)
                return objLinqDBDataContext.dayfoods.Max(p => p.Radif);
            else return 0;
        }

        /// <summary>
        /// Keys are produced by clsStaticFunction.GetPropertName from lambdas over the dayfood
        /// properties WeightFrom, WeightTo, LenghtFrom, LenghtTo and Degree1 through Degree20, 24
        /// entries in all. The values are Persian captions.
        /// </summary>
        public Dictionary<string, string> GetColumnsName()
        {
            dayfood objDayFood = new dayfood();
            // The collection initializer calls Add for each pair, so if two lambdas ever produced
            // the same key, construction would throw ArgumentException instead of overwriting.
            return new Dictionary<string, string>()
            {
                { Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.WeightFrom), "از وزن"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.WeightTo), "تا وزن"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.LenghtFrom), "از طول"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.LenghtTo), "تا طول"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree1), "دمای 1 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree2), "دمای 2 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree3), "دمای 3 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree4), "دمای 4 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree5), "دمای 5 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree6), "دمای 6 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree7), "دمای 7 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree8), "دمای 8 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree9), "دمای 9 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree10), "دمای 10 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree11), "دمای 11 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree12), "دمای 12 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree13), "دمای 13 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree14), "دمای 14 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree15), "دمای 15 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree16), "دمای 16 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree17), "دمای 17 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree18), "دمای 18 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree19), "دمای 19 درجه"}
                ,{Utilities.clsStaticFunction.GetPropertName(()=>objDayFood.Degree20), "دمای 20 درجه"}
            };
        }
    }
}
