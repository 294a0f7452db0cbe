/*
 * Holds a flat record of visitor and street codes and names with Foroush, khalesForoush,
 * TakhfifRadifi, Javayez, TakhfifHF, Porsant, bed and Bes figures, all as plain get/set
 * properties. Nothing here derives khalesForoush or Porsant from the other values. Callers set
 * each property and read it back, in any order.
 */
using System.Data.SqlClient;

namespace DataBaseControlers
{
    public class clsViewPorsantForoushBazaryab
    {
        /// <summary>
        /// These back the expression-bodied properties. Unlike the fields below they have no
        /// initializer, but a double or decimal field still defaults to 0.
        /// </summary>
        private double khalesForoushValue;
        private decimal bedValue;
        private decimal besValue;
        public long Radif 
        {
            set { radif = value; }
            get { return radif; }
        }
        public string CodeVisitor
        {
            set { codeVisitor = value; }
            get { return codeVisitor; }
        }
        public string NameVisitor
        {
            set { nameVisitor = value; }
            get { return nameVisitor; }
        }
        public string CodeStreet
        {
            set { codeStreet = value; }
            get { return codeStreet; }
        }
        public string NameStreet
        {
            set { nameStreet = value; }
            get { return nameStreet; }
        }
        public double Foroush
        {
            set { foroush = value; }
            get { return foroush; }
        }
        /// <summary>
        /// khalesForoush is double like Foroush, while Porsant, bed and Bes are decimal, so moving
        /// values between them needs an explicit cast such as (decimal)khalesForoush.
        /// </summary>
        public double khalesForoush { get => khalesForoushValue; set => khalesForoushValue = value; }

        public decimal TakhfifRadifi
        {
            set { takhfifRadifi = value; }
            get { return takhfifRadifi; }
        }
        public decimal Javayez
        {
            set { javayez = value; }
            get { return javayez; }
        }
        public decimal TakhfifHF
        {
            set { takhfifHF = value; }
            get { return takhfifHF; }
        }
        public decimal Porsant
        {
            set { porsant = value; }
            get { return porsant; }
        }

        public decimal bed { get => bedValue; set => bedValue = value; }
        public decimal Bes { get => besValue; set => besValue = value; }

        private long radif = 0;
        private string codeVisitor = "";
        private string nameVisitor = "";
        private string codeStreet = "";
        private string nameStreet = "";
        private double foroush = 0;
        private decimal takhfifRadifi = 0;
        private decimal javayez = 0;
        private decimal takhfifHF = 0;
        private decimal porsant = 0;
    }
}
