// Stand-in for the Fensalix framework's IPresenterService (hands out the platform's presenters by kind): written from its callers (035, 014, 034).
namespace Intersoft.Fensalix
{
    public interface IPresenterService : IService
    {
        /// <summary>The presenter of the kind (IDialogPresenter, IToastPresenter, IBannerPresenter, ...) the platform registered.</summary>
        T GetPresenter<T>() where T : class;
    }
}
