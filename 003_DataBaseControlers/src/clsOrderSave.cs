using System.Data;

namespace DataBaseControlers
{
    /// <summary>
    /// The result of clsDBBI.SaveServiceFactor: the reply for the assistant (ObjOrderOut) and the
    /// invoice it built, with its account title, user, rows as first saved and the avamel total.
    /// </summary>
    public class clsOrderSave
    {
        public clsOrderSave()
        {
            ObjOrderOut = new clsOrderOut();
        }

        public clsOrderOut ObjOrderOut { get; set; }
        public DstFactor DstFactor { get; set; }
        public DataTable DtFactorSabtShodeh { get; set; }
        public long MablagAvamel { get; set; }
        public stTitle Title { get; set; }
        public user ActiveUser { get; set; }
    }
}
