/*
 * Holds three independent values, Code_Cala, kerAnam and Serial, with no logic beyond storing
 * them. The empty constructor sets nothing, so they read 0, 0.0 and null until assigned.
 */
using System.Data.Entity;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Entity.ModelConfiguration;

namespace DataBaseControlers
{
    public class ListKerAnamVorod
    {
        /// <summary>
        /// Code_Cala is int here but decimal in ViewFIFOSud, so moving a value from there needs an
        /// explicit cast, which truncates: 12.7m becomes 12.
        /// </summary>
        private int _Code_Cala;
        private double _kerAnam;
        private string _Serial;
        public ListKerAnamVorod() { }

        public int Code_Cala
        {
            get { return this._Code_Cala; }
            set
            {
                if ((this._Code_Cala != value))
                    this._Code_Cala = value;
            }
        }

        public double kerAnam
        {
            get { return this._kerAnam; }
            set
            {
                // For doubles, NaN != NaN is true, so assigning NaN always writes it.
                if ((this._kerAnam != value))
                    this._kerAnam = value;
            }
        }

        public string Serial
        {
            get { return this._Serial; }
            set
            {
                if ((this._Serial != value))
                    this._Serial = value;
            }
        }

    }
}
