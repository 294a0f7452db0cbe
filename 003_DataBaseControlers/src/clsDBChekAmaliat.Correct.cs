using System.Collections;

namespace DataBaseControlers
{
    public partial class clsDBChekAmaliat
    {
        /// <summary>
        /// شماره ملی صیادی (SayadCode) عملیات چک را ده رقمی میکند
        /// </summary>
        /// <remarks>
        /// SayadCode holds the national number given with the cheque's Sayad registration: ten
        /// digits for a person, eleven for a company. A number of one to nine characters has lost
        /// its leading zeros ("12345678" becomes "0012345678"); the rows changed are stamped with
        /// Event_ID. Empty and full-length numbers stay as they are, so a rerun changes nothing.
        /// </remarks>
        public void CorrectSayadCode(long Event_ID)
        {
            clsDAL._DoCommand("update chekamaliat set SayadCode=right('0000000000'+SayadCode,10), Event_ID=@Event_ID where len(SayadCode) between 1 and 9 ",
                false, true, new ArrayList { "@Event_ID", Event_ID });
        }
    }
}
