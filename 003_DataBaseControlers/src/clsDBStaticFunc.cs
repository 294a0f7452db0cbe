/*
 * Adds an extension method that joins a levelafloat's TAfloat, CodeAfloat and three level values
 * into one code string.
 */
using System;
using Utilities;

namespace DataBaseControlers
{
    public static class clsDBStaticFunc
    {
        public static String ToCodeConcat(this levelafloat PLevelafloat)
        {
            return PLevelafloat.TAfloat.ToString() + PLevelafloat.CodeAfloat.ToString() + clsStaticFunction.ToStringNull(PLevelafloat.Level1,true) + clsStaticFunction.ToStringNull(PLevelafloat.Level2,true) + clsStaticFunction.ToStringNull(PLevelafloat.Level3,true);
        }
    }
}
