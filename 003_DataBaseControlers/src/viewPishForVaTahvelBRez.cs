/*
 * Plain settable properties with no logic. Besides the members it shares with viewPishForVaTahvel,
 * it adds DateSarResid, date, factor, kh_for, N_kh_for, price, barname, kamun, mem4 and Tedad. It
 * also adds a second set of unsuffixed contact fields and has no RowNumber.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// ریز پیش فروش یا پیش خرید و تحویل: یک ردیف فاکتور با طرف حساب، کالا، سطوح شناور، مقدار پیش،
    /// تحویل و لغو (تعدادی و بسته) و مانده پس از آن، از selectPishForVaTahvel3
    /// </summary>
    public class viewPishForVaTahvelBRez
    {
        public string DateSarResid { get; set; }
        public string date { get; set; }
        /// <summary>
        /// factor and kh_for are int here, while viewDeleFactorForEntghalBDoreh holds its Factor
        /// and kh_for as decimal, so copying values between the two needs a conversion.
        /// </summary>
        public int factor { get; set; }
        public int kh_for { get; set; }
        public string N_kh_for { get; set; }
        public long code_kf { get; set; }
        public string onvan { get; set; }
        public int codeKala2 { get; set; }
        public string nameKala2 { get; set; }
        public double Tol { get; set; }
        public double Arz { get; set; }
        public double Ghotr { get; set; }
        public decimal Baste { get; set; }
        public int codeCala { get; set; }
        public string nameCala { get; set; }
        public string vahed { get; set; }
        public string sharh { get; set; }
        public string mem4 { get; set; }
        public double Tedad { get; set; }
        /// <summary>
        /// The pesh, tahvel and cancel amounts and their Baste forms are decimal, but Tedad, mandeh
        /// and mandehBaste are double, so combining one kind with the other needs an explicit cast.
        /// </summary>
        public decimal pesh { get; set; }
        public decimal tahvel { get; set; }
        public decimal cancel { get; set; }
        public decimal peshBaste { get; set; }
        public decimal tahvelBaste { get; set; }
        public decimal cancelBaste { get; set; }
        /// <summary>
        /// price is a long, so it holds whole numbers only. A fractional double assigned through a
        /// cast is truncated toward zero; for example, 12.9 becomes 12.
        /// </summary>
        public long price { get; set; }
        public double mandeh { get; set; }
        public double mandehBaste { get; set; }
        public long ID_Level1 { get; set; }
        public string codeConcatLevel1 { get; set; }
        public string codeMeliL1 { get; set; }
        public string fax_Level1 { get; set; }
        public string mem_Level1 { get; set; }
        public string Mobile1_Level1 { get; set; }
        public string Mobile2_Level1 { get; set; }
        public string nameLevelAfloat1 { get; set; }
        public string nameTypeLevelAfloat1 { get; set; }
        public string tel_no_Level1 { get; set; }
        public long ID_Level2 { get; set; }
        public string codeConcatLevel2 { get; set; }
        public string codeMeliL2 { get; set; }
        public string fax_Level2 { get; set; }
        public string mem_Level2 { get; set; }
        public string Mobile1_Level2 { get; set; }
        public string Mobile2_Level2 { get; set; }
        public string nameLevelAfloat2 { get; set; }
        public string nameTypeLevelAfloat2 { get; set; }
        public string tel_no_Level2 { get; set; }
        public long ID_Level3 { get; set; }
        public string codeConcatLevel3 { get; set; }
        public string codeMeliL3 { get; set; }
        public string fax_Level3 { get; set; }
        public string mem_Level3 { get; set; }
        public string Mobile1_Level3 { get; set; }
        public string Mobile2_Level3 { get; set; }
        public string nameLevelAfloat3 { get; set; }
        public string nameTypeLevelAfloat3 { get; set; }
        public string tel_no_Level3 { get; set; }
        public string kamun { get; set; }
        public decimal barname { get; set; }
        public byte Typecalc { get; set; }
        /// <summary>
        /// These unsuffixed Fax, Mem, Mobile1, Mobile2 and Tel_no sit beside the per-level contact
        /// fields, and nothing in this class links one set to the other or copies between them.
        /// </summary>
        public string Fax { get; set; }
        public string Mem { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string Tel_no { get; set; }
    }
}
