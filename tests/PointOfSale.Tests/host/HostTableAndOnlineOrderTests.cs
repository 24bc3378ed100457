using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS F&B opens T1 for two and sends a product; the cart's More > Change Table moves the order to T2, which the
        // table layout then shows occupied.
        [Fact]
        public void ATablesOrderMovesToAnotherTableThroughChangeTable()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[]
                {
                    ("tap TablesButton\n", 5), ("tap T1\n", 10), ("type Quantity 2\ntap ContinueToCheckOut\n", 1), ("tap PositiveButton\n", 6),
                    ("tap Iced Coffee\n", 3), ("tap cart_cont_submit_layout\n", 8), ("tap MoreButton\n", 4), ("tap Change Table\n", 6),
                    ("tap AddTargetTableCommand\n", 8), ("tap T2\n", 4), ("tap PositiveButton\n", 8), ("tap MenuButton\n", 3),
                    ("tap TablesButton\n", 6), ("show\nquit\n", 0),
                });
                string screen = Run("fnb", steps.ToArray());
                screen = screen.Substring(screen.LastIndexOf("== "));

                Assert.Contains("(AutoResizeTextView): T2 - ", screen);
                Assert.DoesNotContain("(AutoResizeTextView): T1 - ", screen);
            });
        }

        // POS Express counts the seed's waiting online order on its online order button; the order is accepted from the
        // online order list and goes on to processing.
        [Fact]
        public void AWaitingOnlineOrderIsCountedAndAcceptedFromTheOnlineOrderList()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[] { ("show\n", 1), ("tap OnlineOrderButton\n", 8), ("tap AcceptButton\n", 8), ("show\nquit\n", 0) });
                string screens = Run("express", steps.ToArray());

                Assert.Contains("OnlineOrderLabel (TextView): 1\n", screens.Replace("\r", ""));
                Assert.Contains("row: Order in Process", screens.Substring(screens.LastIndexOf("== ")));
            });
        }
    }
}
