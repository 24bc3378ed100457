/*
 * Storefront access keys: public, password_protected or disabled.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StoreFrontPref
    {
		public const string Public = "public";
		public const string PasswordProtected = "password_protected";
		public const string Disabled = "disabled";
    }
}
