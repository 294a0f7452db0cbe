/*
 * Keeps one process-wide list of ViewCnfHesab rows, initially empty.
 */
using System.Collections.Generic;

namespace DataBaseControlers
{
    public static class clsPublicDBVariable
    {
        public static List<ViewCnfHesab> ListViewCnfHesab = new List<ViewCnfHesab>();
    }   
}
