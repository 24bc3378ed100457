/*
 * Placeholder image file names; the store images vary by store kind and are .jpg files, while the
 * logos are .png files.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DefaultImage
    {
        public const string StoreImageRestaurantPlaceholder = "store_image_placeholder_restaurant.jpg";
        public const string StoreImageExpressPlaceholder = "store_image_placeholder_express.jpg";
        public const string StoreImageRetailPlaceholder = "store_image_placeholder_retail.jpg";
        public const string StoreLogoPlaceholder = "store_logo_placeholder.png";
        /// <summary>
        /// Same file name as StoreLogoPlaceholder, so the value alone cannot tell a receipt logo
        /// placeholder from a store logo placeholder.
        /// </summary>
        public const string ReceiptLogoPlaceholder = "store_logo_placeholder.png";
        public const string DefaultPlaceholder = "square_placeholder.png";
    }
}
