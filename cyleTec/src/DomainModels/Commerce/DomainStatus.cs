/*
 * Custom domain states: active, or setup still required.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct DomainStatus
    {
        public const string Active = "active";
        public const string SetupRequired = "setup_required";
    }
}
