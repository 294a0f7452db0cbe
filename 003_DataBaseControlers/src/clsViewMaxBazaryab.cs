using System.Web;
using System.Security.Cryptography;
 
namespace DataBaseControlers
{
    /// <summary>
    /// Class clsViewMaxBazaryab 
    /// </summary>
    public class  clsViewMaxBazaryab 
    {

       /*Field definition part*/

	long radif=0;
 	string codeVisitor="";
 	/// <summary>
 	/// Setters check nothing, so setting null replaces the "" default and the getter then returns
 	/// null.
 	/// </summary>
 	string nameVisitor="";
 	/// <summary>
 	/// TedadForoush is a double, so fractional quantities are stored as given; nothing here rounds
 	/// them.
 	/// </summary>
 	double tedadForoush=0;
 	double mablagForoush=0;
 	/// <summary>
 	/// The three deductions are decimal while MablagForoush and Khales are double, so arithmetic
 	/// between them needs an explicit cast. Khales is only stored, never worked out here.
 	/// </summary>
 	decimal takhfifRadifi=0;
 	decimal javayez=0;
 	decimal takhfifHF=0;
 	double khales=0;
     

    
 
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
	/// Get or set value in field member tedadForoush
    /// </summary>
	public double TedadForoush
	{
	get { return tedadForoush; }
	set { tedadForoush = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagForoush
    /// </summary>
	public double MablagForoush
	{
	get { return mablagForoush; }
	set { mablagForoush = value; }
	}
 	/// <summary>
	/// Get or set value in field member takhfifRadifi
    /// </summary>
	public decimal TakhfifRadifi
	{
	get { return takhfifRadifi; }
	set { takhfifRadifi = value; }
	}
 	/// <summary>
	/// Get or set value in field member javayez
    /// </summary>
	public decimal Javayez
	{
	get { return javayez; }
	set { javayez = value; }
	}
 	/// <summary>
	/// Get or set value in field member takhfifHF
    /// </summary>
	public decimal TakhfifHF
	{
	get { return takhfifHF; }
	set { takhfifHF = value; }
	}
 	/// <summary>
	/// Get or set value in field member khales
    /// </summary>
	public double Khales
	{
	get { return khales; }
	set { khales = value; }
	}
    }
	
    
}
