// Stand-in for the Fensalix framework's PushRegistrationMode (when the app registers the device for push notifications): written from its callers.
namespace Intersoft.AppFramework
{
    public enum PushRegistrationMode
    {
        Manual,
        OnStart,
        Automatic
    }
}
