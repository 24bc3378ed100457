// Stand-in for the Fensalix framework's banner presenter (a strip over a screen: "No Internet Connection"): written from its callers.
namespace Intersoft.Fensalix.UI.Core
{
    public interface IBannerPresenter
    {
        /// <summary>The view model whose screen shows the banner.</summary>
        void SetOwner(object owner);
        void Show(BannerPresenterOptions options, string message);
        void Hide(BannerPresenterOptions options);
    }
}
