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

        // The product list's search item opens a search view; "latte" leaves the Caffe Latte row only.
        [Fact]
        public void ASearchListsTheMatchingProductsOnly()
        {
            WithCloud(() =>
            {
                string screen = ExpressScreenAfter(("tap SearchButton\n", 2), ("type SearchButton latte\n", 3));
                string list = screen.Substring(0, screen.IndexOf("[CartFragment]"));

                Assert.Contains("row: Caffe Latte\n", list);
                Assert.DoesNotContain("row: Iced Coffee\n", list);
            });
        }

        // The seed's promotion (10% off orders from 100,000) takes 10,000 off 4 Iced Coffee (100,000) in the cart's Promotion
        // line.
        [Fact]
        public void TheSeedsPromotionShowsInTheCartsPromotionLine()
        {
            WithCloud(() =>
            {
                string screen = ExpressScreenAfter(("tap Iced Coffee\ntap Iced Coffee\ntap Iced Coffee\ntap Iced Coffee\n", 4));

                Assert.Contains("(TextView): Promotion\n  - (TextView): -Rp 10.000\n", screen);
            });
        }
    }
}
