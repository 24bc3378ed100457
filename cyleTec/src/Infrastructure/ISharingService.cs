/*
 * Declares a mobile component that shares a string and returns a bool.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Mobile;

namespace cyleTec.Infrastructure
{
    public interface ISharingService : IMobileComponentService
    {
        bool Share(string data);
    }
}
