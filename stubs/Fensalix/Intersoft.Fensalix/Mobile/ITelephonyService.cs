// Stand-in for the Fensalix framework's ITelephonyService (dials a number): written from its callers.
namespace Intersoft.Fensalix.Mobile
{
    public interface ITelephonyService
    {
        void Call(string phoneNumber);
    }
}
