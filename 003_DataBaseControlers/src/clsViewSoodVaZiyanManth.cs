/*
 * Carries one report row: the constructor fixes the row's identifying values, and the thirteen
 * month amounts are filled in afterwards. GetMahValue and SetMahValue map an integer index 0 to 12
 * onto those thirteen properties, so callers can loop over months instead of naming each property.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// یک سطر صورت سود و زیان ماهانه (ردیف، حساب، عنوان، نوع سطر) با مبلغ هر ماه، از
    /// SelectSoodVaZiyanManth. ماه 1 تا 12 در Mah1 تا Mah12 است و خانه 0 در Mah0.
    /// </summary>
    public class clsViewSoodVaZiyanManth
    {
        /// <summary>
        /// Only the four identifying values are set here; every month amount starts at the decimal
        /// default 0 until a setter or SetMahValue assigns it.
        /// </summary>
        public clsViewSoodVaZiyanManth(int Radif, long CodeHesab, string Onvan, int TypeRadifSood)
        {
            this.Radif = Radif;
            this.CodeHesab = CodeHesab;
            this.Onvan = Onvan;
            this.TypeRadifSood = TypeRadifSood;
        }

        public int Radif { get; set; }
        public long CodeHesab { get; set; }
        public string Onvan { get; set; }
        public int TypeRadifSood { get; set; }

        public decimal Mah0 { get; set; }
        public decimal Mah1 { get; set; }
        public decimal Mah2 { get; set; }
        public decimal Mah3 { get; set; }
        public decimal Mah4 { get; set; }
        public decimal Mah5 { get; set; }
        public decimal Mah6 { get; set; }
        public decimal Mah7 { get; set; }
        public decimal Mah8 { get; set; }
        public decimal Mah9 { get; set; }
        public decimal Mah10 { get; set; }
        public decimal Mah11 { get; set; }
        public decimal Mah12 { get; set; }

        /// <summary>
        /// Reads the amount for an index by direct lookup, e.g. GetMahValue(3) returns Mah3. Any
        /// index outside 0 to 12, such as -1 or 13, throws ArgumentOutOfRangeException naming Mah.
        /// </summary>
        public decimal GetMahValue(int Mah)
        {
            switch (Mah)
            {
                case 0: return Mah0;
                case 1: return Mah1;
                case 2: return Mah2;
                case 3: return Mah3;
                case 4: return Mah4;
                case 5: return Mah5;
                case 6: return Mah6;
                case 7: return Mah7;
                case 8: return Mah8;
                case 9: return Mah9;
                case 10: return Mah10;
                case 11: return Mah11;
                case 12: return Mah12;
                default: throw new System.ArgumentOutOfRangeException(nameof(Mah));
            }
        }

        /// <summary>
        /// Uses the same index mapping as GetMahValue, so a value written with index n is read back
        /// with index n. An out-of-range index throws before any property changes. Adding a month
        /// property needs a matching case in both switches.
        /// </summary>
        public void SetMahValue(int Mah, decimal Value)
        {
            switch (Mah)
            {
                case 0: Mah0 = Value; break;
                case 1: Mah1 = Value; break;
                case 2: Mah2 = Value; break;
                case 3: Mah3 = Value; break;
                case 4: Mah4 = Value; break;
                case 5: Mah5 = Value; break;
                case 6: Mah6 = Value; break;
                case 7: Mah7 = Value; break;
                case 8: Mah8 = Value; break;
                case 9: Mah9 = Value; break;
                case 10: Mah10 = Value; break;
                case 11: Mah11 = Value; break;
                case 12: Mah12 = Value; break;
                default: throw new System.ArgumentOutOfRangeException(nameof(Mah));
            }
        }
    }
}
