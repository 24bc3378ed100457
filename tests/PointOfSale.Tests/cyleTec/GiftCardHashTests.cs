using cyleTec.ViewModels;
using Xunit;

namespace PointOfSale.Tests
{
    public class GiftCardHashTests
    {
        [Fact]
        public void CalculateMD5Hash_IsTheLowerCaseHexMd5OfTheText()
        {
            var viewModel = new AddGiftCardViewModel();

            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", viewModel.CalculateMD5Hash("abc"));
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", viewModel.CalculateMD5Hash(""));
        }
    }
}
