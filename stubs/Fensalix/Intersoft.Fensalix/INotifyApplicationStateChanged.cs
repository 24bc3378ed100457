// Stand-in for the Fensalix framework's INotifyApplicationStateChanged: written from its callers.
namespace Intersoft.Fensalix
{
    public interface INotifyApplicationStateChanged
    {
        void OnStateChanged(IApplicationService service, ApplicationState oldState, ApplicationState newState);
    }
}
