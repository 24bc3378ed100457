/*
 * Static app-wide values; OwnerDrawerViewModel reads StoreId as the store to switch to.
 */
namespace cyleTec.ViewModels
{
    public class NotificationConfig
    {
        public static bool IsOpenFromNotification { set; get; }

        public static string StoreId { set; get; }
    }
}
