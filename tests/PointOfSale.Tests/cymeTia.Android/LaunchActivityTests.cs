using Android.Content.PM;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Xunit;

namespace PointOfSale.Tests
{
    [Collection("Android application context")]
    public class LaunchActivityTests
    {
        class Launch : cymeTia.Android.LaunchActivity
        {
            public Launch Create()
            {
                OnCreate(null);
                return this;
            }
        }

        [Theory]
        [InlineData(DeviceKind.Phone, ScreenOrientation.SensorPortrait)]
        [InlineData(DeviceKind.Tablet, ScreenOrientation.SensorLandscape)]
        public void PhonesLaunchInPortraitOtherDevicesInLandscape(DeviceKind deviceKind, ScreenOrientation expected)
        {
            new AndroidApplication { DeviceKind = deviceKind };

            Assert.Equal(expected, new Launch().Create().RequestedOrientation);
        }
    }
}
