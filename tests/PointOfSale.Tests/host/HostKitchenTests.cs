using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // POS F&B pairs with the kitchen app started beside it (Settings > Hardware > Kitchen Display, at 127.0.0.1), opens
        // a table for two and sends two products to the kitchen: the kitchen app lists them.
        [Fact]
        public void AnOrderSentToTheKitchenIsListedByThePairedKitchenApp()
        {
            WithCloud(() =>
            {
                var kitchenSteps = Login("");
                kitchenSteps.Add(("", 150));
                kitchenSteps.Add(("show\nquit\n", 0));
                Task<string> kitchen = Task.Run(() => RunReading("kitchen", kitchenSteps.ToArray()));

                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.AddRange(new[]
                {
                    ("tap Settings\n", 5), ("tap Hardware\n", 4), ("tap AddHardwareButton\n", 4), ("tap Kitchen Display\n", 5),
                    ("tap AddCustomHardwareButton\n", 5), ("type Name Kitchen\ntype HardwareAddress 127.0.0.1\ntap Save\n", 20),
                    ("tap Checkout\n", 5), ("tap TablesButton\n", 5), ("tap T1\n", 10),
                    ("type Quantity 2\n", 1), ("tap ContinueToCheckOut\n", 1), ("tap PositiveButton\n", 6),
                    ("tap Iced Coffee\n", 3), ("tap Butter Croissant\n", 3), ("tap cart_cont_submit_layout\n", 10), ("quit\n", 0),
                });
                RunReading("fnb", steps.ToArray());
                string screen = kitchen.Result;
                screen = screen.Substring(screen.LastIndexOf("[KitchenDisplayFragment]"));

                Assert.Contains("row: Iced Coffee", screen);
                Assert.Contains("row: Butter Croissant", screen);
            });
        }

        // As Run, reading the screens while the steps run: a long session's screens fill the output pipe (64 KB), which
        // stops the host until it is read.
        static string RunReading(string app, params (string Commands, int SecondsAfter)[] steps)
        {
            var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "PointOfSale.Host.dll") + "\" " + app)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            start.Environment["XDG_DATA_HOME"] = Directory.CreateTempSubdirectory("host-data-").FullName;
            var output = new StringBuilder();
            using (var process = Process.Start(start))
            {
                process.OutputDataReceived += (o, e) => { lock (output) output.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                foreach (var step in steps)
                {
                    process.StandardInput.Write(step.Commands);
                    process.StandardInput.Flush();
                    System.Threading.Thread.Sleep(step.SecondsAfter * 1000);
                }
                process.StandardInput.Close();
                process.WaitForExit(60000);
                lock (output) return output.ToString();
            }
        }
    }
}
