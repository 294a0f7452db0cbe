/*
 * A data-only row type with no logic. After a single radif value, one group of fields is repeated
 * as a second group, so two records can be carried side by side in one row. Each group holds level
 * names, concatenated codes, level ids, a date, contact and item fields, amounts and notes.
 */
namespace DataBaseControlers
{
    public class clsViewRahgiriWithLevelafloat
    {
        /// <summary>
        /// radif is the only field with no counterpart in the second group.
        /// </summary>
        public long radif { get; set; }

        public string nameLevelAfloat1 { get; set; }

        public string nameLevelAfloat2 { get; set; }

        public string nameLevelAfloat3 { get; set; }

        public string codeConcat1 { get; set; }

        public string codeConcat2 { get; set; }

        public string codeConcat3 { get; set; }

        public long Id_level1 { get; set; }

        public long Id_level2 { get; set; }

        public long Id_level3 { get; set; }

        public string date { get; set; }

        public string Onvan { get; set; }

        public string tel { get; set; }

        public string mobile { get; set; }

        public decimal code_cala { get; set; }

        public string NameKala { get; set; }

        public string fanni { get; set; }

        public string sshhr { get; set; }

        public string mem4 { get; set; }

        public double tedad { get; set; }

        public decimal baste { get; set; }

        public double price { get; set; }

        public decimal takkh { get; set; }

        public decimal maliatAvarez { get; set; }

        public decimal priceKol { get; set; }

        public string sh_san_f { get; set; }

        public string mem { get; set; }

        public string onvanVisitor { get; set; }

        public string mem5 { get; set; }

        public string sharhh { get; set; }

        public string sharhh2 { get; set; }

        /// <summary>
        /// From here on, each field mirrors a first-group field of the same name plus a trailing 2,
        /// so nameLevelAfloat12 is the second copy of nameLevelAfloat1 and not a twelfth level.
        /// </summary>
        public string nameLevelAfloat12 { get; set; }

        public string nameLevelAfloat22 { get; set; }

        public string nameLevelAfloat32 { get; set; }

        public string codeConcat12 { get; set; }

        public string codeConcat22 { get; set; }

        public string codeConcat32 { get; set; }

        public long Id_level12 { get; set; }

        public long Id_level22 { get; set; }

        public long Id_level32 { get; set; }

        public string date2 { get; set; }

        public string Onvan2 { get; set; }

        public string tel2 { get; set; }

        public string mobile2 { get; set; }

        public decimal code_cala2 { get; set; }

        public string NameKala2 { get; set; }

        public string fanni2 { get; set; }

        public string sshhr2 { get; set; }

        public string mem42 { get; set; }

        public double tedad2 { get; set; }

        public decimal baste2 { get; set; }

        public double price2 { get; set; }

        public decimal takkh2 { get; set; }

        public decimal maliatAvarez2 { get; set; }

        public double priceKol2 { get; set; }

        public string sh_san_f2 { get; set; }

        /// <summary>
        /// mem2 is the second-group copy of mem; it is not part of the mem4 and mem5 series, whose
        /// copies are mem42 and mem52.
        /// </summary>
        public string mem2 { get; set; }

        public string onvanVisitor2 { get; set; }

        public string mem52 { get; set; }

        /// <summary>
        /// The second copies of sharhh and sharhh2 use an underscore, since the name sharhh2 is
        /// already taken by the first group.
        /// </summary>
        public string sharhh_2 { get; set; }

        public string sharhh2_2 { get; set; }
    }
}
