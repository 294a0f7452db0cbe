/*
 * Describes one row as plain get/set properties over private fields, without attributes,
 * validation or computed members. A new instance starts with zeros for the numeric fields, null
 * for the strings and false for HaveImage. Every value is stored exactly as assigned, so the
 * object reflects only what the caller copied into it.
 */
using System.Data.Linq.Mapping;

namespace DataBaseControlers
{
    public class clsViewMojoudiSeriallSang
    {
        private long radif_;

        /// <summary>
        /// Lowercase, like codeRahgiri; C# is case-sensitive, so callers must match this spelling.
        /// </summary>
        public long radif
        {
            get { return radif_; }
            set { radif_ = value; }
        }

        private decimal code_cala_;

        public decimal Code_cala
        {
            get { return code_cala_; }
            set { code_cala_ = value; }
        }

        private string Name_;

        public string Name
        {
            get { return Name_; }
            set { Name_ = value; }
        }

        private string Seri_;

        public string Seri
        {
            get { return Seri_; }
            set { Seri_ = value; }
        }

        /// <summary>
        /// Kept as a string, so leading zeros or non-digit characters survive, unlike the decimal
        /// codes in this class.
        /// </summary>
        private string codeRahgiri_;

        public string codeRahgiri
        {
            get { return codeRahgiri_; }
            set { codeRahgiri_ = value; }
        }

        private decimal codeAnbar_;

        public decimal CodeAnbar
        {
            get { return codeAnbar_; }
            set { codeAnbar_ = value; }
        }

        private string NameAnbar_;

        public string NameAnbar
        {
            get { return NameAnbar_; }
            set { NameAnbar_ = value; }
        }

        /// <summary>
        /// The four size members are non-nullable double, so a missing measurement reads as 0.
        /// Masahat is stored separately and is not computed from Tull and Arzz here.
        /// </summary>
        private double gotr_;

        public double Gotr
        {
            get { return gotr_; }
            set { gotr_ = value; }
        }

        private double tull_;

        public double Tull
        {
            get { return tull_; }
            set { tull_ = value; }
        }

        private double arzz_;

        public double Arzz
        {
            get { return arzz_; }
            set { arzz_ = value; }
        }

        private double masahat_;

        public double Masahat
        {
            get { return masahat_; }
            set { masahat_ = value; }
        }

        private int groupID_;

        public int GroupID
        {
            get { return groupID_; }
            set { groupID_ = value; }
        }

        private bool haveImage_;

        public bool HaveImage
        {
            get { return haveImage_; }
            set { haveImage_ = value; }
        }

        /// <summary>
        /// Three level groups follow the same shape: a long ID, then two strings. Each ID defaults
        /// to 0 and each string to null. Nothing ties a name to its ID, so a caller changing one
        /// must update the others itself.
        /// </summary>
        private long iD_Level1_;

        public long ID_Level1
        {
            get { return iD_Level1_; }
            set { iD_Level1_ = value; }
        }

        private string NameTypeLevelAfloatl1_;

        public string NameTypeLevelAfloatl1
        {
            get { return NameTypeLevelAfloatl1_; }
            set { NameTypeLevelAfloatl1_ = value; }
        }

        private string NameLevelAfloatl1_;

        public string NameLevelAfloatl1
        {
            get { return NameLevelAfloatl1_; }
            set { NameLevelAfloatl1_ = value; }
        }

        /// <summary>
        /// Same shape as level 1, with its own independent fields.
        /// </summary>
        private long iD_Level2_;

        public long ID_Level2
        {
            get { return iD_Level2_; }
            set { iD_Level2_ = value; }
        }

        private string NameTypeLevelAfloatl2_;

        public string NameTypeLevelAfloatl2
        {
            get { return NameTypeLevelAfloatl2_; }
            set { NameTypeLevelAfloatl2_ = value; }
        }

        private string NameLevelAfloatl2_;

        public string NameLevelAfloatl2
        {
            get { return NameLevelAfloatl2_; }
            set { NameLevelAfloatl2_ = value; }
        }

        /// <summary>
        /// Last of the three level groups. No member collects them, so adding a fourth level means
        /// adding its own fields and properties.
        /// </summary>
        private long iD_Level3_;

        public long ID_Level3
        {
            get { return iD_Level3_; }
            set { iD_Level3_ = value; }
        }

        private string NameTypeLevelAfloatl3_;

        public string NameTypeLevelAfloatl3
        {
            get { return NameTypeLevelAfloatl3_; }
            set { NameTypeLevelAfloatl3_ = value; }
        }

        private string NameLevelAfloatl3_;

        public string NameLevelAfloatl3
        {
            get { return NameLevelAfloatl3_; }
            set { NameLevelAfloatl3_ = value; }
        }


    }
}
