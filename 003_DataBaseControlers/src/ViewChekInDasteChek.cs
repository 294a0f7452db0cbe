/*
 * Plain settable record for one cheque, with no behaviour. Number, amount and bank code are
 * decimal, and dates are kept as strings. The three level groups each repeat the same trio of type
 * name, code and name.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// یک چک از یک دسته چک با عملیات آخر آن (clsDBChekHeader.selectChekInDasteChek)
    /// </summary>
    public class ViewChekInDasteChek
    {
        public long recIndex { get; set; }
        public long RowIndex { get; set; }
        /// <summary>
        /// number and mablag are decimal, so arithmetic on them gives exact decimal results without
        /// floating-point rounding.
        /// </summary>
        public decimal number { get; set; }
        /// <summary>
        /// The dates are strings, so sorting or comparing them compares text, not calendar values.
        /// </summary>
        public string date_ch { get; set; }
        public string date_so { get; set; }
        public string date_pa_vo { get; set; }
        public decimal mablag { get; set; }
        public string OnvanCodekf { get; set; }
        public decimal san_no { get; set; }
        public string d_p { get; set; }
        public string sh_hesab { get; set; }
        public string chek_Serial { get; set; }
        public decimal code_bank { get; set; }
        public string OnvanCodeBank { get; set; }
        public decimal code_kf { get; set; }
        /// <summary>
        /// doreh and vos_pas are bytes, so each holds a value from 0 to 255.
        /// </summary>
        public byte doreh { get; set; }
        public decimal factor { get; set; }
        public int radif_ch { get; set; }
        public byte vos_pas { get; set; }
        public string uussrr { get; set; }
        public string OnvanAmaliatChek { get; set; }
        public string nameTypeLevelAfloat1 { get; set; }
        public string codeConcatLevel1 { get; set; }
        public string nameLevelAfloat1 { get; set; }
        public string nameTypeLevelAfloat2 { get; set; }
        public string codeConcatLevel2 { get; set; }
        public string nameLevelAfloat2 { get; set; }
        public string nameTypeLevelAfloat3 { get; set; }
        public string codeConcatLevel3 { get; set; }
        public string nameLevelAfloat3 { get; set; }
    }
}
