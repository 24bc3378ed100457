// Stand-in for the Fensalix framework's presenter service: written from its callers (ApplicationServiceBase registers it when the platform did not).
namespace Intersoft.Fensalix
{
    /// <summary>
    /// A presenter is the one the platform registered in Intersoft.AppFramework.Container.Current for that kind;
    /// when there is none, the do-nothing DefaultPresenter (messages show nothing, dialogs wait for Dismiss).
    /// </summary>
    public class PresenterService : IPresenterService
    {
        private static readonly DefaultPresenter NoPresenter = new DefaultPresenter();

        public T GetPresenter<T>() where T : class
        {
            var container = Intersoft.AppFramework.Container.Current;
            return container.CanResolve<T>() ? container.Resolve<T>() : NoPresenter as T;
        }
    }
}
