using System.Collections.Generic;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Choosing an account's fixed detail level from its level settings (in memory).
    /// </summary>
    public class DetailLevelTests
    {
        static ViewLevelAfloatHesabTitle Row(EnLevel level, long id, int code, string level1)
        {
            return new ViewLevelAfloatHesabTitle { ELevel = (byte)level, IDLevelAfloat = id, TAfloat = 3, CodeAfloat = code, Level1 = level1, Level2 = "", Level3 = "", CodeHesab = 110101 };
        }

        // The most specific setting of the asked level wins; a level without a setting gives
        // an empty row.
        [Fact]
        public void FixedLevelIsTheMostSpecificSettingOfThatLevel()
        {
            var lst = new List<ViewLevelAfloatHesabTitle>
            {
                Row(EnLevel.l1, 10, 0, ""),
                Row(EnLevel.l1, 11, 5, "01"),
                Row(EnLevel.l2, 20, 5, ""),
            };
            var sel = new ClsDBSelectsLevel();

            ViewLevelAfloatHesabTitle v;
            Assert.True(sel.SelectFixLevelAfloat(out v, lst, level: EnLevel.l1));
            Assert.Equal(11L, v.IDLevelAfloat);
            Assert.True(sel.SelectFixLevelAfloat(out v, lst, codekf: 110101, level: EnLevel.l2));
            Assert.Equal(20L, v.IDLevelAfloat);

            Assert.False(sel.SelectFixLevelAfloat(out v, lst, level: EnLevel.l3));
            Assert.False(v.IsAny);
            Assert.False(sel.SelectFixLevelAfloat(out v, lst, codekf: 999, level: EnLevel.l1));
        }
    }
}
