// Stand-in for the Fensalix framework's IMessagingService (opens the device's text messaging for a number): written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public interface IMessagingService
    {
        void SendMessage(string recipient);
    }
}
