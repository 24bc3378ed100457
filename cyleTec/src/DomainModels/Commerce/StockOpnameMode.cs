/*
 * Stock opname modes, blind or guided, as lowercase keys.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct StockOpnameMode
    {
        public const string Blind = "blind";
        public const string Guided = "guided";
    }
}
