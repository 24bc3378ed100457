/*
 * Invoice lifecycle states: draft, published or void.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct InvoiceStatus
    {
        public const string Draft = "draft";
        public const string Published = "published";
        public const string Void = "void";
    }
}
