/*
 * Which name fields are required, stored as "first" or "both".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct NameRequirementOptions
    {
        public const string FirstNameOnly = "first";
        public const string BothNameFields = "both";
    }
}
