// Stand-in for the Fensalix framework's action toast presenter (a toast with an action button): written from its callers (035's ViewModelExtensions.SetOwner).
namespace Intersoft.Fensalix
{
    public interface IActionToastPresenter
    {
        /// <summary>The view model whose screen shows the toasts.</summary>
        void SetOwner(object owner);
    }
}
