/*
 * Holds one record's settings as get/set properties over private fields: Code and Name, four Can
 * flags, several Visible flags, type values and three level values. Code, Name, Cc_anb, C_bbb and
 * the Can flags have explicit defaults. The rest rely on language defaults, so N_factor starts
 * null while Name starts empty.
 */
namespace DataBaseControlers
{
    public class clsViewTitleBI
    {
        public decimal Code { get => code; set => code = value; }
        public string Name { get => name; set => name = value; }
        public decimal Cc_anb { get => cc_anb; set => cc_anb = value; }
        public decimal C_bbb { get => c_bbb; set => c_bbb = value; }
        /// <summary>
        /// The four Can flags start false, so a new instance has all of them off until they are
        /// set.
        /// </summary>
        public bool CanDaryaftNaghd { get => canDaryaftNaghd; set => canDaryaftNaghd = value; }
        public bool CanPardakhtNaghd { get => canPardakhtNaghd; set => canPardakhtNaghd = value; }
        public bool CanDaryaftChek { get => canDaryaftChek; set => canDaryaftChek = value; }
        public bool CanPardakhtChek { get => canPardakhtChek; set => canPardakhtChek = value; }
        
        private decimal code = 0;
        private string name = "";
        
        private decimal cc_anb = 0;
        private decimal c_bbb = 0;
        private bool canDaryaftNaghd = false;
        private bool canPardakhtNaghd = false;
        private bool canDaryaftChek = false;
        private bool canPardakhtChek = false;

        /// <summary>
        /// N_factor has no initializer, so it is null, not empty, on a new instance, unlike Name.
        /// </summary>
        private string n_factor;
        public string N_factor { get => n_factor; set => n_factor = value; }

        /// <summary>
        /// Every Visible flag starts false on a new instance.
        /// </summary>
        private bool visibleBaste;
        public bool VisibleBaste { get => visibleBaste; set => visibleBaste = value; }

        private bool visibleLength;
        public bool VisibleLength { get => visibleLength; set => visibleLength = value; }

        private bool visibleWidth;
        public bool VisibleWidth { get => visibleWidth; set => visibleWidth = value; }

        private bool visibleDiagonal;
        public bool VisibleDiagonal { get => visibleDiagonal; set => visibleDiagonal = value; }

        private bool visibleArea;
        public bool VisibleArea { get => visibleArea; set => visibleArea = value; }

        private bool visiblePiece;
        public bool VisiblePiece { get => visiblePiece; set => visiblePiece = value; }

        private decimal typePrice;
        /// <summary>
        /// type_price and type_anbar keep these lower-case names, unlike their fields typePrice and
        /// typeAnbar, and anything binding by property name must use these exact spellings.
        /// </summary>
        public decimal type_price { get => typePrice; set => typePrice = value; }

        private decimal typeAnbar;
        public decimal type_anbar { get => typeAnbar; set => typeAnbar = value; }

        /// <summary>
        /// The three ModeLevel values are plain ints with no range check, and they start at 0.
        /// </summary>
        private int modeLevel1;
        public int ModeLevel1 { get => modeLevel1; set => modeLevel1 = value; }

        private int modeLevel2;
        public int ModeLevel2 { get => modeLevel2; set => modeLevel2 = value; }

        private int modeLevel3;
        public int ModeLevel3 { get => modeLevel3; set => modeLevel3 = value; }

        private bool visibleSharhRadifi;
        public bool VisibleSharhRadifi { get => visibleSharhRadifi; set => visibleSharhRadifi = value; }
        
    }
}
