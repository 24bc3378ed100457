// Stand-in for the Fensalix framework's Android content presenter interface (an activity shown as a dialog): written from its callers.
namespace Intersoft.Fensalix.Android
{
    public interface IContentPresenter
    {
        IContentPresenterSettings Settings { get; }
        void Dismiss();
    }
}
