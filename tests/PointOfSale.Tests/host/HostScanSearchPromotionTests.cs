using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS Express's selling screen, its cart beside the product list.
        static string ExpressScreenAfter(params (string, int)[] more)
        {
            var steps = Login("tap Demo Owner|tap CloseButton");
            steps.AddRange(more);
            steps.Add(("show\nquit\n", 0));
            string screens = Run("express", steps.ToArray()).Replace("\r", "");
            return screens.Substring(screens.LastIndexOf("== "));
        }

        // The scan button opens the scanner screen; the seed's Iced Coffee code held to its camera puts Iced Coffee in the
        // cart, which the selling screen shows after Back.
        [Fact]
        public void AScannedCodePutsItsProductInTheCart()
        {
            WithCloud(() =>
            {
                string screen = ExpressScreenAfter(("tap ScanButton\n", 4), ("scan 8990000000011\n", 3), ("back\n", 3));

                Assert.Contains("row: Iced Coffee\n", screen.Substring(screen.IndexOf("[CartFragment]")));
            });
        }
    }
}
