using System;
using cyleTec.DomainModels.Models;
using Xunit;

namespace PointOfSale.Tests
{
    public class GiftCardAddOnTests
    {
        /// <summary>
        /// The NFC gift card add-on's settings come from its Properties: Settings > Tools > Add Gift Card needs the outlet
        /// listed, a gift card pays part of an order only with layaway allowed, and it may spend down to the minimum balance
        /// (unparsed settings fall back to no outlets and a minimum of 10,000).
        /// </summary>
        [Fact]
        public void NfcGiftCardAddOn_ReadsItsOutletsLayawayAndMinimumFromProperties()
        {
            Guid outlet = Guid.NewGuid();
            var app = new AppDataModel { AppId = "nfc_giftcard", IsActive = true, Properties = "{\"UseOnlineMode\":true,\"AllowNfcLayaway\":true,\"MinimumBalanceInCard\":0,\"Outlets\":[\"" + outlet + "\"]}" };

            var settings = Assert.IsType<NfcStoreAppModel>(app.AppDataPropertiesModel);
            Assert.Equal(new[] { outlet }, settings.Outlets);
            Assert.True(settings.AllowNfcLayaway);
            Assert.True(settings.UseOnlineMode);
            Assert.Equal(0m, settings.MinimumBalanceInCard);
        }
    }
}
