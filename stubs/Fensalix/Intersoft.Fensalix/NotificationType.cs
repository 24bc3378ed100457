// Stand-in for the Fensalix framework's notification kind: written from its callers.
namespace Intersoft.Fensalix
{
    public enum NotificationType
    {
        Local,
        Remote
    }
}
