/*
 * Deletes year-specific factor-setting files in the startup folder and lists EN_Factor names
 * chosen by a selection mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Utilities
{
    public class clsUtTitle
    {

        /// <summary>
        /// Deletes files in Application.StartupPath whose names match "FactorSetting_*_" +
        /// clsPublicUtilityVariable.salmali + "_*.*". A delete that throws is ignored and the loop
        /// goes on.
        /// </summary>
        public void DeleteFileTitles(string Path)
        {
            DirectoryInfo path = new DirectoryInfo(Application.StartupPath);



            FileInfo[] Flist = path.GetFiles("FactorSetting" + "_*_" + clsPublicUtilityVariable.salmali + "_" + "*.*");
            foreach (FileInfo file in Flist)
            {
                try
                {
                    file.Delete();
                }
                catch { }
            }

        }
        /// <summary>
        /// Returns enum names in the order Enum.GetValues gives them. فقط_یکی gives only N_factor,
        /// همه_به_غیر_از gives every value except N_factor, and همه gives every value. Any other
        /// mode gives an empty list.
        /// </summary>
        public List<string> GetListEnFactor(EN_FactorMode mode, EN_Factor N_factor)
        {
            List<string> lst = new List<string>();
            Array o = Enum.GetValues(typeof(EN_Factor));
            if (mode == EN_FactorMode.فقط_یکی)
                lst.Add(N_factor.ToString());
            else if (mode == EN_FactorMode.همه_به_غیر_از)
            {
                foreach (var item in o)
                    if ((EN_Factor)item != N_factor)
                        lst.Add(((EN_Factor)item).ToString());

            }
            else if (mode == EN_FactorMode.همه)
            {
                foreach (var item in o)
                    lst.Add(((EN_Factor)item).ToString());
            }

            return lst;
        }
    }
}
