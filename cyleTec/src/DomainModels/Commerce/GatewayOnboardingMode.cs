/*
 * Level at which a payment gateway is onboarded: the store, an outlet or a register.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct GatewayOnboardingMode
    {
        public const string Store = "store";
        public const string Outlet = "outlet";
        public const string Register = "register";
    }
}
