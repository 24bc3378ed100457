using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // Two orders paid in cash on POS Express (2 Iced Coffee + Butter Croissant: 74,800; Mineral Water + Iced Coffee:
        // 35,500), one a start (Run reads the host's screens only at its end), reach the cloud; the owner's sales report
        // on the reporting app totals them.
        [Fact]
        public void TheSalesReportTotalsTheOrdersThatPosExpressCompleted()
        {
            WithCloud(() =>
            {
                string data = Directory.CreateTempSubdirectory("host-data-").FullName;
                foreach (var (start, products) in new[] { (Login("tap Demo Owner|tap CloseButton"), "Iced Coffee|Iced Coffee|Butter Croissant"),
                    (new List<(string, int)> { ("", 25) }, "Mineral Water|Iced Coffee") })
                {
                    foreach (string product in products.Split('|'))
                        start.Add(("tap " + product + "\n", 2));
                    start.Add(("tap SubmitButton\n", 4));
                    start.Add(("tap Cash\n", 3));
                    start.Add(("type Amount 100000\ntap PositiveButton\n", 3));
                    start.Add(("tap CompleteOrderButton\n", 10));
                    start.Add(("quit\n", 0));
                    Run("express", data, start.ToArray());
                }

                var report = Login("tap Reports|tap Sales Report");
                report.Add(("", 5));
                report.Add(("show\nquit\n", 0));
                string screen = Run("reporting", report.ToArray());
                screen = screen.Substring(screen.LastIndexOf("== ")).Replace("\r", "");

                Assert.Contains("OrderValueLabel (TextView): 2\n", screen);
                Assert.Contains("TotalSalesValueLabel (TextView): Rp 110.300\n", screen);
            });
        }
    }
}
