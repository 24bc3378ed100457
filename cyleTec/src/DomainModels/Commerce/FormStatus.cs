/*
 * Visibility of form fields: hidden, optional or required; PrimaryFormStatus has the same values
 * without the optional one.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct FormStatus
    {
        public const string Hidden = "hidden";
        public const string Optional = "optional";
        public const string Required = "required";
    }
}
