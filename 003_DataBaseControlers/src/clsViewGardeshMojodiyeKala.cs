/*
 * Holds one row of mostly nullable numbers plus a few strings as a mutable object, with each
 * property a get/set pair over its own private field. No member is derived from another: mande and
 * the rest are stored as given. The numbers mix double? and decimal?, so adding, for example,
 * jam_vared to BasteInp needs an explicit conversion. Lifted arithmetic on these members yields
 * null when either side is null; for example, moj_aval 5 plus a null jam_vared gives null, not 5.
 */
namespace DataBaseControlers
{
    public class clsViewGardeshMojodiyeKala
    {
        private decimal? Fcode_cala;

        /// <summary>
        /// This is nullable, so a row may carry no code at all.
        /// </summary>
        public decimal? code_cala
        {
            get { return Fcode_cala; }
            set { Fcode_cala = value; }
        }

        private string Fname;

        public string name
        {
            get { return Fname; }
            set { Fname = value; }
        }



        private double? Fmoj_aval;

        public double? moj_aval
        {
            get { return Fmoj_aval; }
            set { Fmoj_aval = value; }
        }

        private double? Fjam_vared;

        public double? jam_vared
        {
            get { return Fjam_vared; }
            set { Fjam_vared = value; }
        }

        private double? Fjam_sader;

        public double? jam_sader
        {
            get { return Fjam_sader; }
            set { Fjam_sader = value; }
        }

        private decimal? FBasteInp;

        public decimal? BasteInp
        {
            get { return FBasteInp; }
            set { FBasteInp = value; }
        }

        private decimal? FBasteOut;

        public decimal? BasteOut
        {
            get { return FBasteOut; }
            set { FBasteOut = value; }
        }

        private decimal? FBasteMan;

        public decimal? BasteMan
        {
            get { return FBasteMan; }
            set { FBasteMan = value; }
        }

        private double? Fmande;

        public double? mande
        {
            get { return Fmande; }
            set { Fmande = value; }
        }

        private string Ffanni;

        public string fanni
        {
            get { return Ffanni; }
            set { Ffanni = value; }
        }

        private decimal? Fin_baste;

        public decimal? in_baste
        {
            get { return Fin_baste; }
            set { Fin_baste = value; }
        }

        private double? Fprice;

        public double? price
        {
            get { return Fprice; }
            set { Fprice = value; }
        }


        /// <summary>
        /// Unlike the nullable members above, this is a plain int and reads 0 until it is set.
        /// </summary>
        private int FRadif;

        public int Radif
        {
            get { return FRadif; }
            set { FRadif = value; }
        }


    }
}
