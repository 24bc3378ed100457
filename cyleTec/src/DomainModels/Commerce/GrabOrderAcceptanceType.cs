/*
 * Order acceptance modes in upper case, "AUTO" and "MANUAL", unlike the lower-case keys elsewhere.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct GrabOrderAcceptanceType
    {
        public const string AUTO = "AUTO";
        public const string MANUAL = "MANUAL";
    }
}
