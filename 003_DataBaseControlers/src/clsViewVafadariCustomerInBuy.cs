/*
 * Holds one row of customer-related values as plain get/set properties over private fields; the
 * using directive supplies Nullable<int>, which is the same type as int?.
 */
using System;

namespace DataBaseControlers
{
    public class clsViewVafadariCustomerInBuy
    {
        private int radif_;

        public int Radif
        {
            get { return radif_; }
            set { radif_ = value; }
        }

        private string CustomerName_;

        public string CustomerName
        {
            get { return CustomerName_; }
            set { CustomerName_ = value; }
        }

        /// <summary>
        /// Phone numbers are strings, so formatting such as a leading zero or plus sign is kept as
        /// given; the three mobile members are not related to one another here.
        /// </summary>
        private string Mobile1_;

        public string Mobile1
        {
            get { return Mobile1_; }
            set { Mobile1_ = value; }
        }

        private string nameKala_;

        public string nameKala
        {
            get { return nameKala_; }
            set { nameKala_ = value; }
        }

        private string vahed_;

        public string Vahed
        {
            get { return vahed_; }
            set { vahed_ = value; }
        }

        /// <summary>
        /// Nullable, so a missing total stays null rather than 0.
        /// </summary>
        private double? total_;

        public double? Total
        {
            get { return total_; }
            set { total_ = value; }
        }

        private string clientelClubGroupName_;

        public string ClienteleClubGroupName
        {
            get { return clientelClubGroupName_; }
            set { clientelClubGroupName_ = value; }
        }

        private string Mobile2_;

        public string Mobile2
        {
            get { return Mobile2_; }
            set { Mobile2_ = value; }
        }

        private string Mobile3_;

        public string Mobile3
        {
            get { return Mobile3_; }
            set { Mobile3_ = value; }
        }

        /// <summary>
        /// May be null while the matching group name is set, or the reverse; nothing here keeps the
        /// ID and name in step.
        /// </summary>
        private Nullable<int> clienteleClubGroupID_;

        public Nullable<int> ClienteleClubGroupID
        {
            get { return clienteleClubGroupID_; }
            set { clienteleClubGroupID_ = value; }
        }

        private decimal code_cala_;

        public decimal Code_cala
        {
            get { return code_cala_; }
            set { code_cala_ = value; }
        }

        private decimal codeHesab_;

        public decimal CodeHesab
        {
            get { return codeHesab_; }
            set { codeHesab_ = value; }
        }

        /// <summary>
        /// Non-nullable long, so an unset customer reads as ID 0.
        /// </summary>
        private long customerID_;

        public long CustomerID
        {
            get { return customerID_; }
            set { customerID_ = value; }
        }
        
    }
}
