/*
 * Builds lists of integer pattern ids, each taken from clsMath.val_intEnum applied to an
 * EnPatternTypeClienteleClubPrestigePattern member. GetPrestigePatternOther builds its list from
 * GetPrestigePatternBirthDate plus one further member, and its two flags choose which parts go in.
 */
using System.Collections.Generic; 

namespace Utilities
{
    public class ClsUTClienteleClubPrestigePattern
    {
        public List<int> GetPrestigePatternOther(bool withBirthDate = true, bool withOther = true)
        {
            List<int> Value = new List<int>();

            // With both flags true the list holds five ids, the four from
            // GetPrestigePatternBirthDate first and the extra one last; with both false it is
            // empty.
            if (withBirthDate)
                Value.AddRange(this.GetPrestigePatternBirthDate());

            if (withOther)
                Value.Add(clsMath.val_intEnum(EnPatternTypeClienteleClubPrestigePattern.هدایای_فصلی));

            return Value;
        }

        /// <summary>
        /// آیدی های پترن های تاریخ تولد
        /// </summary>
        /// <returns></returns>
        public List<int> GetPrestigePatternBirthDate()
        {
            return new List<int>( ){  clsMath.val_intEnum(EnPatternTypeClienteleClubPrestigePattern.تاریخ_تولد_عضو),
            clsMath.val_intEnum(EnPatternTypeClienteleClubPrestigePattern.تاریخ_ازدواج) ,
            clsMath.val_intEnum(EnPatternTypeClienteleClubPrestigePattern.تاریخ_تولد_همسر) ,
            clsMath.val_intEnum(EnPatternTypeClienteleClubPrestigePattern.تاریخ_تولد_فرزندان)     
         };
        }

    }
}
