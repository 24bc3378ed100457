using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Intersoft.Fensalix.Services.PushNotification.Android;
using Xunit;

namespace PointOfSale.Tests
{
    public class PushMessageHandlerServiceTests
    {
        private class CapturingHandler : PushMessageHandlerService
        {
            public string Message, Title;
            public Dictionary<string, object> Info;

            public override void HandleMessage(string message, string title, Dictionary<string, object> info, Context context, Context intentService)
            {
                Message = message;
                Title = title;
                Info = info;
            }
        }

        private class WorkerService : IntentService
        {
            protected override void OnHandleIntent(Intent intent) { }
        }

        [Fact]
        public void HandleMessage_PassesOnOnlyTheKeysThatAreNotTextOrTransportMetadata()
        {
            var intent = new Intent("com.google.android.c2dm.intent.RECEIVE")
                .PutExtra("message", "Order 42 is ready")
                .PutExtra("title", "Kitchen")
                .PutExtra("from", "sender")
                .PutExtra("collapse_key", "orders")
                .PutExtra("google.sent_time", "1700000000")
                .PutExtra("google.message_id", "0:1")
                .PutExtra("orderId", "42");
            var handler = new CapturingHandler();

            handler.HandleMessage(new WorkerService(), Application.Context, intent);

            Assert.Equal("Order 42 is ready", handler.Message);
            Assert.Equal("Kitchen", handler.Title);
            Assert.Equal(new[] { "orderId" }, handler.Info.Keys.ToArray());
            Assert.Equal("42", handler.Info["orderId"]);
        }
    }
}
