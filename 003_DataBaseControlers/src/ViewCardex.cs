/*
 * Plain data holder with no behaviour: every member is an auto-property with a public getter and
 * setter, so any code can fill or change a row and nothing checks one value against another.
 * Numeric members mix long, decimal and double, so an expression that combines decimal and double
 * members needs an explicit cast in C#. A member that is never set stays at its type default: 0
 * for numbers and null for strings.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// یک ردیف کاردکس کالا یا اشخاص، با ستونهایی که SelectCardex بنا بر گزینه های With* در پرس و جو
    /// می آورد (ستونی که نیامده مقدار پیش فرض دارد) و مانده ای که پس از خواندن در حافظه حساب می شود.
    /// </summary>
    public class ViewCardex
    {
        /// <summary>
        /// recIndex and RowIndex are separate long members, and nothing here links them, so neither
        /// can be assumed to match the other or the row's position in a list.
        /// </summary>
        public long recIndex { get; set; }
        public long RowIndex { get; set; }
        public string date { get; set; }
        public decimal factor { get; set; }
        public decimal code_kf { get; set; }
        public decimal Code_cala { get; set; }
        public string Code_kkk { get; set; }
        public string sharh { get; set; }
        public string code_otheronvan { get; set; }
        public double baste { get; set; }
        public double midKharid { get; set; }
        /// <summary>
        /// Input, Output_, input2 and output2_ are double, while TedadIn and TedadOut further down
        /// are decimal, so combining the two groups in one sum needs a cast.
        /// </summary>
        public double Input { get; set; }
        public double Output_ { get; set; }
        public double input2 { get; set; }
        public double output2_ { get; set; }
        public double price { get; set; }
        public double Cost { get; set; }
        public double priceKhales { get; set; }
        public string name { get; set; }
        public decimal Vo_kh { get; set; }
        /// <summary>
        /// Mandeh is a double, so it can be added to or subtracted from the double Input and
        /// Output_ members with no cast; it stays 0 until something assigns it.
        /// </summary>
        public double Mandeh { get; set; }
        public decimal takkh { get; set; }
        public decimal takkhHF { get; set; }
        public string sh_san_f { get; set; }
        public decimal anbar { get; set; }
        public string Nn_anb { get; set; }
        public string mem4 { get; set; }
        public decimal Bargg { get; set; }
        public decimal amat { get; set; }
        public string codekfonvan { get; set; }
        public decimal code_other { get; set; }
        public decimal cod_rann { get; set; }
        public string cod_rannonvan { get; set; }
        public string rann_mobile { get; set; }
        public string mem5 { get; set; }
        public string mem6 { get; set; }
        public string date2 { get; set; }
        public string mem { get; set; }
        public string sharhh { get; set; }
        public string sharhh2 { get; set; }
        public double tedad { get; set; }
        public double gotr { get; set; }
        public double tull { get; set; }
        public double arzz { get; set; }
        public double gatee { get; set; }
        public decimal TedadIn { get; set; }
        public decimal TedadOut { get; set; }
        /// <summary>
        /// TedadInOutMandeh is not derived from TedadIn and TedadOut here; it holds only whatever
        /// value was assigned to it.
        /// </summary>
        public decimal TedadInOutMandeh { get; set; }
        public string namekala { get; set; }
        public string vahed { get; set; }
        public string fanni { get; set; }
        public string Address { get; set; }
        public string namekala2 { get; set; }
        public string Seri { get; set; }
        public decimal Tavazon { get; set; }
        public string kamun { get; set; }
        public decimal barname { get; set; }
        public decimal baskul { get; set; }
        /// <summary>
        /// When left unset, these level ids read as 0, which looks the same as a stored 0.
        /// </summary>
        public long IDLevelAfloat1 { get; set; }
        public long IDLevelAfloat2 { get; set; }
        public long IDLevelAfloat3 { get; set; }
        public string codeConcatLevel1 { get; set; }
        public string codeConcatLevel2 { get; set; }
        public string codeConcatLevel3 { get; set; }
        public string nameLevel1 { get; set; }
        public string nameLevel2 { get; set; }
        public string nameLevel3 { get; set; }
        public string nameTypeLevelAfloat1 { get; set; }
        public string nameTypeLevelAfloat2 { get; set; }
        public string nameTypeLevelAfloat3 { get; set; }
        /// <summary>
        /// CalculateLevels is a byte rather than a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public byte CalculateLevels { get; set; }
        public double tedadKol { get; set; }
        public double MablagAvamel { get; set; }
        public double MablagRadifiAvamel { get; set; }
        /// <summary>
        /// BahaType is the only nullable member, so it alone can tell an absent value (null) from
        /// 0.
        /// </summary>
        public byte? BahaType { get; set; }
        public string Ssett { get; set; }
        public byte TashimKerAnam { get; set; }
        public double Fi_ker { get; set; }
        public double fiAnamVahed { get; set; }
        public decimal kh_for { get; set; }
        public string N_factor { get; set; }
        public decimal parent_kh_for { get; set; }
        public decimal parent_factor { get; set; }
        /// <summary>
        /// TypeRadif is a byte, so it can hold any value from 0 to 255, and nothing here narrows
        /// that range.
        /// </summary>
        public byte TypeRadif { get; set; }
    }
}
