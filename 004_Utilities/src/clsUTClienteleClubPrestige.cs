/*
 * Builds lists of the int codes that clsMath.val_intEnum gives for
 * EnTypePrestigeClienteleClubPrestige members, grouped by the Inc, Dec, Buy and Other methods. The
 * groups nest. GetListTypePrestigeInc holds the seven codes of GetListTypePrestigeOther(true) plus
 * the one code of GetListTypePrestigeBuy(true). GetListTypePrestigeDec holds the six codes of
 * GetListTypePrestigeOther(false) plus the one code of GetListTypePrestigeBuy(false). The class
 * keeps no state and each call builds a fresh list, so a caller may change the result.
 */
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
    public class clsUTClienteleClubPrestige
    {
        /// <summary>
        /// ليست حالت هاي افزايش
        /// </summary>
        /// <returns></returns>
        public List<int> GetListTypePrestigeInc()
        {
            // Eight codes in a fixed order. افزایش_اعتباری__خرید sits second here and is the one
            // member missing from GetListTypePrestigeOther(true), so the two lists differ by
            // exactly that code.
            return new List<int> {clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__اولیه),
            clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__خرید),
            clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__تاریخ_تولد_عضو),
            clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__تاریخ_ازدواج),
            clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__تاریخ_تولد_همسر),
            clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__تاریخ_تولد_فرزندان),
            clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__هدایای_فصلی),
            clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__شارژ_یا_قرعه_کشی)};
        }

        /// <summary>
        /// ليست حالت هاي کاهش
        /// </summary>
        /// <param name="ListExcept"></param>
        /// <returns></returns>
        public List<int> GetListTypePrestigeDec(List<int> ListExcept = null)
        {
            // Seven codes: the six of GetListTypePrestigeOther(false) in the same order, followed
            // by کاهش_اعتباری__خرید.
            List<int> ListTypePrestige = new List<int>();
            ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.کاهش_اعتبار_مشتری));            
            ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__تاریخ_تولد_عضو));
            ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__تاریخ_تولد_ازدواج));
            ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__تاریخ_تولد_همسر));
            ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__تاریخ_تولد_فرزندان));
            ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__هدایای_فصلی));
            ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.کاهش_اعتباری__خرید));            
            // A null or empty ListExcept returns all seven codes. Otherwise Except drops every
            // code found in ListExcept, keeps the rest in their order and ignores codes not
            // present. For example, passing GetListTypePrestigeBuy(false) leaves the six codes of
            // GetListTypePrestigeOther(false).
            if (ListExcept != null && ListExcept.Any())
                ListTypePrestige = ListTypePrestige.Except(ListExcept).ToList();
            return ListTypePrestige;
        }

        /// <summary>
        /// ليست حالت هاي خريد
        /// </summary>
        /// <returns></returns>
        public List<int> GetListTypePrestigeBuy(bool Inc)
        {
            List<int> ListTypePrestige = new List<int>();
            // Exactly one code comes back: افزایش_اعتباری__خرید when Inc is true,
            // کاهش_اعتباری__خرید otherwise.
            if (Inc)
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__خرید));
            else
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.کاهش_اعتباری__خرید));

            return ListTypePrestige;
        }

        /// <summary>
        /// ليست حالت هاي متفرقه
        /// </summary>
        /// <param name="Inc"></param>
        /// <returns></returns>
        public List<int> GetListTypePrestigeOther(bool Inc)
        {
            List<int> ListTypePrestige = new List<int>();
            // Inc true gives seven codes and false gives six. Neither branch holds a خرید code,
            // since GetListTypePrestigeBuy supplies that one. Other plus Buy for the same flag
            // therefore equals the Inc or Dec list.
            if (Inc)
            {
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__اولیه));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__تاریخ_تولد_عضو));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__تاریخ_ازدواج));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__تاریخ_تولد_همسر));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__تاریخ_تولد_فرزندان));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__هدایای_فصلی));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.افزایش_اعتباری__شارژ_یا_قرعه_کشی));
            }
            else
            {
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.کاهش_اعتبار_مشتری));                
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__تاریخ_تولد_عضو));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__تاریخ_تولد_ازدواج));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__تاریخ_تولد_همسر));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__تاریخ_تولد_فرزندان));
                ListTypePrestige.Add(clsMath.val_intEnum(EnTypePrestigeClienteleClubPrestige.اتمام_مدت_اعتباری__هدایای_فصلی));                
            }

            return ListTypePrestige;
        }
    }
}
