using System;
using Intersoft.Fensalix.Services.Social;
using Xunit;

namespace PointOfSale.Tests
{
    public class SocialNetworkServiceTests
    {
        [Fact]
        public void UnregisteredNetworkIsRefusedByName()
        {
            var service = new SocialNetworkService();

            var ex = Assert.Throws<InvalidOperationException>(() => service.GetSocialNetwork("NoSuchNetwork"));
            Assert.Contains("'NoSuchNetwork'", ex.Message);
        }
    }
}
