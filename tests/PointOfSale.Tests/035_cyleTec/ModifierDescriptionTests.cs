using cyleTec.DomainModels.Commerce;
using Xunit;

namespace PointOfSale.Tests
{
    public class ModifierDescriptionTests
    {
        [Fact]
        public void ConstructDescription_LeadsWithTheCountOnlyWhenMoreThanOneIsPicked()
        {
            var modifier = new Modifier { Name = "Extra Cheese", Count = 1 };
            Assert.Equal("Extra Cheese", modifier.ConstructDescription());

            modifier.Count = 3;
            Assert.Equal("3x Extra Cheese", modifier.ConstructDescription());
        }
    }
}
