using System.IO;
using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        static string LastScreen(string screens) => screens.Substring(screens.LastIndexOf("== ")).Replace("\r", "");

        // The dashboard's period tabs are views: a tap on This Week shows the week's chart (a point a day). Its filter marks
        // the periods picked; cleared, Finish answers that four are needed, and four tapped rows become the tabs.
        [Fact]
        public void TheDashboardsTabsAndFilterTakeTaps()
        {
            WithCloud(() =>
            {
                var steps = Login("");
                steps.AddRange(new[] { ("", 8), ("tap This Week\n", 3), ("tap FilterButton\n", 4), ("tap ClearButton\ntap FinishButton\n", 3),
                    ("tap OK\ntap Today\ntap Yesterday\ntap This Week\ntap Last Month\ntap FinishButton\n", 4), ("show\nquit\n", 0) });
                string screens = Run("reporting", steps.ToArray()).Replace("\r", "");

                Assert.Contains("ChartView (ChartView) [: 7 points", screens);
                Assert.Contains("(CheckedTextView) [x]: This Week\n", screens);
                Assert.Contains("! Please select 4 mode", screens);
                Assert.Contains("  - (TextView): Yesterday\n  - (TabView)\n  - (TextView): This Week\n", LastScreen(screens));
            });
        }

        // The Product Sales report saved as Yearly Products with This Year and the default switch on opens with This Year
        // after a restart.
        [Fact]
        public void ASavedReportMadeTheDefaultOpensWithItsPeriod()
        {
            WithCloud(() =>
            {
                string data = Directory.CreateTempSubdirectory("host-data-").FullName;
                var steps = Login("tap Reports|tap Product Sales Report|tap DateFilterButton|tap This Year|tap PositiveButton");
                steps.AddRange(new[] { ("tap SaveReportButton\n", 4), ("tap SaveFilterButton\n", 4), ("type NameLabel Yearly Products\ntap SetDefaultSwitch\n", 1),
                    ("tap PositiveButton\n", 4), ("quit\n", 0) });
                Run("reporting", data, steps.ToArray());
                string screens = Run("reporting", data, ("", 25), ("tap Reports\n", 5), ("tap Product Sales Report\n", 8), ("show\nquit\n", 0));

                Assert.Contains("DateFilterValueLabel (TextView): This Year\n", LastScreen(screens));
            });
        }

        // An order completed on POS Express (Iced Coffee, 25,000 and 10% tax) is the one Orders opens with: its line and
        // its footer's tax and total.
        [Fact]
        public void OrdersOpensWithTheNewestOrdersLinesAndTotals()
        {
            WithCloud(() =>
            {
                var sale = Login("tap Demo Owner|tap CloseButton");
                sale.AddRange(new[] { ("tap Iced Coffee\n", 2), ("tap SubmitButton\n", 4), ("tap Cash\n", 3), ("type Amount 100000\ntap PositiveButton\n", 3),
                    ("tap CompleteOrderButton\n", 10), ("quit\n", 0) });
                Run("express", sale.ToArray());

                var steps = Login("tap Orders");
                steps.AddRange(new[] { ("show\n", 3), ("show\nquit\n", 0) });
                string screen = LastScreen(Run("reporting", steps.ToArray()));

                Assert.Contains("  - (TextView): Iced Coffee\n", screen);
                Assert.Contains("  - (TextView): Tax (10%)\n", screen);
                Assert.Contains("  - (TextView): Rp 27.500\n", screen);
            });
        }

        // The seed's notifications show their titles: the category their source names.
        [Fact]
        public void NotificationsShowTheirTitles()
        {
            WithCloud(() =>
            {
                var steps = Login("tap Notifications");
                steps.Add(("show\nquit\n", 0));
                string screen = LastScreen(Run("reporting", steps.ToArray()));

                Assert.Contains("TextLabel (TextView): Low Stock", screen);
                Assert.Contains("TextLabel (TextView): System Account", screen);
            });
        }
    }
}
