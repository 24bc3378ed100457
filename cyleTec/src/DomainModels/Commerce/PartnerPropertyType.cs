/*
 * Partner property kind with one value, "loyalty".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PartnerPropertyType
    {
        public const string Loyalty = "loyalty";
   
    }
}
