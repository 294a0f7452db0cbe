/*
 * Property-only row with no constructors, so it can only be filled with an object initializer or
 * individual setters after default construction.
 */
namespace DataBaseControlers
{
    public class clsViewForoushBTafkikMoien
    {
        public long Radif { get; set; }
        public string Code_kf { get; set; }
        public string Onvan { get; set; }
        public decimal Type_Code { get; set; }
        public string GroupName { get; set; }
        public decimal Code_cala { get; set; }
        public string Name { get; set; }
        public string Fanni { get; set; }
        /// <summary>
        /// TedadTotal, MablagTotal, DarsadTakhfif, SumPriceAvamel and MablagKhales are double,
        /// while BasteTotal and both Takhfif totals are decimal. C# has no implicit conversion
        /// between the two, so any arithmetic mixing them needs an explicit cast.
        /// </summary>
        public double TedadTotal { get; set; }
        public decimal BasteTotal { get; set; }
        public string Vahed { get; set; }
        public double MablagTotal { get; set; }
        public decimal TakhfifTotal { get; set; }
        public decimal TakhfifHFTotal { get; set; }
        public double DarsadTakhfif { get; set; }
        public double SumPriceAvamel { get; set; }
        public double MablagKhales { get; set; }
    }
}
