/*
 * Receipt logo size keys; only medium and large are defined.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct ReceiptLogoSize
    {
        public const string Medium = "medium";
        public const string Large = "large";
    }
}
