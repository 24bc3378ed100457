/*
 * App and feature identifiers as string constants. The separators are mixed: most values use
 * hyphens, some use underscores and some have none, so each value must be copied exactly rather
 * than built from its member name.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct cyleTecAppId
    {
        public const string Service = "service";

        /// <summary>
        /// Multi store feature
        /// </summary>
		public const string MultiOutlet = "multi-outlet";

        /// <summary>
        /// Allow edit price at item detail page
        /// </summary>
        public const string OverridePrice = "price-overwrite";

		public const string StockOpname = "stock-opname";

		public const string Mairesto = "mairesto";

		public const string Allowance = "allowance";

		/// <summary>
		/// Uses an underscore, nfc_giftcard, among mostly hyphenated values.
		/// </summary>
		public const string NfcGiftCard = "nfc_giftcard";

		public const string Foodhub = "foodhub";
        
		public const string SerialNumber = "serial-number";

        public const string EDI = "edi";

		public const string BarberShop = "barber-shop";

		/// <summary>
		/// ssk is a prefix of the SSKMall and SSKCinema values, so prefix matching on it would
		/// catch all three.
		/// </summary>
		public const string SSK = "ssk";

		public const string Webhook = "webhook";

		public const string BliBliCnC = "blibli-cnc";

		public const string SSKMall = "ssk-mall";

		/// <summary>
		/// jurnal is also a prefix of JurnalV2's value, jurnalv2.
		/// </summary>
		public const string Jurnal = "jurnal";

        public const string JurnalV2 = "jurnalv2";

		public const string Xero = "xero";

		public const string OutletLoyalty = "outlet_loyalty";

		public const string Commission = "commission";

		/// <summary>
		/// Same value as SupportedPaymentGateway.Tada and VoucherPaymentMethodType.Tada.
		/// </summary>
		public const string Tada = "tada";

        public const string PriceBook = "pricebook";

        /// <summary>
        /// otp is a prefix of OTPEmail's value, otp-email.
        /// </summary>
        public const string OTP = "otp";

        public const string Voucher = "voucher";

        public const string OutletGroup = "outlet-group";

        public const string S1Loyalty = "s1-loyalty";

        public const string cyleTecPayEnterpise = "cyletecpay_enterprise";

        public const string Scale = "scale";

		public const string BrideRel = "briderel";

		public const string RepublicPrint = "republic-print";

        public const string CustomerQRIntegration = "customer-qr-integration";

        public const string SSKCinema = "ssk-cinema";

        public const string Accurate = "accurate";

		public const string OnlineOrdering = "online-ordering";

        public const string MultiTenancy = "multi-tenancy";

        public const string GrabFood = "grabfood";

        public const string Shopee = "shopee";

        public const string Tokopedia = "tokopedia";

        public const string RetailDepertmentStore = "retail-department-store";

        public const string Lazada = "lazada";

		public const string ProductVideo = "product-video";

		/// <summary>
		/// Same value as ProductContentType.Production and TransferType.Production.
		/// </summary>
		public const string Production = "production";

		public const string Dorbebex = "dorbebex";

		/// <summary>
		/// This value has no separators at all.
		/// </summary>
		public const string AutomaticDiscountGeneration = "automaticdiscountgeneration";

		public const string OTPEmail = "otp-email";

		public const string CustomSMTP = "custom-smtp";

		/// <summary>
		/// Hyphenated, while RegisterTypes.CloudKitchen is cloud_kitchen, so the two never compare
		/// equal.
		/// </summary>
		public const string CloudKitchen = "cloud-kitchen";

		/// <summary>
		/// The value is whatsapp, without the Otp part of the member name.
		/// </summary>
		public const string OtpWhatsapp = "whatsapp";

		public const string DigitalKiosk = "digital-kiosk";

		public const string NotifyPendingPayment = "notify-pending-payment";

		public const string Referral = "referral";

        /// <summary>
        /// RestrictionId.POSInventoryModule is this value with app_ in front.
        /// </summary>
        public const string InventoryOnPOS = "inventory-on-pos";

        public const string Ixridex = "ixridex";
    }
}
