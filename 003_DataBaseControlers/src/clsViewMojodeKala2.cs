/*
 * Holds one flat row of values: ids and codes, several name and search strings, double quantities,
 * decimal amounts (including four Price_for and three ConsumerPrice slots), and date strings in
 * two parallel pairs. Every property is a direct get/set over a private field with no guard,
 * initializer or computation, so strings start null, numbers start at zero and ID starts null. No
 * property is derived from another. Tedad, MojodiBaste and MojoudiRiali hold whatever the filling
 * code stores.
 */
namespace DataBaseControlers
{
    public  class clsViewMojodeKala2
    {
        private long radif;

        public long Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        /// <summary>
        /// The property code_cala sits over the field code_cala1, and code_rang below sits over
        /// code_rang1. Code that reads members by name sees the property names.
        /// </summary>
        private decimal code_cala1;

        public decimal code_cala
        {
            get { return code_cala1; }
            set { code_cala1 = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string fanni;

        public string Fanni
        {
            get { return fanni; }
            set { fanni = value; }
        }

        private string code_rang1;

        public string code_rang
        {
            get { return code_rang1; }
            set { code_rang1 = value; }
        }

        /// <summary>
        /// ID is the only nullable member of this class, so a missing id reads as null, while every
        /// other numeric member reads as 0 when unset.
        /// </summary>
        private long? iD;

        public long? ID
        {
            get { return iD; }
            set { iD = value; }
        }

        private string sshhr;

        public string Sshhr
        {
            get { return sshhr; }
            set { sshhr = value; }
        }

        private string anbarName;

        public string AnbarName
        {
            get { return anbarName; }
            set { anbarName = value; }
        }

        /// <summary>
        /// The three quantities are double, while MojodiBaste and the prices are decimal. C# has no
        /// implicit conversion between the two, so arithmetic that mixes them needs an explicit
        /// cast. Tedad is never recomputed from TedadInput and TedadOutput.
        /// </summary>
        private double tedadInput;

        public double TedadInput
        {
            get { return tedadInput; }
            set { tedadInput = value; }
        }

        private double tedadOutput;

        public double TedadOutput
        {
            get { return tedadOutput; }
            set { tedadOutput = value; }
        }

        private double tedad;

        public double Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }

        private decimal mojodiBaste;

        public decimal MojodiBaste
        {
            get { return mojodiBaste; }
            set { mojodiBaste = value; }
        }

        /// <summary>
        /// Dates are kept as strings in two pairs, ExpiryDate/ProductionDate and
        /// MiladiExpiryDate/MiladiProductionDate. Nothing parses them or keeps one pair consistent
        /// with the other. String ordering only matches date ordering if every value uses the same
        /// fixed-width format.
        /// </summary>
        private string expiryDate;

        public string ExpiryDate
        {
            get { return expiryDate; }
            set { expiryDate = value; }
        }

        private string productionDate;

        public string ProductionDate
        {
            get { return productionDate; }
            set { productionDate = value; }
        }

        private string miladiExpiryDate;

        public string MiladiExpiryDate
        {
            get { return miladiExpiryDate; }
            set { miladiExpiryDate = value; }
        }

        private string miladiProductionDate;

        public string MiladiProductionDate
        {
            get { return miladiProductionDate; }
            set { miladiProductionDate = value; }
        }

        /// <summary>
        /// The Serch_ strings are stored apart from Sshhr and Name and are not refreshed when those
        /// change.
        /// </summary>
        private string serch_sshhr;

        public string Serch_sshhr
        {
            get { return serch_sshhr; }
            set { serch_sshhr = value; }
        }

        private string serch_name;

        public string Serch_name
        {
            get { return serch_name; }
            set { serch_name = value; }
        }

        private string address;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        private string vahed;

        public string Vahed
        {
            get { return vahed; }
            set { vahed = value; }
        }

        private decimal type_Code;

        public decimal Type_Code
        {
            get { return type_Code; }
            set { type_Code = value; }
        }

        private string nameType;

        public string NameType
        {
            get { return nameType; }
            set { nameType = value; }
        }

        /// <summary>
        /// The four Price_for slots and three ConsumerPrice slots are independent decimals that
        /// start at 0. A slot that was never set cannot be told apart from a price of 0.
        /// </summary>
        private decimal price_for;

        public decimal Price_for
        {
            get { return price_for; }
            set { price_for = value; }
        }

        private decimal price_for2;

        public decimal Price_for2
        {
            get { return price_for2; }
            set { price_for2 = value; }
        }

        private decimal price_for3;

        public decimal Price_for3
        {
            get { return price_for3; }
            set { price_for3 = value; }
        }

        private decimal price_for4;

        public decimal Price_for4
        {
            get { return price_for4; }
            set { price_for4 = value; }
        }

        private decimal consumerPrice;

        public decimal ConsumerPrice
        {
            get { return consumerPrice; }
            set { consumerPrice = value; }
        }

        private decimal consumerPrice2;

        public decimal ConsumerPrice2
        {
            get { return consumerPrice2; }
            set { consumerPrice2 = value; }
        }

        private decimal consumerPrice3;

        public decimal ConsumerPrice3
        {
            get { return consumerPrice3; }
            set { consumerPrice3 = value; }
        }

        private decimal lastPrice;

        public decimal LastPrice
        {
            get { return lastPrice; }
            set { lastPrice = value; }
        }

        private decimal codeAnbar;

        public decimal CodeAnbar
        {
            get { return codeAnbar; }
            set { codeAnbar = value; }
        }

        private decimal mojoudiRiali;

        public decimal MojoudiRiali
        {
            get { return mojoudiRiali; }
            set { mojoudiRiali = value; }
        }
    }
}
