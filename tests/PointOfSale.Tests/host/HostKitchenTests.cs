using System.Threading.Tasks;
using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS F&B pairs with the kitchen app started beside it (Settings > Hardware > Kitchen Display, at 127.0.0.1), opens
        // a table for two and sends two products to the kitchen: the kitchen app lists them, each on a card with its table,
        // the order's reference, quantity and modifier. A swipe undone at once (the swiped card's UndoButton) keeps its line listed.
        [Fact]
        public void AnOrderSentToTheKitchenIsListedByThePairedKitchenApp()
        {
            WithCloud(() =>
            {
                var kitchenSteps = Login("");
                kitchenSteps.Add(("", 150));
                kitchenSteps.Add(("show\nswipe Iced Coffee left\ntap UndoButton\n", 5));
                kitchenSteps.Add(("show\nquit\n", 0));
                Task<string> kitchen = Task.Run(() => Run("kitchen", kitchenSteps.ToArray()));

                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[]
                {
                    ("tap Settings\n", 5), ("tap Hardware\n", 4), ("tap AddHardwareButton\n", 4), ("tap Kitchen Display\n", 5),
                    ("tap AddCustomHardwareButton\n", 5), ("type Name Kitchen\ntype HardwareAddress 127.0.0.1\ntap Save\n", 20),
                    ("tap Checkout\n", 5), ("tap TablesButton\n", 5), ("tap T1\n", 10),
                    ("type Quantity 2\n", 1), ("tap ContinueToCheckOut\n", 1), ("tap PositiveButton\n", 6), ("tap Iced Coffee\n", 3),
                    ("tap Iced Coffee\n", 3), ("tap Hot Chocolate\n", 3), ("tap Whipped Cream\ntap OkButton\n", 3), ("tap cart_cont_submit_layout\n", 10), ("quit\n", 0),
                });
                Run("fnb", steps.ToArray());
                string output = kitchen.Result.Replace("\r", "");
                string screen = output.Substring(output.LastIndexOf("[KitchenDisplayFragment]"));

                Assert.Contains("TableNameLabel (TextView): T1 - \n  OrderReferenceLabel (TextView): 1-1", output);
                Assert.Contains("QuantityLabel (TextView): 2\n  NameLabel (TextView): Iced Coffee", output);
                Assert.Contains("QuantityLabel (TextView): 1\n  NameLabel (TextView): Hot Chocolate", output);
                Assert.Contains("ModifierLabel (TextView): 1 Whipped Cream", output);
                Assert.Contains("~ Action Canceled", output);
                Assert.Contains("row: Iced Coffee", screen);
            });
        }
    }
}
