/*
 * Drives the ARM dongle wrapper with no dongle present. It runs a local search and a network
 * search with an empty server name, then opens the form that hosts the dongle's ActiveX control.
 */
using System.Linq;
using System.Windows.Forms;
using DataBaseControlers;
using Xunit;

namespace Tests
{
    public class DongleTests
    {
        [Fact]
        public void DongleCheckReportsNoDongle()
        {
            var dongle = new clsArmDongle(new ARM.ARMClass());
            // A local search that finds nothing returns false, and the message carries code 101.
            Assert.False(dongle.Find(false, null));
            Assert.Contains("قفل یافت نشد! : 101", dongle.GetMessage());
            Assert.Null(dongle.SerialNumber);
            Assert.Null(dongle.SpecialID);
        }

        [Fact]
        public void NetworkDongleSearchWithoutServerNameLooksOnThisMachine()
        {
            var dongle = new clsArmDongle(new ARM.ARMClass());
            Assert.False(dongle.Find(true, ""));
            string message = dongle.GetMessage();
            Assert.Contains("start NetAuthenticate IPServer :127.0.0.1", message);
            Assert.Contains("قفل یافت نشد! : 101", message);
            Assert.EndsWith(" IP:127.0.0.1", message);
        }

        [Fact]
        public void Form1OpensShowingTheDongleControl()
        {
            using (var form = new Form1())
            {
                form.Show();
                // Pumps pending window messages once after Show, before the hosted control is
                // looked up.
                Application.DoEvents();
                var control = Assert.Single(form.Controls.OfType<AxARM.AxARMClass>());
                Assert.True(control.Visible);
                Assert.Equal("axARMClass1", control.Name);
                form.Close();
            }
        }
    }
}
