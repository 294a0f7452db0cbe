/*
 * Holds one row of summary figures as a plain mutable object: an identifying radif, level id, code
 * and name, then parallel sets of counts and amounts for an F group and a B group, plus a stored
 * net amount. Every member is a private field behind a public get/set property with no validation
 * or calculation, so callers fill the values and read them back unchanged. No constructor is
 * declared, so a new instance starts with numeric zeros and empty strings until set.
 */
using System.Transactions;
using System.Data.SqlClient;
using System.Windows.Forms;
using Utilities;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.ServiceProcess;
using System.Net.NetworkInformation;
using System.Net.Mail;

namespace DataBaseControlers
{
  public class clsViewKholaseVazeyatPathVisitor
    {

        /// <summary>
        /// Fields with explicit initializers start at zero or an empty string; the four fields
        /// without one still default to zero because C# zero-initializes class fields.
        /// </summary>
        long radif = 0;
        long idLevel = 0;
        string code = "";
        string name = "";
        double tedadFactorF = 0;
        int tedadMoshtaryF = 0;
        int tedadAghlamF = 0;
        double tedadFactorB = 0;
        int tedadMoshtaryB = 0;
        int tedadAghlamB = 0;
        double jamMablagForoush = 0;
        decimal takhfifRadifiForoush = 0;
        decimal javayezForoush = 0;
        decimal takhfifHFForoush = 0;
        double jamMablagBarg = 0;
        decimal takhfifRadifiBarg = 0;
        decimal javayezBarg = 0;
        decimal takhfifHFBarg = 0;
        double mablagForoushKhales = 0;
        /// <summary>
        /// These back weight, TedadAghlam and tedadMoshtary and are separate from the F and B
        /// counters, so setting TedadAghlam leaves TedadAghlamF and TedadAghlamB untouched, and the
        /// reverse.
        /// </summary>
        double itemWeight;
        int tedadAghlam;
        int moshtaryCount;
        decimal typeCode;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        public long IdLevel
        {
            get { return idLevel; }
            // The equality check only skips a write of the same value; the result is the same as a
            // plain assignment, and no notification or side effect follows either way.
            set { if (idLevel != value) { idLevel = value; } }
        }
        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public double weight
        {
            get { return itemWeight; }
            set { itemWeight = value; }
        }

        public int TedadAghlam
        {
            get { return tedadAghlam; }
            set { tedadAghlam = value; }
        }

        public int tedadMoshtary
        {
            get { return moshtaryCount; }
            set { moshtaryCount = value; }
        }

        public double TedadFactorF
        {
            get { return tedadFactorF; }
            set { tedadFactorF = value; }
        }
        public int TedadMoshtaryF
        {
            get { return tedadMoshtaryF; }
            set { tedadMoshtaryF = value; }
        }
        public int TedadAghlamF
        {
            get { return tedadAghlamF; }
            set { tedadAghlamF = value; }
        }

        public double TedadFactorB
        {
            get { return tedadFactorB; }
            set { tedadFactorB = value; }
        }
        public int TedadMoshtaryB
        {
            get { return tedadMoshtaryB; }
            set { tedadMoshtaryB = value; }
        }
        public int TedadAghlamB
        {
            get { return tedadAghlamB; }
            set { tedadAghlamB = value; }
        }

        /// <summary>
        /// Totals here are double while the discount fields are decimal; C# has no implicit
        /// conversion between the two, so any sum mixing them needs an explicit cast.
        /// </summary>
        public double JamMablagForoush
        {
            get { return jamMablagForoush; }
            set { jamMablagForoush = value; }
        }
        public decimal TakhfifRadifiForoush
        {
            get { return takhfifRadifiForoush; }
            set { takhfifRadifiForoush = value; }
        }
        public decimal JavayezForoush
        {
            get { return javayezForoush; }
            set { javayezForoush = value; }
        }
        public decimal TakhfifHFForoush
        {
            get { return takhfifHFForoush; }
            set { takhfifHFForoush = value; }
        }
        public double JamMablagBarg
        {
            get { return jamMablagBarg; }
            set { jamMablagBarg = value; }
        }
        public decimal TakhfifRadifiBarg
        {
            get { return takhfifRadifiBarg; }
            set { takhfifRadifiBarg = value; }
        }
        public decimal JavayezBarg
        {
            get { return javayezBarg; }
            set { javayezBarg = value; }
        }
        public decimal TakhfifHFBarg
        {
            get { return takhfifHFBarg; }
            set { takhfifHFBarg = value; }
        }
        /// <summary>
        /// Stored as given: nothing in this class derives it from the sale total and discounts, so
        /// a caller must keep it consistent with them.
        /// </summary>
        public double MablagForoushKhales
        {
            get { return mablagForoushKhales; }
            set { mablagForoushKhales = value; }
        }

        /// <summary>
        /// The expression-bodied accessors behave exactly like the block-bodied properties above.
        /// </summary>
        public decimal Type_Code { get => typeCode; set => typeCode = value; }
    }

}
