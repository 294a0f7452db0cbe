using System.Web;
using System.Security.Cryptography;
 
namespace DataBaseControlers
{
    /// <summary>
    /// Class clsViewDaryaftMahBazaryab 
    /// </summary>
    public class  clsViewDaryaftMahBazaryab 
    {

       /*Field definition part*/

	long radif=0;
 	/// <summary>
 	/// The row carries both visitor and street code and name, the same key columns as
 	/// clsViewCompereDaryaftBazaryab.
 	/// </summary>
 	string codeVisitor="";
 	string nameVisitor="";
 	string codeStreet="";
 	string nameStreet="";
 	/// <summary>
 	/// Month 1 begins the pattern used through month 12: TedadNaghd, MablagNaghd, TedadChek,
 	/// MablagChek, with the month number as the only suffix. There is no array or indexer, so
 	/// filling a row means naming each property or using reflection.
 	/// </summary>
 	double tedadNaghd1=0;
 	/// <summary>
 	/// Amounts are decimal and counts double in every month, so a count and an amount cannot be
 	/// added or compared without a cast.
 	/// </summary>
 	decimal mablagNaghd1=0;
 	/// <summary>
 	/// Each month carries one combined cheque figure. The Active/Deactive split of
 	/// clsViewCompereDaryaftBazaryab has no per-month counterpart here.
 	/// </summary>
 	double tedadChek1=0;
 	decimal mablagChek1=0;
 	double tedadNaghd2=0;
 	decimal mablagNaghd2=0;
 	double tedadChek2=0;
 	decimal mablagChek2=0;
 	double tedadNaghd3=0;
 	decimal mablagNaghd3=0;
 	double tedadChek3=0;
 	decimal mablagChek3=0;
 	double tedadNaghd4=0;
 	decimal mablagNaghd4=0;
 	double tedadChek4=0;
 	decimal mablagChek4=0;
 	double tedadNaghd5=0;
 	decimal mablagNaghd5=0;
 	double tedadChek5=0;
 	decimal mablagChek5=0;
 	double tedadNaghd6=0;
 	decimal mablagNaghd6=0;
 	double tedadChek6=0;
 	decimal mablagChek6=0;
 	double tedadNaghd7=0;
 	decimal mablagNaghd7=0;
 	double tedadChek7=0;
 	decimal mablagChek7=0;
 	double tedadNaghd8=0;
 	decimal mablagNaghd8=0;
 	double tedadChek8=0;
 	decimal mablagChek8=0;
 	double tedadNaghd9=0;
 	decimal mablagNaghd9=0;
 	double tedadChek9=0;
 	decimal mablagChek9=0;
 	double tedadNaghd10=0;
 	decimal mablagNaghd10=0;
 	double tedadChek10=0;
 	decimal mablagChek10=0;
 	double tedadNaghd11=0;
 	decimal mablagNaghd11=0;
 	double tedadChek11=0;
 	decimal mablagChek11=0;
 	/// <summary>
 	/// Month 12 is the last block, so nothing here holds more than twelve periods.
 	/// </summary>
 	double tedadNaghd12=0;
 	decimal mablagNaghd12=0;
 	double tedadChek12=0;
 	decimal mablagChek12=0;
 	/// <summary>
 	/// The four Jam fields are stored, not derived, because setters only assign. With MablagNaghd1
 	/// through MablagNaghd12 at 100 each, JamMablagNaghd reads 1200 only if it is set to 1200. Left
 	/// alone it stays 0.
 	/// </summary>
 	double jamTedadNaghd=0;
 	decimal jamMablagNaghd=0;
 	/// <summary>
 	/// JamTedadChek is a double, so whole-number counts sum exactly up to 2^53. JamMablagChek is
 	/// decimal and keeps base-10 fractions exact.
 	/// </summary>
 	double jamTedadChek=0;
 	decimal jamMablagChek=0;
     

    
 
		/// <summary>
	/// Get or set value in field member radif
    /// </summary>
	public long Radif
	{
	get { return radif; }
	// Radif defaults to 0 and is never assigned inside the class, so numbering rows is up to
	// whoever fills them.
	set { radif = value; }
	}
 	/// <summary>
	/// Get or set value in field member codeVisitor
    /// </summary>
	public string CodeVisitor
	{
	get { return codeVisitor; }
	// Setting null replaces the "" default, and the getter then returns null.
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
	/// Get or set value in field member tedadNaghd1
    /// </summary>
	public double TedadNaghd1
	{
	get { return tedadNaghd1; }
	// Setting one month never touches the Jam totals. Changing a month after the totals are set
	// leaves them stale until they are set again.
	set { tedadNaghd1 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd1
    /// </summary>
	public decimal MablagNaghd1
	{
	get { return mablagNaghd1; }
	// The setter stores any decimal, negative included. Nothing here keeps amounts at or above
	// zero.
	set { mablagNaghd1 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek1
    /// </summary>
	public double TedadChek1
	{
	get { return tedadChek1; }
	set { tedadChek1 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek1
    /// </summary>
	public decimal MablagChek1
	{
	get { return mablagChek1; }
	set { mablagChek1 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd2
    /// </summary>
	public double TedadNaghd2
	{
	get { return tedadNaghd2; }
	set { tedadNaghd2 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd2
    /// </summary>
	public decimal MablagNaghd2
	{
	get { return mablagNaghd2; }
	set { mablagNaghd2 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek2
    /// </summary>
	public double TedadChek2
	{
	get { return tedadChek2; }
	set { tedadChek2 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek2
    /// </summary>
	public decimal MablagChek2
	{
	get { return mablagChek2; }
	set { mablagChek2 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd3
    /// </summary>
	public double TedadNaghd3
	{
	get { return tedadNaghd3; }
	set { tedadNaghd3 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd3
    /// </summary>
	public decimal MablagNaghd3
	{
	get { return mablagNaghd3; }
	set { mablagNaghd3 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek3
    /// </summary>
	public double TedadChek3
	{
	get { return tedadChek3; }
	set { tedadChek3 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek3
    /// </summary>
	public decimal MablagChek3
	{
	get { return mablagChek3; }
	set { mablagChek3 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd4
    /// </summary>
	public double TedadNaghd4
	{
	get { return tedadNaghd4; }
	set { tedadNaghd4 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd4
    /// </summary>
	public decimal MablagNaghd4
	{
	get { return mablagNaghd4; }
	set { mablagNaghd4 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek4
    /// </summary>
	public double TedadChek4
	{
	get { return tedadChek4; }
	set { tedadChek4 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek4
    /// </summary>
	public decimal MablagChek4
	{
	get { return mablagChek4; }
	set { mablagChek4 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd5
    /// </summary>
	public double TedadNaghd5
	{
	get { return tedadNaghd5; }
	set { tedadNaghd5 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd5
    /// </summary>
	public decimal MablagNaghd5
	{
	get { return mablagNaghd5; }
	set { mablagNaghd5 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek5
    /// </summary>
	public double TedadChek5
	{
	get { return tedadChek5; }
	set { tedadChek5 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek5
    /// </summary>
	public decimal MablagChek5
	{
	get { return mablagChek5; }
	set { mablagChek5 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd6
    /// </summary>
	public double TedadNaghd6
	{
	get { return tedadNaghd6; }
	set { tedadNaghd6 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd6
    /// </summary>
	public decimal MablagNaghd6
	{
	get { return mablagNaghd6; }
	set { mablagNaghd6 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek6
    /// </summary>
	public double TedadChek6
	{
	get { return tedadChek6; }
	set { tedadChek6 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek6
    /// </summary>
	public decimal MablagChek6
	{
	get { return mablagChek6; }
	set { mablagChek6 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd7
    /// </summary>
	public double TedadNaghd7
	{
	get { return tedadNaghd7; }
	set { tedadNaghd7 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd7
    /// </summary>
	public decimal MablagNaghd7
	{
	get { return mablagNaghd7; }
	set { mablagNaghd7 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek7
    /// </summary>
	public double TedadChek7
	{
	get { return tedadChek7; }
	set { tedadChek7 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek7
    /// </summary>
	public decimal MablagChek7
	{
	get { return mablagChek7; }
	set { mablagChek7 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd8
    /// </summary>
	public double TedadNaghd8
	{
	get { return tedadNaghd8; }
	set { tedadNaghd8 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd8
    /// </summary>
	public decimal MablagNaghd8
	{
	get { return mablagNaghd8; }
	set { mablagNaghd8 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek8
    /// </summary>
	public double TedadChek8
	{
	get { return tedadChek8; }
	set { tedadChek8 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek8
    /// </summary>
	public decimal MablagChek8
	{
	get { return mablagChek8; }
	set { mablagChek8 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd9
    /// </summary>
	public double TedadNaghd9
	{
	get { return tedadNaghd9; }
	set { tedadNaghd9 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd9
    /// </summary>
	public decimal MablagNaghd9
	{
	get { return mablagNaghd9; }
	set { mablagNaghd9 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek9
    /// </summary>
	public double TedadChek9
	{
	get { return tedadChek9; }
	set { tedadChek9 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek9
    /// </summary>
	public decimal MablagChek9
	{
	get { return mablagChek9; }
	set { mablagChek9 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd10
    /// </summary>
	public double TedadNaghd10
	{
	get { return tedadNaghd10; }
	set { tedadNaghd10 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd10
    /// </summary>
	public decimal MablagNaghd10
	{
	get { return mablagNaghd10; }
	set { mablagNaghd10 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek10
    /// </summary>
	public double TedadChek10
	{
	get { return tedadChek10; }
	set { tedadChek10 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek10
    /// </summary>
	public decimal MablagChek10
	{
	get { return mablagChek10; }
	set { mablagChek10 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd11
    /// </summary>
	public double TedadNaghd11
	{
	get { return tedadNaghd11; }
	set { tedadNaghd11 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd11
    /// </summary>
	public decimal MablagNaghd11
	{
	get { return mablagNaghd11; }
	set { mablagNaghd11 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek11
    /// </summary>
	public double TedadChek11
	{
	get { return tedadChek11; }
	set { tedadChek11 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek11
    /// </summary>
	public decimal MablagChek11
	{
	get { return mablagChek11; }
	set { mablagChek11 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadNaghd12
    /// </summary>
	public double TedadNaghd12
	{
	get { return tedadNaghd12; }
	set { tedadNaghd12 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagNaghd12
    /// </summary>
	public decimal MablagNaghd12
	{
	get { return mablagNaghd12; }
	set { mablagNaghd12 = value; }
	}
 	/// <summary>
	/// Get or set value in field member tedadChek12
    /// </summary>
	public double TedadChek12
	{
	get { return tedadChek12; }
	set { tedadChek12 = value; }
	}
 	/// <summary>
	/// Get or set value in field member mablagChek12
    /// </summary>
	public decimal MablagChek12
	{
	get { return mablagChek12; }
	set { mablagChek12 = value; }
	}
 	/// <summary>
	/// Get or set value in field member jamTedadNaghd
    /// </summary>
	public double JamTedadNaghd
	{
	get { return jamTedadNaghd; }
	// JamTedadNaghd changes only through this setter. No month setter writes here.
	set { jamTedadNaghd = value; }
	}
 	/// <summary>
	/// Get or set value in field member jamMablagNaghd
    /// </summary>
	public decimal JamMablagNaghd
	{
	get { return jamMablagNaghd; }
	// With cash amounts of 50 in months 1 and 2 and 0 elsewhere, the matching total is 100, but
	// only a caller can store it here.
	set { jamMablagNaghd = value; }
	}
 	/// <summary>
	/// Get or set value in field member jamTedadChek
    /// </summary>
	public double JamTedadChek
	{
	get { return jamTedadChek; }
	set { jamTedadChek = value; }
	}
 	/// <summary>
	/// Get or set value in field member jamMablagChek
    /// </summary>
	public decimal JamMablagChek
	{
	get { return jamMablagChek; }
	set { jamMablagChek = value; }
	}
    }
	
    
}
