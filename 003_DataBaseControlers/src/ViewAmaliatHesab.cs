/*
 * Holds one row as plain settable properties with no logic: account fields first, then three
 * blocks of six properties each, one block per detail level, with suffixes L1, L2 and L3 tying
 * each property to its level.
 */
namespace DataBaseControlers
{
    /// <summary>
    /// One account row of a cheque operation with the three detail levels (level afloat) written
    /// on it, as clsDBChekAmaliatHesab.selectViewAmaliatHesab fills it from a voucher's DstFactor.
    /// </summary>
    public class ViewAmaliatHesab
    {
        public long recIndex { get; set; }
        public int radif_ch { get; set; }
        public string d_p { get; set; }
        /// <summary>
        /// This and the next three properties are bytes, so each can hold only 0 to 255.
        /// </summary>
        public byte doreh { get; set; }
        public byte Amaliat { get; set; }
        public byte RadifAmaliat { get; set; }
        public byte TypeRadif { get; set; }
        public decimal CodeHesab { get; set; }
        public string onvan { get; set; }
        public long AftIndexAH { get; set; }

        /// <summary>
        /// The level 1 block has the same six properties as the L2 and L3 blocks below, so a change
        /// to one block usually belongs in all three.
        /// </summary>
        public long ID_level1 { get; set; }
        public string nameTypeLevelAfloat_L1 { get; set; }
        public string codeConcat_L1 { get; set; }
        public string nameLevelAfloat_l1 { get; set; }
        public long RecIndexL1 { get; set; }
        public int Tafloat_L1 { get; set; }

        public long ID_level2 { get; set; }
        public string nameTypeLevelAfloat_L2 { get; set; }
        public string codeConcat_L2 { get; set; }
        public string nameLevelAfloat_l2 { get; set; }
        public long RecIndexL2 { get; set; }
        public int Tafloat_L2 { get; set; }

        public long ID_level3 { get; set; }
        public string nameTypeLevelAfloat_L3 { get; set; }
        public string codeConcat_L3 { get; set; }
        public string nameLevelAfloat_l3 { get; set; }
        public long RecIndexL3 { get; set; }
        public int Tafloat_L3 { get; set; }
    }
}
