namespace Intersoft.Fensalix.Services.Connectivity
{
    /// <summary>
    /// Defines available paper sizes.
    /// </summary>
    public enum PaperSize
    {
        /// <summary>
        /// Narrow paper size.
        /// </summary>
        Narrow = 0,
        /// <summary>
        /// Wide paper size.
        /// </summary>
        Wide = 1
    }
}
