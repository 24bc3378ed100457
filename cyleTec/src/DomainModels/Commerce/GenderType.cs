/*
 * Gender codes, stored as the single upper-case letters "M" and "F".
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct GenderType
    {
        public const string Male = "M";
        public const string Female = "F";
    }
}
