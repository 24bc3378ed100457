// Stand-in for the Fensalix framework's toast presenter interface: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IToastPresenter
    {
        void Show(string message);
    }
}
