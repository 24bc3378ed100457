using cyleTec.DomainModels.Commerce;
using Xunit;

namespace PointOfSale.Tests
{
    public class ModelWriteBackTests
    {
        [Fact]
        public void ShortUpdate_WritesMetaFieldsModelIntoMetaFields_AndAPropertiesModelIntoProperties()
        {
            var line = new OrderDetail();
            line.MetaFieldsModel.Table = "Table 9";
            line.OrderDetailPropertiesModel.BundleProductName = "Paket Hemat";

            line.MetaFieldsModel.Update(line);
            line.OrderDetailPropertiesModel.Update(line);

            Assert.Contains("Table 9", line.MetaFields);
            Assert.DoesNotContain("Paket Hemat", line.MetaFields);
            Assert.Contains("Paket Hemat", line.Properties);
        }
    }
}
