using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS F&B seats two at T1 and sends their order; the table layout's T1 (its label reads the time since check-in)
        // holds that one order, which View Order opens and a cash payment completes; Check Out then frees T1.
        [Fact]
        public void AnOccupiedTablesOrderIsViewedPaidAndCheckedOutFromTheTableLayout()
        {
            WithCloud(() =>
            {
                var output = new StringBuilder();
                var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "PointOfSale.Host.dll") + "\" fnb")
                {
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                };
                start.Environment["XDG_DATA_HOME"] = Directory.CreateTempSubdirectory("host-data-").FullName;
                using (var host = Process.Start(start))
                {
                    host.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                    host.BeginOutputReadLine();
                    Func<string, int, string> step = (commands, seconds) =>
                    {
                        host.StandardInput.Write(commands + "\n");
                        host.StandardInput.Flush();
                        System.Threading.Thread.Sleep(seconds * 1000);
                        lock (output) { string all = output.ToString(); return all.Substring(all.LastIndexOf("== ")); }
                    };
                    foreach (var (commands, seconds) in Login("tap Demo Owner|tap CloseButton"))
                        step(commands.TrimEnd('\n'), seconds);
                    foreach (var (commands, seconds) in new[] { ("tap TablesButton", 5), ("tap T1", 10), ("type Quantity 2\ntap ContinueToCheckOut", 1),
                        ("tap PositiveButton", 6), ("tap Iced Coffee", 3), ("tap Iced Coffee", 3), ("tap Butter Croissant", 3), ("tap cart_cont_submit_layout", 10) })
                        step(commands, seconds);
                    Func<string> table = () => Regex.Match(step("tap TablesButton", 6), @"\(AutoResizeTextView\): (T1 - \d+:\d+)").Groups[1].Value;

                    Assert.Contains("[TableOccupiedFragment]", step("tap " + table(), 5));
                    step("tap ViewOrderButton", 8);
                    step("tap cart_cont_submit_layout", 8);
                    step("tap No", 8);
                    step("tap Cash", 5);
                    Assert.Contains("ChangeLabel (TextView): Rp 25.200", step("type Amount 100000\ntap PositiveButton", 8));
                    step("tap CompleteOrderButton", 10);
                    step("tap startNewOrderButton", 8);
                    Assert.Contains("[TableOccupiedFragment]", step("tap " + table(), 5));
                    step("tap CheckOutButton", 6);
                    step("tap Yes", 8);
                    string screen = step("show", 1);
                    step("quit", 0);
                    host.WaitForExit(60000);

                    Assert.Contains("(AutoResizeTextView): T1\n", screen.Replace("\r", ""));
                    Assert.DoesNotContain("T1 - ", screen);
                }
            });
        }
    }
}
