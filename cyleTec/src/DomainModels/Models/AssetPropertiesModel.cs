/*
 * Carries a single provider name string as an asset's properties.
 */
namespace cyleTec.DomainModels.Commerce
{
    public class AssetPropertiesModel
    {
        public string ProviderName { get; set; }
    }
}
