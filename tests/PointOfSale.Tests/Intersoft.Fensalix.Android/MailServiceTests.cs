using Android.Content;
using Intersoft.Fensalix.Android.MobileServices;
using Intersoft.Fensalix.Mobile;
using Xunit;

namespace PointOfSale.Tests
{
    public class MailServiceTests
    {
        class StartingContext : ContextWrapper
        {
            public Intent Started;

            public override void StartActivity(Intent intent) { Started = intent; }
        }

        // The service reuses one intent: a mail with no attachments, composed after one with a log attached, carries no file.
        [Fact]
        public void AMailWithNoAttachmentsCarriesNoFileOfAnEarlierMail()
        {
            var context = new StartingContext();
            var service = new MailService { Owner = context };

            service.ComposeMail(new MailMessage("support@example.com", "Logs", "See the log.", false,
                new[] { new MailAttachment("log.txt", "text/plain", new byte[] { 1 }) }), null);
            Assert.True(context.Started.HasExtra(Intent.ExtraStream));

            service.ComposeMail("owner@example.com", "Receipt", "Thank you.", null);

            Assert.False(context.Started.HasExtra(Intent.ExtraStream));
        }
    }
}
