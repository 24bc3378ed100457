// Stand-in for the Fensalix framework's IBrowserService (opens a web page in the device's browser): written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public interface IBrowserService
    {
        void Navigate(string url);
    }
}
