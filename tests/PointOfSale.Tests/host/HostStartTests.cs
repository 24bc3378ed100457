using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace PointOfSale.Tests
{
    // Each host test starts its cloud stand-in on the port that host/hosts names: they run one at a time.
    [CollectionDefinition("host", DisableParallelization = true)]
    public class HostCollection
    {
    }

    [Collection("host")]
    public partial class HostStartTests
    {
        // The host runs in its own process, as `dotnet run --project host` does: the app's start fills process-wide state.
        // Its local data goes to a folder of its own; later commands wait until the earlier ones have run in the background.
        internal static string Run(string app, params (string Commands, int SecondsAfter)[] steps) => Run(app, Directory.CreateTempSubdirectory("host-data-").FullName, steps);

        internal static string Run(string app, string dataHome, params (string Commands, int SecondsAfter)[] steps)
        {
            var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "PointOfSale.Host.dll") + "\" " + app)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            start.Environment["XDG_DATA_HOME"] = dataHome;
            using (var process = Process.Start(start))
            {
                // The screens are read as they come, so that a long session doesn't fill the pipe and stall the host.
                var output = process.StandardOutput.ReadToEndAsync();
                foreach (var step in steps)
                {
                    process.StandardInput.Write(step.Commands);
                    process.StandardInput.Flush();
                    System.Threading.Thread.Sleep(step.SecondsAfter * 1000);
                }
                process.StandardInput.Close();
                process.WaitForExit(60000);
                return output.Result;
            }
        }

        // POS Express and F&B through their launchers, the reporting app through the framework's StartActivity.
        [Theory]
        [InlineData("express", "== HomeActivity")]
        [InlineData("fnb", "== HomeActivity")]
        [InlineData("reporting", "== HomeActivityTablet")]
        [InlineData("kitchen", "== HomeActivity")]
        public void AppStartsToItsLoginScreen(string app, string firstScreen)
        {
            string screen = Run(app, ("quit\n", 0));

            Assert.StartsWith(firstScreen, screen);
            Assert.Contains("LoginButton", screen);
            Assert.Contains("UsernameTextField", screen);
        }

        // The cloud stand-in on the port that host/hosts names, with a data folder of its own, while the work runs.
        internal static void WithCloud(Action work)
        {
            var cloud = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "CloudServer.dll") + "\" --urls http://127.0.0.1:5080 --data \""
                + Directory.CreateTempSubdirectory("cloud-data-").FullName + "\"")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            using (var server = Process.Start(cloud))
            {
                try
                {
                    while (!server.StandardOutput.ReadLine().Contains("Now listening"))
                    {
                    }
                    work();
                }
                finally
                {
                    server.Kill();
                }
            }
        }

        // A receipt printer on 127.0.0.1:9100 (a listener here) while the work runs: what the app printed, as ASCII.
        internal static string WithPrinter(Action work)
        {
            var listener = new TcpListener(IPAddress.Loopback, 9100);
            listener.Start();
            var printed = new StringBuilder();
            Task.Run(async () =>
            {
                while (true)
                    using (var client = await listener.AcceptTcpClientAsync())
                    {
                        var bytes = new MemoryStream();
                        await client.GetStream().CopyToAsync(bytes);
                        lock (printed)
                            printed.Append(Encoding.ASCII.GetString(bytes.ToArray()));
                    }
            });
            try
            {
                work();
            }
            finally
            {
                listener.Stop();
            }
            lock (printed)
                return printed.ToString();
        }

        // The seed's login, then the picks that the app asks for, a few seconds each.
        internal static List<(string, int)> Login(string picks)
        {
            var steps = new List<(string, int)> { ("type UsernameTextField owner@demo.example\ntype PasswordTextField demo1234\ntap LoginButton\n", 20) };
            foreach (string pick in picks.Split('|', StringSplitOptions.RemoveEmptyEntries))
                steps.Add((pick + "\n", 5));
            return steps;
        }

        // The seed's login through typed commands: the cloud stand-in answers on the port host/hosts names. The POS apps
        // then ask who sells: the seed's user is picked and the picker closed. The main screen shows its drawer's menu
        // beside the centre: the rows its navigation view model lists (the host names a row by its item's title).
        [Theory]
        [InlineData("reporting", "", "== MainDrawerActivityTablet", "Dashboard|Notifications|Orders|Reports|Settings|Log Out")]
        [InlineData("kitchen", "", "== MainDrawerActivity", "Kitchen Display|Settings|Log Out")]
        [InlineData("fnb", "tap Demo Owner|tap CloseButton", "== MainDrawerActivity", "Checkout|Order List|Settings|Log Out")]
        [InlineData("express", "tap Demo Owner|tap CloseButton", "== MainDrawerActivity", "Checkout|Order List|Settings|Log Out")]
        public void AppLogsInWithTheSeedToItsMainScreenAndMenu(string app, string picks, string mainScreen, string rows)
        {
            WithCloud(() =>
            {
                var steps = Login(picks);
                steps.Add(("show\nquit\n", 0));
                string screen = Run(app, steps.ToArray());
                screen = screen.Substring(screen.LastIndexOf("== ")).Replace("\r", "");

                Assert.Equal(mainScreen, screen.Split('\n')[0].Trim());
                foreach (string row in rows.Split('|'))
                    Assert.Contains("row: " + row + "\n", screen);
            });
        }
    }
}
