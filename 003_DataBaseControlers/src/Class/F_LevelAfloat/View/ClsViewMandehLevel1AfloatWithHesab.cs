/*
 * Holds view models for account balances: one summary row per account, carrying a list of detail
 * rows, each tied to one level-1 entry. Most setters are internal, so only code in this assembly
 * fills them in.
 */
using System.Collections.Generic;

namespace DataBaseControlers.Class.F_LevelAfloat.View
{
    public class ClsViewMandehLevel1AfloatWithHesab
    {
        public decimal CodeHesab { get; internal set; }
        public string onvanHesab { get; internal set; }
        public decimal MandehHesab { get; internal set; }
        /// <summary>
        /// Has a public setter and no initialiser, so it stays null until assigned.
        /// </summary>
        public List<ClsViewDetailMandehLevel1AfloatWithHesab> ViewDetail { get; set; }
        public string Tash { get; internal set; }
    }
    public class ClsViewDetailMandehLevel1AfloatWithHesab
    {
        /// <summary>
        /// Radif is one of the few properties with a public setter.
        /// </summary>
        public int Radif { get; set; }
        public decimal CodeHesab { get; internal set; }
        public string onvanHesab { get; internal set; }

        public string codeConcatLevel1 { get; internal set; }
        public string nameLevelAfloat1 { get; internal set; }
        public string nameTypeLevelAfloat1 { get; internal set; }
        public decimal mandehHesab { get; internal set; }
        public long ID_Level1 { get; internal set; }
        public string Tash { get; internal set; }
    }
}
