/*
 * SKU generation modes; Automatic has the short value auto.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct SkuGenerationMode
    {
        public const string Automatic = "auto";
        public const string Manual = "manual";
    }
}
