// Stand-in for the Fensalix framework's SyncContext (why the platform asks the app to synchronize, e.g. a background sync): written from its callers.
namespace Intersoft.Fensalix
{
    public class SyncContext
    {
        public object Tag { get; set; }
    }
}
