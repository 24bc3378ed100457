/*
 * Price scopes: by outlet or by channel.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct PriceType
    {
        public const string Outlet = "outlet";
        public const string Channel = "channel";
    }
}
