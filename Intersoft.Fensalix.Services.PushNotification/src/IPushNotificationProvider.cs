/*
 * Declares the callbacks a push provider implements: start device registration, then report
 * success or error.
 */
namespace Intersoft.Fensalix.Services.PushNotification
{
    public interface IPushNotificationProvider
    {
        void RegisterDevice();
        void OnRegistrationError(string errorMessage);
        void OnRegistrationSuccess(DeviceToken deviceToken);
    }
}
