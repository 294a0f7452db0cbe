using System.Linq;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// SMS templates: the preview text a pattern gives from the sample values of its message
    /// type, without a server.
    /// </summary>
    public class SmsTemplateTests
    {
        // The placeholders found in a pattern are replaced by the samples of its message type.
        [Fact]
        public void InvoicePatternPreviewShowsTheSampleValues()
        {
            clsPublicUtilityVariable.cur_date = "1402/01/05";
            var sms = new clsDBSMSPattern();
            string pattern = "Dear <#نام مشتری#>, invoice <#شماره فاکتور#> is ready.";

            var items = sms.GetListItemPropertiesInText(pattern, EnSMSPatternType.فاکتور);

            Assert.Equal(new[] { "شماره فاکتور", "نام مشتری" }, items.Select(p => p.Name).OrderBy(n => n).ToArray());
            Assert.Equal("Dear اقای نمونه, invoice 325 is ready.", sms.CreatedSample(true, pattern, EnSMSPatternType.فاکتور, items));
            // Without the sample switch the placeholders stay as they are.
            Assert.Equal(pattern, sms.CreatedSample(false, pattern, EnSMSPatternType.فاکتور, items));
        }
    }
}
