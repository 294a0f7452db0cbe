/*
 * Classifies numeric codes by their decimal text and computes sale prices. A four-character code
 * is a group, and a longer one is an item whose first four characters give its group. GetOrder
 * ranks an account/item pair from 1 to 10 using these tests together with the clsUtHesab level
 * checks. The price methods convert a currency price, add a profit percentage and an expense, and
 * round to a power of ten.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Utilities
{
    public class clsUtAnbar
    {
        /// <summary>
        /// A full item code has LenFullCodeCala (eight) digits, and its first LenCodeCala (four)
        /// digits form its group.
        /// </summary>
        public const int MinCodeCala = 10000001;
        public const int MaxCodeCala = 99999999;
        public const int LenFullCodeCala = 8;
        public const int LenCodeCala = 4;

        /// <summary>
        /// The test works on string length, so a minus sign counts as a character. For example,
        /// 10230045 gives 1023, 1023 is returned as is, and 12 gives 0.
        /// </summary>
        public int GetGroup(int code)
        {
            if (code.ToString().Length == 4)
                return code;

            else if (code.ToString().Length > 4)
                return clsMath.val_int(code.ToString().Substring(0, 4));
            else
                return 0;
        }

        /// <summary>
        /// Each decimal is cast to int, which drops any fraction and throws if the value is beyond
        /// int range. Results of 0 or below are skipped, and Distinct keeps first-seen order, so
        /// [10230045, 10230099, 12] gives [1023].
        /// </summary>
        public List<decimal> GetGroup(List<decimal> ListCode)
        {
            List<decimal> ListGroup = new List<decimal>();

            int group;

            foreach (var c in ListCode)
            {
                group = GetGroup((int)c);
                if (group > 0)
                    ListGroup.Add(group);
            }

            return ListGroup.Distinct().ToList();
        }

        /// <summary>
        /// کد گفته شده کد کالا است یا خیر
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public bool IsCodeCala(int code, bool HaveKalaYek = true)
        {
            // Because && binds tighter than ||, this reads (HaveKalaYek && code == 1) || length >
            // 4. Code 1 counts as an item only when HaveKalaYek is true, and any code longer than
            // four characters always counts.
            if (HaveKalaYek && code == 1 || code.ToString().Length > 4)
                return true;
            else
                return false;

        }

        /// <summary>
        /// The int is widened to a decimal with no fractional digits, so 1023 prints as "1023" in
        /// the overload below.
        /// </summary>
        public bool IsGroupCala(int code)
        {
            var DecCode = (Decimal)code;
            return IsGroupCala(DecCode);
        }

        /// <summary>
        /// کد گفته شده کد گروه کالا است یا خیر
        /// </summary>
        /// <param name="DecCode"></param>
        /// <returns></returns>
        public bool IsGroupCala(decimal DecCode)
        {
            // A decimal that carries a scale prints its trailing digits, so 1023.0m is six
            // characters long and is not a group. Zero is excluded explicitly.
            if (DecCode.ToString().Length == 4 && DecCode != 0)
                return true;
            else
                return false;

        }

        /// <summary>
        /// دریافت ترتیب بین حساب و کالا
        /// </summary>
        /// <param name="CodeHesab"></param>
        /// <param name="CodeCala"></param>
        /// <returns></returns>
        public int GetOrder(long CodeHesab, int CodeCala)
        {
            // The first matching branch wins. Account levels are tested in the order tafzil, moin,
            // kol, and within each level an item code is tested before a group. Code 0 passes
            // neither test, so it reaches the later branches 7–9. For example, a moin account with
            // code 0 gives 8.
            clsUtHesab objHesab = new clsUtHesab();
            clsUtAnbar objCala = new clsUtAnbar();

            int nOrder = 0;
            if (objHesab.CodeIsTafzil(CodeHesab) &&
                objCala.IsCodeCala(CodeCala))
            {  //!IsCodeTafzil && IsCodeCala
                nOrder = 1;

            }
            else if (objHesab.CodeIsTafzil(CodeHesab) &&
                objCala.IsGroupCala(CodeCala))
            {  //!IsCodeTafzil && IsCodeGroup

                nOrder = 2;
            }
            else if (objHesab.CodeIsMoin(CodeHesab) &&
                objCala.IsCodeCala(CodeCala))
            {  //!IsCodeMoin && IsCodeCala

                nOrder = 3;
            }
            else if (objHesab.CodeIsMoin(CodeHesab) &&
                objCala.IsGroupCala(CodeCala))
            {  //!IsCodeMoin && IsCodeGroup

                nOrder = 4;
            }
            else if (objHesab.CodeIsKol(CodeHesab) &&
                objCala.IsCodeCala(CodeCala))
            {  //!IsCodeKol && IsCodeCala

                nOrder = 5;
            }
            else if (objHesab.CodeIsKol(CodeHesab) &&
                objCala.IsGroupCala(CodeCala))
            {  //!IsCodeKol && IsCodeGroup

                nOrder = 6;
            }
            else if (objHesab.CodeIsTafzil(CodeHesab) && CodeCala == 0)
            {   //!IsCodeTafzil && CodeCala == 0

                nOrder = 7;
            }
            else if (objHesab.CodeIsMoin(CodeHesab) && CodeCala == 0)
            {   //!IsCodeMoin && CodeCala == 0

                nOrder = 8;
            }
            else if (objHesab.CodeIsKol(CodeHesab) && CodeCala == 0)
            {   //!IsCodeKol && CodeCala == 0

                nOrder = 9;
            }
            else
            {
                nOrder = 10; //!ترتیب مشخص نداره
            }
            return nOrder;


        }

        /// <summary>
        /// With the default HaveKalaYek, code 1 counts as an item, and GetGroup(1) returns 0. A
        /// group or any other code gives -1.
        /// </summary>
        public int GetPrevLevelCode(int CodeCala)
        {
            if (IsCodeCala(CodeCala))
                return GetGroup(CodeCala);
            else
                return -1;
        }



        /// <summary>
        /// With price 100, rate 50, 10% profit, expense 20 and NumberOfRandPrice 2, the base is
        /// 5000, then 5520, then Round(55.2) × 100 = 5500. Math.Round on a decimal rounds halves to
        /// even, so 54.5 gives 54. A price not above 10^n is left unrounded.
        /// </summary>
        public decimal CalculatePricefor(decimal CurrencyPrice, decimal Currency, decimal ProfitPercentage, decimal Expense, int NumberOfRandPrice)
        {
            decimal priceFor = CurrencyPrice * Currency;

            priceFor += priceFor * (ProfitPercentage / 100) + Expense;

            if (NumberOfRandPrice > 0)
            {
                decimal MoshaRand = clsMath.val_Decimal(Math.Pow(10, NumberOfRandPrice));
                if (MoshaRand < priceFor)
                {
                    priceFor = Math.Round(priceFor / MoshaRand,0) * MoshaRand;
                }
            }

            return priceFor;
        }

        /// <summary>
        /// Each of the seven prices, the first included, is 0 when its own percentage is 0 or
        /// below. Percentages that are left out default to 0 and so give 0.
        /// </summary>
        public void CalculatePricefor7Prices(decimal CurrencyPrice, decimal Currency, decimal ProfitPercentage, decimal Expense, int NumberOfRandPrice, out decimal? priceFor, out decimal? priceFor2, out decimal? priceFor3, out decimal? priceFor4, out decimal? priceFor5, out decimal? priceFor6, out decimal? priceFor7,
            decimal ProfitPercentage2 = 0, decimal ProfitPercentage3 = 0, decimal ProfitPercentage4 = 0, decimal ProfitPercentage5 = 0, decimal ProfitPercentage6 = 0, decimal ProfitPercentage7 = 0)
        {
            priceFor = (ProfitPercentage <= 0)?0:CalcPrice(CurrencyPrice, Currency, ProfitPercentage, Expense, NumberOfRandPrice);
            priceFor2 = (ProfitPercentage2 <= 0) ? 0 : CalcPrice(CurrencyPrice, Currency, ProfitPercentage2, Expense, NumberOfRandPrice);
            priceFor3 = (ProfitPercentage3 <= 0) ? 0 : CalcPrice(CurrencyPrice, Currency, ProfitPercentage3, Expense, NumberOfRandPrice);
            priceFor4 = (ProfitPercentage4 <= 0) ? 0 : CalcPrice(CurrencyPrice, Currency, ProfitPercentage4, Expense, NumberOfRandPrice);
            priceFor5 = (ProfitPercentage5 <= 0) ? 0 : CalcPrice(CurrencyPrice, Currency, ProfitPercentage5, Expense, NumberOfRandPrice);
            priceFor6 = (ProfitPercentage6 <= 0) ? 0 : CalcPrice(CurrencyPrice, Currency, ProfitPercentage6, Expense, NumberOfRandPrice);
            priceFor7 = (ProfitPercentage7 <= 0) ? 0 : CalcPrice(CurrencyPrice, Currency, ProfitPercentage7, Expense, NumberOfRandPrice);
        }

        /// <summary>
        /// This matches CalculatePricefor but also requires the rounding step to be above zero
        /// before dividing by it.
        /// </summary>
        private decimal CalcPrice(decimal CurrencyPrice, decimal Currency, decimal ProfitPercentage, decimal Expense, int NumberOfRandPrice)
        {
            decimal priceFor = CurrencyPrice * Currency;

            priceFor += priceFor * (ProfitPercentage / 100) + Expense;

            if (NumberOfRandPrice > 0)
            {
                decimal MoshaRand = clsMath.val_Decimal(Math.Pow(10, NumberOfRandPrice));

                if(MoshaRand>0 &&  MoshaRand < priceFor)
                {
                    priceFor = Math.Round(priceFor / MoshaRand,0) * MoshaRand;
                }
            }

            return priceFor;
        }

    }
}
