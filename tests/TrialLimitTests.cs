using System;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The trial-edition limits of clsDemo stay in force (lock values set in memory).
    /// </summary>
    public class TrialLimitTests
    {
        // Until a lock is read the edition is the trial, and a blocked feature is refused
        // with the purchase message.
        [Fact]
        public void TrialEditionRefusesABlockedFeature()
        {
            clsLockValues old = clsPublicUtilityVariable.objLockValues;
            try
            {
                clsPublicUtilityVariable.objLockValues = new clsLockValues();
                Assert.True(new clsDemo().IsDemo(EnSetrr.ZamanBandy, false));
                Assert.Contains("آزمایشی بودن این نسخه", Assert.Throws<FennotroException>(() => new clsDemo().IsDemo(EnSetrr.ZamanBandy)).Message);

                clsPublicUtilityVariable.objLockValues.IsDemo = false;
                Assert.False(new clsDemo().IsDemo(EnSetrr.ZamanBandy));
            }
            finally
            {
                clsPublicUtilityVariable.objLockValues = old;
            }
        }
    }
}
