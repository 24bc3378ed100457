using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS F&B with a receipt printer on 127.0.0.1:9100: T1's open order (47,300 for two guests), split evenly by pax,
        // prints two bills of 23,650, and Print Bill from the table layout prints the whole; a bill is no receipt
        // reprint, so no print asks the user to try again.
        [Fact]
        public void AnOpenTableOrdersBillsPrintWholeAndSplitEvenlyByPax()
        {
            string bills = WithPrinter(() => WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton|tap Settings|tap Hardware|tap AddHardwareButton|tap Printer|tap AddCustomHardwareButton"
                    + "|type Name Receipt|type IpAddress 127.0.0.1|type Port 9100|tap PrinterTypeCommand|tap Receipt|tap Save|tap Checkout|tap TablesButton");
                steps.AddRange(new[]
                {
                    ("tap T1\n", 8), ("type Quantity 2\ntap ContinueToCheckOut\n", 2), ("tap PositiveButton\n", 6), ("tap Iced Coffee\n", 3),
                    ("tap Butter Croissant\n", 3), ("tap cart_cont_submit_layout\n", 10), ("tap MoreButton\n", 4), ("tap Split Bill\n", 4),
                    ("tap Even Split by Pax\n", 4), ("tap Yes\n", 10), ("tap TablesButton\n", 5), ("tap T1 - 00:00\n", 5),
                    ("tap PrintBillButton\n", 10), ("show\nquit\n", 0),
                });
                string screen = Run("fnb", steps.ToArray());

                Assert.DoesNotContain("Saving in progress", screen);
            }));

            Assert.Equal(2, bills.Split("Total                     23.650").Length - 1);
            Assert.Contains("Total                     47.300", bills);
        }
    }
}
