/*
 * Holds one set of text values as read-write properties, each a straight pass-through to a private
 * string field with no checks, parsing or conversion. Every member is a string, so dates, times,
 * numbers and flags are kept exactly as given, and any member never set reads as null.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DataBaseControlers
{
   public  class clsViewChangeHistory
    {
       /// <summary>
       /// Date and Time are separate strings that nothing here combines. Sorting them as text
       /// matches time order only if every value uses the same fixed-width layout.
       /// </summary>
       string date;
       public string Date
       {
           get { return date; }
           set { date = value; }
       }
 string time;

       public string Time
       {
           get { return time; }
           set { time = value; }
       }
 string code;

       public string Code
       {
           get { return code; }
           set { code = value; }
       }
 string name;

       public string Name
       {
           get { return name; }
           set { name = value; }
       }
 string describtionUser;

       public string DescribtionUser
       {
           get { return describtionUser; }
           set { describtionUser = value; }
       }
 string describtionBacker;

       public string DescribtionBacker
       {
           get { return describtionBacker; }
           set { describtionBacker = value; }
       }
 string describtionProgrammer;

       public string DescribtionProgrammer
       {
           get { return describtionProgrammer; }
           set { describtionProgrammer = value; }
       }
 string svnVersion;

       public string SvnVersion
       {
           get { return svnVersion; }
           set { svnVersion = value; }
       }
 /// <summary>
 /// PageNumber, RowVisible and ExeBuildNumber are strings as well, so callers must parse them. No
 /// numeric or boolean range is enforced, and any text is accepted.
 /// </summary>
 string pageNumber;

       public string PageNumber
       {
           get { return pageNumber; }
           set { pageNumber = value; }
       }
 string programmer;

       public string Programmer
       {
           get { return programmer; }
           set { programmer = value; }
       }
 string rowVisible;

       public string RowVisible
       {
           get { return rowVisible; }
           set { rowVisible = value; }
       }
 string exeBuildNumber;

       public string ExeBuildNumber
       {
           get { return exeBuildNumber; }
           set { exeBuildNumber = value; }
       }
 string productVersion;

       public string ProductVersion
       {
           get { return productVersion; }
           set { productVersion = value; }
       }
 string causeChange;

       public string CauseChange
       {
           get { return causeChange; }
           set { causeChange = value; }
       }
    }
}
