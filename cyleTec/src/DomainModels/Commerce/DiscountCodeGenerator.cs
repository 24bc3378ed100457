/*
 * Sources for generated discount codes: the full name, the first name, or free text.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DiscountCodeGenerator
    {
        public const string FullName = "fullname";
        public const string FirstName = "firstname";
        public const string FreeText = "freetext";
    }
}
