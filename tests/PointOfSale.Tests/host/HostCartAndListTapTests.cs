using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS Express: a saved cart picked in Retrieve Cart comes back, a tap on a cart line opens its quantity, and Clear
        // empties the cart with its footer.
        [Fact]
        public void ASavedCartComesBackItsLineOpensItsQuantityAndClearEmptiesTheFooter()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[]
                {
                    ("tap Iced Coffee\ntap Iced Coffee\ntap Butter Croissant\n", 4), ("tap SaveCartButton\n", 5), ("tap RetreiveCartButton\n", 6),
                    ("tap Order\n", 3), ("tap PositiveButton\n", 6), ("show\n", 1), ("tap cart_cell_header\n", 5), ("tap CancelButton\n", 4),
                    ("tap ClearButton\n", 4), ("show\nquit\n", 0),
                });
                string screens = Run("express", steps.ToArray()).Replace("\r", "");
                string last = screens.Substring(screens.LastIndexOf("== "));

                Assert.Contains("TotalLabel (TextView): Rp 74.800\n", screens.Substring(screens.LastIndexOf("[SavedCartFragment]")));
                Assert.Contains("[QuantityFragment]", screens);
                Assert.Contains("TitleText (TextView): Iced Coffee\n", screens);
                Assert.DoesNotContain("cart_cell_header", last);
                Assert.Contains("(TextView): Subtotal\n  - (TextView): Rp 0\n", last);
            });
        }

        // POS Express's cyleTec Pay: Submit asks for a method until one is tapped; with GO-PAY it goes on to GO-PAY's charge.
        [Fact]
        public void CyleTecPayTakesTheTappedMethod()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[]
                {
                    ("tap cyleTec Pay\n", 5), ("tap Button5\ntap Button2\ntap Button000\n", 2), ("tap SubmitButton\n", 3), ("tap GO-PAY\n", 3),
                    ("tap SubmitButton\n", 8), ("show\nquit\n", 0),
                });
                string screens = Run("express", steps.ToArray()).Replace("\r", "");
                string last = screens.Substring(screens.LastIndexOf("== "));

                Assert.Contains("~ Choose Payment", screens);
                Assert.Contains("[PosGopayDialogFragment]", last);
                Assert.Contains("TOTAL : Rp 52.000", last);
                Assert.Contains("webView (WebView): gopay://pay/", last);
            });
        }

        // POS F&B: Hot Chocolate's modifier list takes Whipped Cream, and the table's line carries it.
        [Fact]
        public void HotChocolateTakesWhippedCreamFromItsModifierList()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[]
                {
                    ("tap TablesButton\n", 5), ("tap T1\n", 10), ("type Quantity 2\ntap ContinueToCheckOut\n", 1), ("tap PositiveButton\n", 6),
                    ("tap Hot Chocolate\n", 4), ("tap Whipped Cream\n", 3), ("tap OkButton\n", 5), ("show\nquit\n", 0),
                });
                string last = Run("fnb", steps.ToArray()).Replace("\r", "");
                last = last.Substring(last.LastIndexOf("== "));

                Assert.Contains("row: Whipped Cream\n", last.Substring(last.IndexOf("[CartFragment]")));
                Assert.Contains("(TextView): Subtotal\n  - (TextView): Rp 32.000\n", last);
            });
        }

        // POS Express's Manage Cards opens the NFC card screen, which reads a gift card held to the device's reader.
        [Fact]
        public void ManageCardsReadsTheCardHeldToTheReader()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[]
                {
                    ("tap Settings\n", 5), ("tap Hardware\n", 4), ("tap AddHardwareButton\n", 4), ("tap NFC Card Reader\n", 4), ("tap Nfc Card Reader\n", 5),
                    ("tap About\n", 4), ("tap Diagnosic\n", 4), ("tap Tools\n", 4), ("tap AddGiftCardCommand\n", 5), ("nfc GIFT1\n", 6),
                    ("tap PositiveButton\n", 6), ("tap Cancel\n", 4), ("tap Cancel\n", 4), ("back\n", 4), ("back\n", 4), ("tap Checkout\n", 5),
                    ("tap ManageCardButton\n", 6), ("nfc GIFT1\n", 10), ("show\nquit\n", 0),
                });
                string last = Run("express", steps.ToArray()).Replace("\r", "");
                last = last.Substring(last.LastIndexOf("== "));

                Assert.StartsWith("== ManageNfcCardActivity", last);
                Assert.Contains("CardNumberValueLabel (TextView): 5f3a0c1e00000001\n", last);
                Assert.Contains("CardAmountValueLabel (TextView): Rp 0", last);
            });
        }
    }
}
