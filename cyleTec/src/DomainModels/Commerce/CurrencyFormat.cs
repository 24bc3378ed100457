/*
 * Custom .NET numeric format strings; under the invariant culture, 1234.56 gives "1,235" with
 * Thousand, "1234.56" with Decimal, "1,234.56" with ThousandDecimal and "1234.56" with None.
 */
namespace cyleTec.DomainModels.Commerce
{
    public struct CurrencyFormat
    {
        public const string Thousand = "#,0";
        public const string Decimal = "0.00";
        public const string ThousandDecimal = "#,0.00";
        public const string None = "0.###";
    }
}
