/*
 * Reward mode keys; Product and Point are the only two defined.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct RewardMode
    {
        public const string Product = "product";
        public const string Point = "point";
    }
}
