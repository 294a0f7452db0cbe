namespace DataBaseControlers
{
    /// <summary>
    /// One template linked to a CRM filter, read by clsDBCRMFilterTemplate.Select from the columns
    /// of dbo.CRMFilterTemplate.
    /// </summary>
    public class clsViewCRMFilterTemplate
    {
        public int CRMFilter_ID { get; set; }
        public int ChkTemplate_ID { get; set; }
    }
}
