using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS Express with a receipt printer on 127.0.0.1:9100 (a listener here): Make Adjustment > Remove 150,000 from the
        // seed's 100,000 float is held to the float by the currency editor, and Register Shift's print sends the shift's
        // report (the float, the seed's 47,300 cash sale, the cash taken out) as the ESC/POS bytes of 021's printer service.
        [Fact]
        public void TheShiftReportPrintsTheFloatTheCashSalesAndTheCashTakenOutHeldToTheFloat()
        {
            string report = WithPrinter(() => WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton|tap Settings|tap Hardware|tap AddHardwareButton|tap Printer|tap AddCustomHardwareButton"
                    + "|type Name Receipt|type IpAddress 127.0.0.1|type Port 9100|tap PrinterTypeCommand|tap Receipt|tap Save|tap Register Shift"
                    + "|tap MakeAdjustmentButton|tap Remove|type Amount 150000|tap PositiveButton|tap PrintButton");
                steps.Add(("", 10));
                steps.Add(("show\nquit\n", 0));
                string screen = Run("express", steps.ToArray());

                Assert.Contains("FloatAmountLabel (TextView): Rp 0\n", screen.Substring(screen.LastIndexOf("== ")).Replace("\r", ""));
            }));
            // Each row fills the 32 columns of the printer's paper.
            foreach (var (left, right) in new[] { ("Cash", "47.300"), ("Open", "100.000"), ("  Remove", "-100.000"), ("Expected", "0") })
                Assert.Contains(left + right.PadLeft(32 - left.Length), report);
        }

        // The seed's online order WEB-1001 (dated 2026-01-03), accepted and completed through Online Orders, is closed by the
        // cloud when it completes, so POS Express's Order List (the last fourteen days by closing date) lists it.
        [Fact]
        public void ACompletedOnlineOrderIsListedInTheOrderList()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Demo Owner|tap CloseButton|tap OnlineOrderButton|tap AcceptButton|tap ReadyButton|tap CompleteButton|tap Yes|back|tap Order List");
                steps.Add(("show\nquit\n", 0));
                string screen = Run("express", steps.ToArray());
                screen = screen.Substring(screen.LastIndexOf("== ")).Replace("\r", "");

                Assert.Contains("AmountLabel (TextView): Rp 47.300\n  OrderNumberLabel (TextView): WEB-1001\n", screen);
            });
        }
    }
}
