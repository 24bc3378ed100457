// Stand-in for the Fensalix framework's navigable view-model interface: written from its callers.
namespace Intersoft.Fensalix
{
    public interface INavigable
    {
        void Navigated(NavigatedParameter parameter);
    }
}
