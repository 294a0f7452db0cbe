/*
 * Carries three values through public get/set properties over private fields and holds no logic.
 * SumPrice is the only member here that can be null.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewCharTypeKalaKharidForosh
    {
        private string type_Code;
        public string Type_Code
        {
            get { return type_Code; }
            set { type_Code = value; }
        }
        /// <summary>
        /// Null here is distinct from zero, and reading .Value while it is null throws
        /// InvalidOperationException.
        /// </summary>
        private Nullable<double> sumPrice;
        public Nullable<double> SumPrice
        {
            get { return sumPrice; }
            set { sumPrice = value; }
        }

        private string nameKala2;
        public string NameKala2
        {
            get { return nameKala2; }
            set { nameKala2 = value; }
        }

    }
}
