/*
 * Describes placeholder items for a text pattern: each item has a name, sample value, type, index
 * and search type, and Value wraps the name in <# and #> markers. clsViewSMSPatternItems groups
 * items under one pattern type, and clsViewTagPosition extends an item with a Y position and start
 * and end offsets.
 */
using System.Collections.Generic;
using Utilities;

namespace DataBaseControlers
{

    public class clsViewSMSPatternItemProperties
    {
        /// <summary>
        /// Start and End are the markers Value puts around Name; any code that matches placeholders
        /// in text must use the same pair.
        /// </summary>
        private const string Start = "<#";
        private const string End = "#>";

        private int index;
        private EnSMSPatternItemType itemType;
        private string name;
        private string sampleValue;
        private EnTypeSerach eTypeSerach;

        public clsViewSMSPatternItemProperties()
        {
        }

        /// <summary>
        /// ETypeSerach defaults to EnTypeSerach.String when the caller omits it; the other four
        /// values are assigned through their properties.
        /// </summary>
        public clsViewSMSPatternItemProperties(string pName, string pSampleValue, EnSMSPatternItemType pItemType, int pIndex, EnTypeSerach ETypeSerach = EnTypeSerach.String)
        {
            Index = pIndex;
            ItemType = pItemType;
            Name = pName;
            SampleValue = pSampleValue;
            this.ETypeSerach = ETypeSerach;
        }

        public int Index { get => index; set => index = value; }
        public EnSMSPatternItemType ItemType { get => itemType; set => itemType = value; }
        public string Name { get => name; set => name = value; }
        public string SampleValue { get => sampleValue; set => sampleValue = value; }

        public string Value
        {
            // Recomputed on each read, so a Name change shows at once. For example, Name "Total"
            // gives "<#Total#>", and a null Name gives "<##>" because string concatenation treats
            // null as empty.
            get { return Start + Name + End; }
        }

        public EnTypeSerach ETypeSerach { get => eTypeSerach; set => eTypeSerach = value; }
    }

    public class clsViewSMSPatternItems
    {
        private EnSMSPatternType patternType;
        /// <summary>
        /// listItem has no initializer, so ListItem is null until a list is assigned; callers must
        /// create the list before adding items.
        /// </summary>
        private List<clsViewSMSPatternItemProperties> listItem;

        public EnSMSPatternType PatternType { get => patternType; set => patternType = value; }
        public List<clsViewSMSPatternItemProperties> ListItem { get => listItem; set => listItem = value; }
    }

    public class clsViewTagPosition : clsViewSMSPatternItemProperties
    {
        private int positionY;
        private int posTagStart;
        private int posTagEnd;

        /// <summary>
        /// Runs the parameterless base constructor, so Index stays 0 and ETypeSerach is left at
        /// default(EnTypeSerach) rather than being set from a parameter.
        /// </summary>
        public clsViewTagPosition(string pName, string pSampleValue, EnSMSPatternItemType pItemType, int posY, int pPosTagStart, int pPosTagEnd)
        {
            this.posY = posY;
            PosTagStart = pPosTagStart;
            PosTagEnd = pPosTagEnd;
            ItemType = pItemType;
            Name = pName;
            SampleValue = pSampleValue;
        }

        public int posY { get => positionY; set => positionY = value; }
        public int PosTagStart { get => posTagStart; set => posTagStart = value; }
        public int PosTagEnd { get => posTagEnd; set => posTagEnd = value; }
    }
}
