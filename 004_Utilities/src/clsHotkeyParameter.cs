/*
 * Bundles hotkey settings: a list of name/value parameter nodes and a list of strings naming key
 * definitions to disable. Both lists start empty, and their setters store whatever list is passed,
 * null included.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Utilities
{
    public class clsHotkeyParameter
    {
        /// <summary>
        /// For ReferHotkeyParam EN_HotkeyParam.param
        /// </summary>

        public List<clsHotkeyParameterNode> LstHotkeyParams
        {
            get { return lstHotkeyParams; }
            set { lstHotkeyParams = value; }
        }
        /// <summary>
        /// For Disable Hotkey String KeyDefine
        /// </summary>
        public List<string> Disables
        {
            get { return disables; }
            set { disables = value; }
        }

        private List<string> disables = new List<string>();
        private List<clsHotkeyParameterNode> lstHotkeyParams = new List<clsHotkeyParameterNode>();

    }
}
