/*
 * Notification categories; FailedAutoFulfillment is stored as "failed_fulfillment", and
 * NotificationOTP, FailedNotification and PendingPayment hold the same text as
 * EmailType.NotificationOTP, EmailType.NotificationFailed and
 * EmailType.PendingPaymentNotification.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct NotificationCategory
    {
        public const string All = "all";
        public const string Order = "order";
        public const string LowStock = "low_stock";
        public const string SystemAccount = "system_account";
        public const string Fulfillment = "fulfillment";
        public const string FailedAutoFulfillment = "failed_fulfillment";
        public const string OnlinePayment = "online_payment";
        public const string NotificationOTP = "notification_otp";
        public const string FailedNotification = "failed_notification";
        public const string BackgroundProcess = "background_process";
        public const string PendingPayment = "pending_payment";
    }
}
