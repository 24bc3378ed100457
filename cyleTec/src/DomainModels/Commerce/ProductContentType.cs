/*
 * Product content type keys as lowercase strings; each is a const, so its value is copied into
 * every caller at compile time.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ProductContentType
	{
		public const string Standard = "standard";
		public const string Composite = "composite";
		public const string Variant = "variant";
		public const string Comboset = "comboset";
        public const string Production = "production";

        /// <summary>
        /// The value joins the Composite and Variant keys with an underscore.
        /// </summary>
        public const string CompositeVariant = "composite_variant";
	}
}
