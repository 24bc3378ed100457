namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Where and how a product description is shown; the values are compared as plain strings.
    /// </summary>
    public struct ProductDescriptionType
    {
        /// <summary>
        /// The kitchen and receipt values are separate keys so each printout can carry its own
        /// text.
        /// </summary>
        public const string PosKitchen = "pos_kitchen";
        public const string PosReceipt = "pos_receipt";

        /// <summary>
        /// Show as rich/html text format
        /// </summary>
        public const string DescriptionResourceRich = "description_rich";

        /// <summary>
        /// Show as inline text
        /// </summary>
        public const string DescriptionResource = "description";

        /// <summary>
        /// Show as inline text
        /// </summary>
        public const string Simple = "simple";

        /// <summary>
        /// Show as rich content
        /// </summary>
        public const string Rich = "rich";

        /// <summary>
        /// Show as url
        /// </summary>
        public const string Url = "url";

        /// <summary>
        /// Show as content that can be exlapnded or collapsted (eg. accordion or show more/show less)
        /// </summary>
        public const string ExpandCollapse = "expand_collapse";
    }
}
