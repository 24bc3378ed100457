/*
 * Kinds that an uploaded image can be tagged with.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ImageType
    {
        public const string TableLayoutBackground = "table_layout_background";
        public const string UserImage = "user_image";
        public const string StoreLogo = "store_logo";
        public const string StoreImage = "store_image";
        public const string ReceiptLogo = "receipt_logo";
        /// <summary>
        /// The stored text does not contain the constant's name; the Talsator variant below adds
        /// "_talsator" to it, so a starts-with test on this value matches both.
        /// </summary>
        public const string cyleTecPayLogo = "i_seller_pay_logo";
        public const string cyleTecPayLogoTalsator = "i_seller_pay_logo_talsator";
    }
}
