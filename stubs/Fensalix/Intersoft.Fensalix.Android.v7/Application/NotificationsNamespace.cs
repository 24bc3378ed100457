// Stand-in for the Fensalix framework's application notifications namespace (Intersoft.Fensalix.Application.Notifications, imported by 014's AppBarLayout): written from its callers.
namespace Intersoft.Fensalix.Application.Notifications
{
    internal static class NotificationsNamespace
    {
    }
}
