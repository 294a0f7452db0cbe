/*
 * Holds one selectable row of amounts as get/set properties over private fields, plus one computed
 * total. Mablagkol is not stored: it is recalculated from MablagPeyk and BedehFactor on each read,
 * so it follows any later change to either.
 */
namespace DataBaseControlers
{
    public class clsViewTasviehPeyk
    {
        public bool Selected { get => selected; set => selected = value; }
        public string Date { get => _Date; set => _Date = value; }
        public decimal OperationCode { get => operationCode; set => operationCode = value; }
        public string OperationName { get => operationName; set => operationName = value; }
        public decimal Factor { get => factor; set => factor = value; }
        public decimal Fish { get => fish; set => fish = value; }
        public decimal CodeHesab { get => codeHesab; set => codeHesab = value; }
        public string OnvanHesab { get => onvanHesab; set => onvanHesab = value; }
        public decimal BedehFactor { get => bedehFactor; set => bedehFactor = value; }
        public decimal MablagPeyk { get => mablagPeyk; set => mablagPeyk = value; }
        /// <summary>
        /// Read-only sum: for example, MablagPeyk 5000 and BedehFactor 12000 give 17000. Assigning
        /// it does not compile, so set its two parts instead.
        /// </summary>
        public decimal Mablagkol { get { return MablagPeyk + BedehFactor; } }
        /// <summary>
        /// Naghd and Pos are stored independently, and nothing here checks them against Mablagkol.
        /// </summary>
        public decimal Naghd { get => naghd; set => naghd = value; }
        public decimal Pos { get => pos; set => pos = value; }

        /// <summary>
        /// With no initializers, Selected starts false, the decimals start at 0, and Date,
        /// OperationName and OnvanHesab start null.
        /// </summary>
        private bool selected;
        private string _Date;
        private decimal operationCode;
        private string operationName;
        private decimal factor;
        private decimal fish;
        private decimal codeHesab;
        private string onvanHesab;
        private decimal bedehFactor;
        private decimal mablagPeyk;
        private decimal naghd;
        private decimal pos;


    }
}
