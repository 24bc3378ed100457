/*
 * Template keys for the emails and messages the commerce side sends, split by regions into
 * customer notices, admin notices, cinema bookings, task emails and a final group of PascalCase
 * keys. Casing is mixed: most values are snake_case, but the O2O keys and the final group are
 * PascalCase, so a lookup must use the exact text. These are const fields and are compiled into
 * the code that uses them, so changing a value means rebuilding that code too.
 */
using System.Threading.Tasks;

namespace cyleTec.DomainModels.Commerce
{
    public struct EmailType
    {
        #region Customer Notification
        /// <summary>
        /// "order_confirmation" is a prefix of this value, so keys must be matched whole to keep
        /// the digital confirmation apart from the plain one.
        /// </summary>
        public const string OrderConfirmationDigital = "order_confirmation_digital";
        public const string OrderConfirmation = "order_confirmation";
        public const string OrderCancellation = "order_cancellation";
        public const string OrderPayment = "order_payment";
        /// <summary>
        /// The constant name and the stored text differ: the value is "payment_slip", without the
        /// "order_" prefix.
        /// </summary>
        public const string OrderPaymentSlip = "payment_slip";
        public const string ShippingConfirmation = "shipping_confirmation";
        public const string JNEPickupRequest = "jne_pickup_request";
        public const string ShippingDelivery = "shipping_delivery";
        public const string RefundConfirmation = "refund_confirmation";
        public const string CreateNewAccount = "create_new_account";
        #endregion
        #region Admin Notification 
        // Admin Notification
        public const string NotificationFailedBilling = "notif_system_failedbilling";
        public const string NotificationSuccessBilling = "notif_system_successbilling";
        /// <summary>
        /// This key is separate from NotificationFailedBilling above, and the two values differ
        /// only in word order: "billingfailed" against "failedbilling".
        /// </summary>
        public const string NotificationBillingFailed = "notif_system_billingfailed";
        public const string NotificationRegisterAdded = "notif_register_added";
        public const string NotificationPayoutComplete = "notif_system_payoutcomplete";
        public const string NotificationInvoice = "notif_system_invoice";
        /// <summary>
        /// This value is NotificationInvoice's value with a suffix added, so a StartsWith test on
        /// the invoice key matches both.
        /// </summary>
        public const string NotificationInvoiceWhatsapp = "notif_system_invoice_whatsapp";
        /// <summary>
        /// Same text as NotificationCategory.FailedNotification; likewise NotificationOTP below
        /// equals NotificationCategory.NotificationOTP.
        /// </summary>
        public const string NotificationFailed = "failed_notification";
        public const string NotificationOTP = "notification_otp";
        /// <summary>
        /// Does not follow the "notif_" pattern of this region: the value is PascalCase, and its
        /// words come in a different order from the constant name.
        /// </summary>
        public const string NotificationDorbebexSyncFailed = "FailedNotificationDorbebex";
        #endregion
        #region Cinema
        public const string CinemaBookingConfirmation = "cinema_booking_confirmation";
        #endregion
        #region Task Email
        public const string ChangesMDRNotification = "changes_mdr_notification";
        public const string ChangesBankAccountNotification = "changes_bankaccount_notification";
        public const string OrderEInvoicing = "order_einvoicing";
        public const string OrderEInvoicingPDF = "order_einvoicing_pdf";
        public const string OrderEInvoicingSMS = "order_einvoicing_sms";
        public const string O2OOrderConfirmation = "O2OOrderConfirmation";
        public const string O2OShippingConfirmation = "O2OShippingConfirmation";
        public const string O2OShippingDelivery = "O2OShippingDelivery";
        public const string O2OOrderPayment = "O2OOrderPayment";
        #endregion
        #region Notification From Sendgrid
        /// <summary>
        ///  Untuk Notifikasi-notifikasi yang dikirim melalui Sendgrid, template disimpan di sendgrid
        /// </summary>
        public const string ForgotPassword = "ForgotPassword";
        public const string Registration = "Registration";
        public const string ChangePassword = "ChangePassword";
        public const string Invoice = "Invoice";
        public const string CustomerInvoice = "CustomerInvoice";
        /// <summary>
        /// The value is cased "OTPEmail", not "OtpEmail" like the constant name, so a
        /// case-sensitive lookup needs the exact casing.
        /// </summary>
        public const string OtpEmail = "OTPEmail";
        public const string CheckoutOrderReceiptTemplate = "CheckoutOrderReceiptTemplate";
        public const string EReceipt = "EReceipt";
        public const string Restock = "CustomerRestockNotification";
        public const string AbandonedCart = "CustomerAbandonedCartNotification";
        public const string PaymentReminder = "CustomerPaymentReminder";
        public const string CustomerDicountCodeNotification = "CustomerDiscountCodeAutomate";
        public const string ReferralFriendEmail = "ReferralFriendEmail";
        /// <summary>
        /// Unlike its neighbours this value is snake_case, and it equals
        /// NotificationCategory.PendingPayment.
        /// </summary>
        public const string PendingPaymentNotification = "pending_payment";
        public const string WhatsAppNotificationReminder = "WhatsAppNotificationReminder";
        #endregion


    }
}
