using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace PointOfSale.Tests
{
    // Its cloud stand-in takes the port that HostStartTests' take too: this class runs alone, after the others.
    [CollectionDefinition("host menu", DisableParallelization = true)]
    public class HostMenuCollection
    {
    }

    [Collection("host menu")]
    public class HostMenuTests
    {
        // After the seed login each app's main screen shows its drawer's menu beside the centre: the rows its navigation
        // view model lists (the host names a row by its item's title).
        [Theory]
        [InlineData("express", "tap Demo Owner|tap CloseButton|tap Skip|tap Yes", "Checkout|Order List|Settings|Log Out")]
        [InlineData("fnb", "tap Demo Owner|tap CloseButton", "Checkout|Order List|Settings|Log Out")]
        [InlineData("reporting", "", "Dashboard|Notifications|Orders|Reports|Settings|Log Out")]
        [InlineData("kitchen", "", "Kitchen Display|Settings|Log Out")]
        public void MainScreenShowsTheMenuRows(string app, string picks, string rows)
        {
            var cloud = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "CloudServer.dll") + "\" --urls http://127.0.0.1:5080 --data \""
                + Directory.CreateTempSubdirectory("cloud-data-").FullName + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
            using (var server = Process.Start(cloud))
            {
                try
                {
                    while (!server.StandardOutput.ReadLine().Contains("Now listening"))
                    {
                    }
                    var steps = new List<(string, int)> { ("type UsernameTextField owner@demo.example\ntype PasswordTextField demo1234\ntap LoginButton\n", 20) };
                    foreach (string pick in picks.Split('|', StringSplitOptions.RemoveEmptyEntries))
                        steps.Add((pick + "\n", 5));
                    steps.Add(("show\nquit\n", 0));
                    string screen = HostStartTests.Run(app, steps.ToArray());
                    screen = screen.Substring(screen.LastIndexOf("== "));

                    foreach (string row in rows.Split('|'))
                        Assert.Contains("row: " + row + "\n", screen.Replace("\r", ""));
                }
                finally
                {
                    server.Kill();
                }
            }
        }
    }
}
