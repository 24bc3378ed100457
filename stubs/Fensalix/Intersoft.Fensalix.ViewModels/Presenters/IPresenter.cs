// Stand-in for the Fensalix framework's base presenter interface (what every presenter that shows a message has): written from its callers.
namespace Intersoft.Fensalix
{
    public interface IPresenter
    {
        void Show(string message);
    }
}
