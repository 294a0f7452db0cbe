using System;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Issue 6, D23: the trial-edition limits of clsDemo stay in force (lock values set in memory).
    /// </summary>
    public class ControllersCoreDemoTests
    {
        // D23: in a trial edition a blocked feature is refused with the purchase message.
        [Fact]
        public void TrialEditionRefusesABlockedFeature()
        {
            bool old = clsPublicUtilityVariable.objLockValues.IsDemo;
            try
            {
                clsPublicUtilityVariable.objLockValues.IsDemo = true;
                Assert.True(new clsDemo().IsDemo(EnSetrr.ZamanBandy, false));
                Assert.Throws<FennotroException>(() => new clsDemo().IsDemo(EnSetrr.ZamanBandy));

                clsPublicUtilityVariable.objLockValues.IsDemo = false;
                Assert.False(new clsDemo().IsDemo(EnSetrr.ZamanBandy));
            }
            finally
            {
                clsPublicUtilityVariable.objLockValues.IsDemo = old;
            }
        }
    }
}
