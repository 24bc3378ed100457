using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS Express: the line editor shows the line's quantity, and the quantity edited there goes on the cart; the
        // order's note shows on the cart.
        [Fact]
        public void TheLineEditorsQuantityChangesTheCartAndTheNoteShowsOnIt()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[]
                {
                    ("tap Iced Coffee\n", 3), ("tap Iced Coffee\n", 3), ("tap cart_cell_header\n", 3), ("tap DetailButton\n", 6),
                    ("show\ntap Quantity\n", 5), ("type Amount 3\ntap PositiveButton\n", 5), ("tap OkButton\n", 5),
                    ("tap AddNoteButton\n", 5), ("type Note less ice\ntap PositiveButton\n", 5), ("show\nquit\n", 0),
                });
                string screens = Run("express", steps.ToArray()).Replace("\r", "");
                string cart = screens.Substring(screens.LastIndexOf("== "));

                Assert.Contains("Quantity (TextView): 2\n", screens);
                Assert.Contains("cart_order_number_label (TextView): 3\n", cart);
                Assert.Contains("NoteLabel (TextView): less ice\n", cart);
            });
        }

        // POS Express: a PIN changed from Settings > Users is the one Clock Out accepts; the old one is refused.
        [Fact]
        public void APinChangedFromSettingsIsTheOneClockOutAccepts()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[]
                {
                    ("tap Settings\n", 5), ("tap Users\n", 5), ("tap Demo Owner\n", 5), ("tap ChangePin\n", 5),
                    ("tap Button4\ntap Button3\ntap Button2\ntap Button1\ntap ButtonOk\n", 6), ("tap NegativeButton\n", 4),
                    ("tap Clock Out\n", 8), ("tap Yes\n", 8), ("tap Button1\ntap Button2\ntap Button3\ntap Button4\ntap ButtonOk\n", 6),
                    ("show\ntap OK\n", 3), ("tap Button4\ntap Button3\ntap Button2\ntap Button1\ntap ButtonOk\n", 8), ("show\nquit\n", 0),
                });
                string screens = Run("express", steps.ToArray());

                Assert.Contains("! Wrong PIN", screens);
                Assert.StartsWith("== ChangeUserActivity", screens.Substring(screens.LastIndexOf("== ")));
            });
        }
    }
}
