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
        Wide = 1,
        // Other spellings that 021 and the app use, with the same values.
        Mm58 = Narrow, Paper58Mm = Narrow, Mm72 = Narrow,
        Normal = Wide, PS80 = Wide, Width80mm = Wide, RollPaper80mm = Wide
    }
}
