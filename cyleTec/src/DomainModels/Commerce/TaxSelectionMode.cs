namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// How a tax value is entered.
    /// </summary>
    public struct TaxSelectionMode
    {
        /// <summary>
        /// Insert nominal tax value
        /// </summary>
        public const string CustomAmount = "amount";

        /// <summary>
        /// Insert percentage and tax value will be automatically calculated
        /// </summary>
        public const string CustomPercentage = "percentage";

        /// <summary>
        /// Select one from supported tax by payment gateway
        /// </summary>
        public const string Predefined = "predefined";
    }
}
