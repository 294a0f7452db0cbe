using System.Web;
using System.Security.Cryptography;
 
namespace DataBaseControlers
{
    /// <summary>
    /// Class clsViewMaxPathBazaryab 
    /// </summary>
    public class  clsViewMaxPathBazaryab 
    {

       /*Field definition part*/

	long radif=0;
 	/// <summary>
 	/// Same columns as clsViewMaxBazaryab, keyed by street instead of visitor and without a sale
 	/// count.
 	/// </summary>
 	string codeStreet="";
 	string nameStreet="";
 	double mablagForoush=0;
 	/// <summary>
 	/// Deductions are decimal but MablagForoush and Khales are double, so combining them needs an
 	/// explicit conversion. Khales is stored as set, not derived from them.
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
	// Radif defaults to 0 and changes only through this setter.
	set { radif = value; }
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
