/*
 * Customer kinds, stored as the lower-case keys "guest" and "standard".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct CustomerType
    {
        public const string Guest = "guest";
        public const string Standard = "standard";
    }
}
