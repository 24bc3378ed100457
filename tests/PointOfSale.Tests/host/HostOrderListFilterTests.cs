using System.Text.RegularExpressions;
using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS Express: of two completed orders, one voided, Order List's Status filter "Void" lists the voided one only.
        [Fact]
        public void TheOrderListsVoidFilterListsOnlyTheVoidedOrder()
        {
            WithCloud(() =>
            {
                const string sale = "|tap SubmitButton|tap Cash|tap PositiveButton|tap startNewOrderButton|tap Order List";
                var steps = Login("tap Demo Owner|tap CloseButton|tap Iced Coffee" + sale + "|tap Order|tap VoidButton|tap PositiveButton|tap OK"
                    + "|tap Checkout|tap Butter Croissant" + sale + "|tap FilterButton|tap StatusFilterCommand|tap Void|tap PositiveButton");
                steps.Add(("show\nquit\n", 0));
                string screen = Run("express", steps.ToArray()).Replace("\r", "");
                screen = screen.Substring(screen.LastIndexOf("== "));

                // The first sale (1-1002) was voided; the second (1-1003) stays shown in the detail pane only.
                Assert.Single(Regex.Matches(screen, "row: Order\n"));
                Assert.Matches("row: Order\n(  .*\n)*?  OrderNumberLabel \\(TextView\\): 1-1002\n", screen);
            });
        }
    }
}
