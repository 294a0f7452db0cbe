namespace DataBaseControlers
{
    /// <summary>
    /// One advanced production formula with the name of its item, as
    /// clsDBAdvancedManufactoringFormula.Select fills it; mozd (labour) and sarbar (overhead) are per unit.
    /// </summary>
    public class clsViewAdvancedManufactoringFormula
    {
        public long CodeFormul { get; set; }
        public string NameFormul { get; set; }
        public decimal code_cala { get; set; }
        public string NameKala { get; set; }
        public bool DefaultFormul { get; set; }
        public decimal? mozd { get; set; }
        public decimal? sarbar { get; set; }
    }
}
