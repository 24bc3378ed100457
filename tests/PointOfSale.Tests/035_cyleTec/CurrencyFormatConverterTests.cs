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
    }
}
