using System.Data;
using System.Data.SqlClient;
using Utilities;

namespace DataBaseControlers
{
    public partial class ClsDBSelects
    {
        /// <summary>
        /// کادرهای متن (جدول tblchktxtbox) قالبهای یک نوع (tblchktemplate.Type)
        /// </summary>
        /// <remarks>
        /// where is added as raw SQL over the joined tblchktemplate and tblchktxtbox, for example
        /// " 1=1 " or " multiMode=3 ", so it must name columns either table has alone or qualify
        /// them. The rows are ordered by text box ID.
        /// </remarks>
        public bool SelectTemplateTxtBox(ref DataTable dt, TemplateType ETemplateType, string where)
        {
            return clsDAL._Select(ref dt, "select tblchktxtbox.* from tblchktemplate inner join tblchktxtbox on tblchktemplate.ChkTemplate_ID= tblchktxtbox.ChkTemplate_ID"
                + " Where tblchktemplate.Type=@Type and (" + where + ") order by tblchktxtbox.ChktxtBox_ID",
                pParameters: new SqlParameter[] { new SqlParameter("@Type", clsMath.val_intEnum(ETemplateType)) });
        }
    }
}
