namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Values for when product validation applies.
    /// </summary>
    public struct ProductValidationPreference
    {
        /// <summary>
        /// Validation is required online
        /// </summary>
        public const string RequiredForOnline = "online";
    }
}
