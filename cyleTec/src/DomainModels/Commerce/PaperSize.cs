/*
 * Paper widths stored with their unit, "58mm" and "80mm", so the suffix must be removed before the
 * number can be parsed.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PaperSize
    {
        public const string Narrow = "58mm";
        public const string Wide = "80mm";
    }
}
