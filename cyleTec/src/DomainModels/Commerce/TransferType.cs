/*
 * Transfer type keys whose values don't follow the member names: TransferIn and TransferOut are in
 * and out, and StockOpname is opname.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct TransferType
    {
        public const string Cooked = "cooked";
        public const string Wasted = "wasted";
        public const string TransferIn = "in";
        public const string TransferOut = "out";
        public const string Adjustment = "adjustment";
        public const string StockOpname = "opname";
        public const string Production = "production";
    }
}
