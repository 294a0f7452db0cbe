/*
 * A display row filled by selectViewTitleColumnLimited, holding the raw key and limit codes, the
 * joined title and user names, a RowID that starts at 1, and text labels for the limit and the
 * column.
 */
namespace DataBaseControlers.Class.F_Title
{
    public class clsViewTitleColumnLimited
    {
        public int RowID { get; set; }
        public decimal TitleCode { get; set; }
        public string TitleName { get; set; }
        public long UserID { get; set; }
        public string  UserName { get; set; }
        public int TitleColumnLimited { get; set; }
        public string Limited { get; set; }
        public int TitleColumnID { get; set; }
        public string TitleColumnIDString { get; set; }
    }
}
