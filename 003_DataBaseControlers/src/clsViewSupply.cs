/*
 * Holds one tracked record with a row number, a decimal code, nullable IDs, names, a double
 * quantity, a Guid, a DateTime and two long counters, all passed through properties unchanged.
 */
namespace DataBaseControlers
{

    public class ClsViewSupply
    {

        /// <summary>
        /// _TrakingNumber is zeroed explicitly; radif, code_cala, tedad and rVersion default to 0
        /// as fields anyway.
        /// </summary>
        private long _TrakingNumber = 0;
        private int radif;
  
        private decimal code_cala;
        /// <summary>
        /// anbar and idWC start null, so Anbar and ID_WC report no value until set, unlike the
        /// non-nullable numeric fields.
        /// </summary>
        private int? anbar = null;
        private string code_kkk;
   
        private string kala2Name;
   
        private string anbarName;
   
        private double tedad;

        /// <summary>
        /// recordID and dateTraking have no initializer and hold default(Guid) and
        /// default(DateTime) until assigned, so code that needs a real value must set them.
        /// </summary>
        private System.Guid recordID;
  
        private System.DateTime dateTraking;

        private long rVersion;
        private int? idWC = null;

        public int Radif
        {
            get { return radif; }
            set { radif = value; }
        }

        public decimal Code_cala
        {
            get { return code_cala; }
            set { code_cala = value; }
        }

        public int? Anbar
        {
            get
            {
                return this.anbar;
            }
            set
            {
                this.anbar = value;
            }
        }

        public string Code_kkk
        {
            get { return code_kkk; }
            set { code_kkk = value; }
        }

        public string Kala2Name
        {
            get { return kala2Name; }
            set { kala2Name = value; }
        }

        public string AnbarName
        {
            get { return anbarName; }
            set { anbarName = value; }
        }

        public double Tedad
        {
            get { return tedad; }
            set { tedad = value; }
        }

        public System.Guid RecordID
        {
            get { return recordID; }
            set { recordID = value; }
        }

        public System.DateTime DateTraking
        {
            get { return dateTraking; }
            set { dateTraking = value; }
        }

        public long TrakingNumber
        {
            get { return _TrakingNumber; }
            set { _TrakingNumber = value; }
        }

        public long R_Version { get => rVersion; set => rVersion = value; }
        public int? ID_WC { get => idWC; set => idWC = value; }
    }
}
