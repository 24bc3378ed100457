namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Listing states held as strings; Draft and Deleted are both hidden, so only the stored value
    /// tells them apart.
    /// </summary>
    public struct ProductListingStatus
    {
        /// <summary>
        /// Item listing is not displayed anywhere
        /// </summary>
        public const string Draft = "draft";

        /// <summary>
        /// Item listing is available to purchase from the store
        /// </summary>
        public const string Published = "published";

        /// <summary>
        /// Item listing is being publised in progress
        /// </summary>
        public const string Publishing = "publishing";

        /// <summary>
        /// Item listing is not displayed anywhere
        /// </summary>
        public const string Deleted = "deleted";

        /// <summary>
        /// internal status, Item listing is already in marketplace but it is not displayed at the store front/international marketplace (only in the local marketplace)
        /// </summary>
        public const string Unlisted = "unlisted";
    }
}
