namespace Utilities
{
    /// <summary>
    /// The default captions of an invoice title's columns (title.NameTedad, NameBaste,
    /// NameShomareDovom), used where a title has none yet.
    /// </summary>
    public class clsUtFactor
    {
        /// <summary>
        /// The quantity column's caption for an invoice kind (title.N_factor): the stone invoice
        /// counts in meterage ("متراژ") and the block invoice in tonnage ("تناژ"), as the cost
        /// reports name them; every other kind takes the edition's caption of EnSetrr.تعداد.
        /// The direction (vo_kh) changes no caption.
        /// </summary>
        public string GetTedadName(string n_factor, int vo_kh)
        {
            if (n_factor == EN_Factor.fac_sang.ToString())
                return "متراژ";
            if (n_factor == EN_Factor.fac_kup.ToString())
                return "تناژ";
            return new clsFennotroLock().GetNameInVersion(EnSetrr.تعداد);
        }

        /// <summary>
        /// The package column's caption, as the invoice grid names it.
        /// </summary>
        public string GetBasteName()
        {
            return UtilitiesMessage.بسته;
        }

        /// <summary>
        /// The caption of the invoice row's second number.
        /// </summary>
        public string GetShomareDovomName()
        {
            return "شماره دوم";
        }
    }
}
