/*
 * Collection trigger keys: all, product or listing.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct TriggerCollection
	{
		public const string All = "all";
		public const string Product = "product";
		public const string Listing = "listing";
	}
}
