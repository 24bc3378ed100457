/*
 * Visibility of primary form fields, hidden or required, without FormStatus's optional state.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PrimaryFormStatus
    {
        public const string Hidden = "hidden";
        public const string Required = "required";
    }
}
