using cyleTec.Converters;
using cyleTec.DomainModels.Commerce;
using Xunit;

namespace PointOfSale.Tests
{
    public class CurrencyFormatConverterTests
    {
        [Fact]
        public void PrintsRupiahWithIndonesianGroupingAndTheSignBeforeTheSymbol()
        {
            CurrencyFormatConverter.CurrencyFormatModel = new CurrencyFormatModel("Rp", "#,0");
            try
            {
                string text = new CurrencyFormatConverter().Convert(-15000m, false, true);

                Assert.Equal("-Rp 15.000", text);
            }
            finally
            {
                CurrencyFormatConverter.CurrencyFormatModel = null;
            }
        }

        [Fact]
        public void TheOptionalDecimalsFormatDropsTrailingZerosAndRoundsToThreeDecimals()
        {
            CurrencyFormatConverter.CurrencyFormatModel = new CurrencyFormatModel("$", "0.###");
            try
            {
                var converter = new CurrencyFormatConverter();

                Assert.Equal("$12.5", converter.Convert(12.50m, false, true));
                Assert.Equal("$1.235", converter.Convert(1.23456m, false, true));
            }
            finally
            {
                CurrencyFormatConverter.CurrencyFormatModel = null;
            }
        }
    }
}
