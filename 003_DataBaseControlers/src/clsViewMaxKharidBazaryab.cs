using System.Web;
using System.Security.Cryptography;
 
namespace DataBaseControlers
{
    /// <summary>
    /// Class clsViewMaxKharidBazaryab 
    /// </summary>
    public class  clsViewMaxKharidBazaryab 
    {

       /*Field definition part*/

	long radif=0;
 	/// <summary>
 	/// CodeHesab is decimal, so leading zeros are lost: a code of 007 reads back as 7.
 	/// </summary>
 	decimal codeHesab=0;
 	/// <summary>
 	/// There is no initializer, so unlike the other strings OnvanHesab reads null until it is set.
 	/// </summary>
 	string onvanHesab;
 	/// <summary>
 	/// Tel, Mobile and Address start as "" and accept any string, null included.
 	/// </summary>
 	string tel="";
 	string mobile="";
 	string address="";
 	/// <summary>
 	/// TedadKharid and MablagKharid are double while the deductions are decimal, so mixing them
 	/// needs an explicit cast.
 	/// </summary>
 	double tedadKharid=0;
 	double mablagKharid=0;
 	decimal takhfifRadifi=0;
 	decimal javayez=0;
 	decimal takhfifHF=0;
 	/// <summary>
 	/// Khales is only stored. Nothing here keeps it equal to MablagKharid less the deductions.
 	/// </summary>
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
	/// Get or set value in field member codeHesab
    /// </summary>
	public decimal CodeHesab
	{
	get { return codeHesab; }
	set { codeHesab = value; }
	}
 	/// <summary>
	/// Get or set value in field member onvanHesab
    /// </summary>
	public string OnvanHesab
	{
	get { return onvanHesab; }
	set { onvanHesab = value; }
	}
 	/// <summary>
	/// Get or set value in field member tel
    /// </summary>
	public string Tel
	{
	get { return tel; }
	set { tel = value; }
	}
 	/// <summary>
	/// Get or set value in field member mobile
    /// </summary>
	public string Mobile
	{
	get { return mobile; }
	set { mobile = value; }
	}
 	/// <summary>
	/// Get or set value in field member address
    /// </summary>
	public string Address
	{
	get { return address; }
	set { address = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadKharid
    /// </summary>
	public double TedadKharid
	{
	get { return tedadKharid; }
	set { tedadKharid = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagKharid
    /// </summary>
	public double MablagKharid
	{
	get { return mablagKharid; }
	set { mablagKharid = value; }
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
