// Stand-in for the Fensalix framework's toast presenter interface: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IToastPresenter : IPresenter
    {
        void Show(string message);

        /// <summary>A toast has no title bar: only the message shows.</summary>
        void Show(string message, string title) { Show(message); }
    }
}
