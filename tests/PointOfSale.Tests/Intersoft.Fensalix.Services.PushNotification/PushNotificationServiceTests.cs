using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Services.PushNotification;
using Xunit;

namespace PointOfSale.Tests
{
    public class PushNotificationServiceTests
    {
        private class Provider : IPushNotificationProvider
        {
            public int Registrations;
            public void RegisterDevice() { Registrations++; }
            public void OnRegistrationError(string errorMessage) { }
            public void OnRegistrationSuccess(DeviceToken deviceToken) { }
        }

        [Fact]
        public void RegisterDeviceGoesToTheProviderInTheContainer()
        {
            var provider = new Provider();
            IocContainer.Current.RegisterInstance<IPushNotificationProvider>(provider);

            new PushNotificationService().RegisterDevice();

            Assert.Equal(1, provider.Registrations);
        }
    }
}
