using System.Web;
using System.Security.Cryptography;
 
namespace DataBaseControlers
{
    /// <summary>
    /// Class clsViewCompereDaryaftBazaryab 
    /// </summary>
    public class  clsViewCompereDaryaftBazaryab 
    {

       /*Field definition part*/

	long radif=0;
 	string codeVisitor="";
 	string nameVisitor="";
 	string codeStreet="";
 	string nameStreet="";
 	/// <summary>
 	/// Counts are double and amounts decimal in this row, unlike clsViewMaxBazaryab where
 	/// MablagForoush is a double.
 	/// </summary>
 	double tedadNaghd=0;
 	decimal mablagNaghd=0;
 	/// <summary>
 	/// Active and Deactive cheque figures sit beside TedadChek and MablagChek, and nothing ties
 	/// them together. TedadChekActive 3 and TedadChekDeactive 2 leave TedadChek at whatever is set,
 	/// not 5.
 	/// </summary>
 	double tedadChekActive=0;
 	decimal mablagChekActive=0;
 	double tedadChekDeactive=0;
 	decimal mablagChekDeactive=0;
 	double tedadChek=0;
 	decimal mablagChek=0;
 	/// <summary>
 	/// RasMablag is decimal like the other amounts here, so it compares with them without a cast.
 	/// </summary>
 	decimal rasMablag=0;
 	/// <summary>
 	/// RasDate is a plain string, paired with RasMablag only by sharing the row. Nothing here
 	/// parses or checks it.
 	/// </summary>
 	string rasDate="";
     

    
 
		/// <summary>
	/// Get or set value in field member radif
    /// </summary>
	public long Radif
	{
	get { return radif; }
	set { radif = value; }
	}
 	/// <summary>
	/// Get or set value in field member codeVisitor
    /// </summary>
	public string CodeVisitor
	{
	get { return codeVisitor; }
	set { codeVisitor = value; }
	}
 	/// <summary>
	/// Get or set value in field member nameVisitor
    /// </summary>
	public string NameVisitor
	{
	get { return nameVisitor; }
	set { nameVisitor = value; }
	}
 	/// <summary>
	/// Get or set value in field member codeStreet
    /// </summary>
	public string CodeStreet
	{
	get { return codeStreet; }
	set { codeStreet = value; }
	}
 	/// <summary>
	/// Get or set value in field member nameStreet
    /// </summary>
	public string NameStreet
	{
	get { return nameStreet; }
	set { nameStreet = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd
    /// </summary>
	public double TedadNaghd
	{
	get { return tedadNaghd; }
	set { tedadNaghd = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd
    /// </summary>
	public decimal MablagNaghd
	{
	get { return mablagNaghd; }
	set { mablagNaghd = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChekActive
    /// </summary>
	public double TedadChekActive
	{
	get { return tedadChekActive; }
	set { tedadChekActive = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChekActive
    /// </summary>
	public decimal MablagChekActive
	{
	get { return mablagChekActive; }
	set { mablagChekActive = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChekDeactive
    /// </summary>
	public double TedadChekDeactive
	{
	get { return tedadChekDeactive; }
	set { tedadChekDeactive = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChekDeactive
    /// </summary>
	public decimal MablagChekDeactive
	{
	get { return mablagChekDeactive; }
	set { mablagChekDeactive = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek
    /// </summary>
	public double TedadChek
	{
	get { return tedadChek; }
	set { tedadChek = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek
    /// </summary>
	public decimal MablagChek
	{
	get { return mablagChek; }
	set { mablagChek = value; }
	}
 	/// <summary>
	/// Get or set value in field member rasMablag
    /// </summary>
	public decimal RasMablag
	{
	get { return rasMablag; }
	set { rasMablag = value; }
	}
 	/// <summary>
	/// Get or set value in field member rasDate
    /// </summary>
	public string RasDate
	{
	get { return rasDate; }
	set { rasDate = value; }
	}
    }
	
    
}
