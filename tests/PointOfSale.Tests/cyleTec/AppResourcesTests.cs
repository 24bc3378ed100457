using cyleTec.DomainModels.Commerce;
using cyleTec.Resources;
using Intersoft.Fensalix;
using Xunit;

namespace PointOfSale.Tests
{
    public class AppResourcesTests
    {
        [Fact]
        public void GatewayAndName_ReadsTheGatewayCodeAsKey_AndAddsTheCardMessageForExternalCards()
        {
            var localization = new LocalizationService();
            localization.RegisterResource(new DefaultAppResources());
            ServiceProvider.AddService<ILocalizationService>(localization);

            Assert.Equal("Credit Card (Visa)", new Transaction { Gateway = "external_credit", Message = "Visa" }.GatewayAndName);
            Assert.Equal("Cash", new Transaction { Gateway = "cash" }.GatewayAndName);
        }
    }
}
