using System.Web;
using System.Security.Cryptography;
 
namespace DataBaseControlers
{
    /// <summary>
    /// Class clsViewListKalaNotBazaryab 
    /// </summary>
    public class  clsViewListKalaNotBazaryab 
    {

       /*Field definition part*/

	long radif=0;
 	/// <summary>
 	/// Code_cala is decimal, so leading zeros are lost: 007 reads back as 7.
 	/// </summary>
 	decimal code_cala=0;
 	string name="";
 	string vahed="";
 	/// <summary>
 	/// In_baste is decimal and unchecked, so zero or negative values are stored as given.
 	/// </summary>
 	decimal in_baste=0;
     

    
 
		/// <summary>
	/// Get or set value in field member radif
    /// </summary>
	public long Radif
	{
	get { return radif; }
	set { radif = value; }
	}
 	/// <summary>
	/// Get or set value in field member code_cala
    /// </summary>
	public decimal Code_cala
	{
	get { return code_cala; }
	set { code_cala = value; }
	}
 	/// <summary>
	/// Get or set value in field member name
    /// </summary>
	public string Name
	{
	get { return name; }
	set { name = value; }
	}
 	/// <summary>
	/// Get or set value in field member vahed
    /// </summary>
	public string Vahed
	{
	get { return vahed; }
	set { vahed = value; }
	}
 	/// <summary>
	/// Get or set value in field member in_baste
    /// </summary>
	public decimal In_baste
	{
	get { return in_baste; }
	set { in_baste = value; }
	}
    }
	
    
}
