/*
 * Generates random opaque colours from a generator seeded with 1, so every new instance yields the
 * same colour sequence; a drawn colour is redrawn while it equals one held in ListColor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace Utilities
{
    public class ClsUTColor
    {
        List<Color> ListColor = new List<Color>();

        public ClsUTColor()
        {
            ListColor.Clear();
        }


        Random r = new Random(1);

        public Color CreateRandomColor()
        {
            Color result = Color.Red;
            while (true)
            {
                // Next's upper bound is exclusive, so each channel falls in 0..254, and the
                // three-argument FromArgb sets alpha to 255.
                result = Color.FromArgb(r.Next(0, 255), r.Next(0, 255), r.Next(0, 255));


                if (!ListColor.Any(z => z == result))
                    break;
            }
            return result;
        }
    }
}
