// Stand-in for the Fensalix framework's ThreadOption (which thread IViewService runs work on): written from its callers.
namespace Intersoft.Fensalix.Threading
{
    public enum ThreadOption
    {
        UIThread,
        BackgroundThread
    }
}
