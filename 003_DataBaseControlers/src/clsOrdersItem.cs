/*
 * Carries one serializable order line in memory. The line holds its item code, total and unit
 * price, discount/tax/dues amounts with matching percent fields, and approval bytes and names. It
 * also holds measurement values (diagonal, length, width, area, piece), an optional parent record
 * ID and up to three level references, each kept as an ID, a concatenated code, a name and a
 * TAfloat. Serial numbers for the line live in a list of clsSerial, which is also marked
 * serializable, as binary serialization of that list requires. Every member is a plain stored
 * value: no property computes from or updates another, so a caller that changes UnitPrice must
 * recompute Total or PriceKol itself.
 */
using System;
using System.Collections.Generic;
using Utilities;
using System.ComponentModel;


namespace DataBaseControlers
{
    [Serializable]
    public class clsOrdersItem
    {
        private int itemCode;
        private double mojoudiKala;
        private double total;
        private double unitPrice;
        private double discount;
        private double discountPercent;
        private double tax;
        private double taxPercent;
        private double dues;
        private double duesPercent;
        private string description;
        private int radif;
        private Guid recordID;
        private Guid orderRecordID;
        private string typePriceName;
        private string nameKala;
        private string nameCode_Rang;
        private double priceKol;
        private byte typeApprovedOld;
        private byte typeApproved;
        private string typeApprovedName;
        private int packet;
        private bool selected;
        private double diagonal;
        private double coefficientDiagonal;
        private double length;
        private double width;
        private double area;
        private double piece;
        private Guid? parent_recordID;
        private long recIndex = 0;
        /// <summary>
        /// Starts at the هیچکدام member; the full constructor overwrites it with pETypePrice, which
        /// has the same default.
        /// </summary>
        private Utilities.EnTypeReval _ETypePrice = EnTypeReval.هیچکدام;
        /// <summary>
        /// Starts as an empty list, but the full constructor replaces it with plstSerial. That
        /// parameter defaults to null, so LstSerial is empty only after the parameterless
        /// constructor and is null after the full one unless a list is passed.
        /// </summary>
        private List<clsSerial> lstSerial = new List<clsSerial>();
        /// <summary>
        /// No access modifier, so it is private; it is filled from pTedadBackup and exposed through
        /// TedadBackup.
        /// </summary>
        double tedadBackup;
        /// <summary>
        /// Level 1 is described by four independent fields: ID, concatenated code, name and
        /// TAfloat. Levels 2 and 3 repeat the pattern. Setting one field never adjusts the others,
        /// so callers must keep each group consistent.
        /// </summary>
        private long ID_Level1;
        public long IDLevel1
        {
            get { return ID_Level1; }
            set { ID_Level1 = value; }
        }
        private string codeConcatLevel1;
        public string CodeConcatLevel1
        {
            get { return codeConcatLevel1; }
            set { codeConcatLevel1 = value; }
        }
        private string nameLevelAfloat1;
        public string NameLevelAfloat1
        {
            get { return nameLevelAfloat1; }
            set { nameLevelAfloat1 = value; }
        }
        private int tAfloatLevel1;
        public int TAfloatLevel1
        {
            get { return tAfloatLevel1; }
            set { tAfloatLevel1 = value; }
        }

        private long ID_Level2;
        public long IDLevel2
        {
            get { return ID_Level2; }
            set { ID_Level2 = value; }
        }
        private string codeConcatLevel2;
        public string CodeConcatLevel2
        {
            get { return codeConcatLevel2; }
            set { codeConcatLevel2 = value; }
        }
        private string nameLevelAfloat2;
        public string NameLevelAfloat2
        {
            get { return nameLevelAfloat2; }
            set { nameLevelAfloat2 = value; }
        }
        private int tAfloatLevel2;
        public int TAfloatLevel2
        {
            get { return tAfloatLevel2; }
            set { tAfloatLevel2 = value; }
        }

        private long ID_Level3;
        public long IDLevel3
        {
            get { return ID_Level3; }
            set { ID_Level3 = value; }
        }
        private string codeConcatLevel3;
        public string CodeConcatLevel3
        {
            get { return codeConcatLevel3; }
            set { codeConcatLevel3 = value; }
        }
        private string nameLevelAfloat3;

        public string NameLevelAfloat3
        {
            get { return nameLevelAfloat3; }
            set { nameLevelAfloat3 = value; }
        }
        private int tAfloatLevel3;
        public int TAfloatLevel3
        {
            get { return tAfloatLevel3; }
            set { tAfloatLevel3 = value; }
        }
        /// <summary>
        /// Defaults to an empty string and is exposed as StarSharh; the full constructor writes the
        /// field directly.
        /// </summary>
        string starsharh = string.Empty;
        public string StarSharh
        {
            get { return starsharh; }
            set { starsharh = value; }
        }


        /// <summary>
        /// Leaves every member at its default. Numbers are 0, strings null, RecordID and
        /// OrderRecordID Guid.Empty, LstSerial an empty list, and Code_Rang and Weight null.
        /// </summary>
        public clsOrdersItem()
        {
        }

        /// <summary>
        /// Only the first eight parameters are required; the rest have defaults. Several members
        /// are never assigned here: DiscountPercent, TaxPercent, DuesPercent, OrderRecordID,
        /// TypePriceName, NameKala, PriceKol, TypeApprovedOld, TypeApproved, TypeApprovedName,
        /// Packet and Selected. Those keep their defaults until set through their properties.
        /// </summary>
        public clsOrdersItem
        (
            //قیمت یک کالا به تعداد آن می باشد
            int pitemCode,
            double ptotal,
            //قیمت هر واحد کالا با واحد شمارش همان کالا می باشد
            double punitPrice,
            double pdiscount,
            double ptax,
            double pdues,
            string pdescription,
            Guid pRecordID,
            int pradif = 0,
            long precIndex = 0,
            EnTypeReval pETypePrice = EnTypeReval.هیچکدام,
            double diagonal = 0,
            double coefficientDiagonal = 0,
            double length = 0,
            double width = 0,
            double area = 0,
            double piece = 0,
            List<clsSerial> plstSerial = null,
            double pMojoudiKala = 0,
            Guid? pParent_RecordID = null,
            double pTedadBackup = 0,
            long IDlevel1 = 0, 
            string CodeConcatLevel1="",
            string NameLevelAfloat1="",
            int TAfloatLevel1=0,
            long IDlevel2=0,
            string CodeConcatLevel2="",
            string NameLevelAfloat2="",
            int TAfloatLevel2=0,
            long IDlevel3=0,
            string CodeConcatLevel3="",
            string NameLevelAfloat3="",
            int TAfloatLevel3 = 0,
            string starsharh = "",string pNameCode_Rang="",int? pCode_Rang =0,double? pWeight=0)
        {
            itemCode = pitemCode;
            total = ptotal;
            unitPrice = punitPrice;
            discount = pdiscount;
            tax = ptax;
            dues = pdues;
            description = pdescription;
            radif = pradif;
            recIndex = precIndex;
            ETypePrice = pETypePrice;
            RecordID = pRecordID;
            Diagonal = diagonal;
            CoefficientDiagonal = coefficientDiagonal;
            Length = length;
            Width = width;
            Area = area;
            Piece = piece;
            LstSerial = plstSerial;
            MojoudiKala = pMojoudiKala;
            Parent_RecordID = pParent_RecordID;
            tedadBackup = pTedadBackup;
            IDLevel1 = IDlevel1;
            // The parameters share their names with the properties, so the this. prefix is what
            // makes these lines write to the object rather than to the parameter itself.
            this.CodeConcatLevel1 = CodeConcatLevel1;
            this.NameLevelAfloat1 = NameLevelAfloat1;
            this.TAfloatLevel1 = TAfloatLevel1;

            IDLevel2 = IDlevel2;
            this.CodeConcatLevel2 = CodeConcatLevel2;
            this.NameLevelAfloat2 = NameLevelAfloat2;
            this.TAfloatLevel2 = TAfloatLevel2;

            IDLevel3 = IDlevel3;
            this.CodeConcatLevel3 = CodeConcatLevel3;
            this.NameLevelAfloat3 = NameLevelAfloat3;
            this.TAfloatLevel3 = TAfloatLevel3;
            
            // Here the parameter shadows the private field starsharh, so this. is what stores the
            // value; without it the parameter would be assigned to itself.
            this.starsharh = starsharh;

            // pCode_Rang and pWeight default to 0, not null. A line built with this constructor
            // and no values for them therefore has Code_Rang 0 and Weight 0, while the
            // parameterless constructor leaves both null.
            Code_Rang = pCode_Rang;
            NameCode_Rang = pNameCode_Rang;
            Weight= pWeight;
        }

        public int ItemCode
        {
            get { return itemCode; }
            set { itemCode = value; }
        }

        /// <summary>
        /// These attributes are only metadata for component-model consumers such as property grids.
        /// DefaultValue does not initialize the field; the value comes from the constructors.
        /// </summary>
        [Description("موجودی کالا در دستیار فروش")]
        [DefaultValue(0)]
        public double MojoudiKala
        {
            get { return mojoudiKala; }
            set { mojoudiKala = value; }
        }
        public double Total
        {
            get { return total; }
            set { total = value; }
        }

        public double UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }

        public double Discount
        {
            get { return discount; }
            set { discount = value; }
        }
        public double DiscountPercent
        {
            get { return discountPercent; }
            set { discountPercent = value; }
        }


        public double Tax
        {
            get { return tax; }
            set { tax = value; }
        }

        public double TaxPercent
        {
            get { return taxPercent; }
            set { taxPercent = value; }
        }

        public double Dues
        {
            get { return dues; }
            set { dues = value; }
        }

        public double DuesPercent
        {
            get { return duesPercent; }
            set { duesPercent = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        public long RecIndex
        {
            get { return recIndex; }
            set { recIndex = value; }
        }

        public Utilities.EnTypeReval ETypePrice
        {
            get { return _ETypePrice; }
            set { _ETypePrice = value; }
        }
        public Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }

        public Guid OrderRecordID
        {
            get { return orderRecordID; }
            set { orderRecordID = value; }
        }
        public string TypePriceName
        {
            get { return typePriceName; }
            set { typePriceName = value; }
        }
        public string NameKala
        {
            get { return nameKala; }
            set { nameKala = value; }
        }
        public string NameCode_Rang
        {
            get { return nameCode_Rang; }
            set { nameCode_Rang = value; }
        }
        public double PriceKol
        {
            get { return priceKol; }
            set { priceKol = value; }
        }
        public byte TypeApprovedOld
        {
            get { return typeApprovedOld; }
            set { typeApprovedOld = value; }
        }
        public byte TypeApproved
        {
            get { return typeApproved; }
            set { typeApproved = value; }
        }
        public string TypeApprovedName
        {
            get { return typeApprovedName; }
            set { typeApprovedName = value; }
        }
        public int Packet
        {
            get { return packet; }
            set { packet = value; }
        }
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }
        public double Diagonal
        {
            get { return diagonal; }
            set { diagonal = value; }
        }
        public double CoefficientDiagonal
        {
            get { return coefficientDiagonal; }
            set { coefficientDiagonal = value; }
        }
        public double Length
        {
            get { return length; }
            set { length = value; }
        }
        public double Width
        {
            get { return width; }
            set { width = value; }
        }
        public double Area
        {
            get { return area; }
            set { area = value; }
        }
        public double Piece
        {
            get { return piece; }
            set { piece = value; }
        }
        public List<clsSerial> LstSerial
        {
            get { return lstSerial; }
            set { lstSerial = value; }
        }

        /// <summary>
        /// Stays null unless a parent record ID is supplied; the constructor passes
        /// pParent_RecordID through unchanged.
        /// </summary>
        public Guid? Parent_RecordID
        {
            get { return parent_recordID; }
            set { parent_recordID = value; }
        }
        public double TedadBackup
        {
            get { return tedadBackup; }
            set { tedadBackup = value; }
        }

        

        private int? code_Rang;
        public int? Code_Rang
        {
            get { return code_Rang; }
            set { code_Rang = value; }
        }
        private double? weight;
        public double? Weight
        {
            get { return weight; }
            set { weight = value; }
        }
    }

    /// <summary>
    /// Holds one serial entry: the serial string, its RecordID and RecIndex, and the decimal values
    /// Kh_for, Factor and Radif. There is no constructor, so a new entry has Guid.Empty, a null
    /// serial and zeros until each property is set. Radif here is decimal, whereas clsOrdersItem
    /// uses int for its own Radif.
    /// </summary>
    [Serializable]
    public class clsSerial
    {
        Guid recordID;
        string serial;
        decimal kh_for;
        decimal factor;
        decimal radif;
        
        public Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }
        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        private long recIndex = 0;
        public long RecIndex
        {
            get { return recIndex; }
            set { recIndex = value; }
        }
        
        public decimal Kh_for
        {
            get { return kh_for; }
            set { kh_for = value; }
        }
        public decimal Factor
        {
            get { return factor; }
            set { factor = value; }
        }

        public decimal Radif
        {
            get { return radif; }
            set { radif = value; }
        }
    }
}
