using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace PointOfSale.Tests
{
    public class HostStartTests
    {
        // The host runs in its own process, as `dotnet run --project host` does: the app's start fills process-wide state.
        static string Run(string app, string commands)
        {
            var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "PointOfSale.Host.dll") + "\" " + app)
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            using (var process = Process.Start(start))
            {
                process.StandardInput.Write(commands);
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit(60000);
                return output;
            }
        }

        // POS Express and F&B through their launchers, the reporting app through the framework's StartActivity.
        [Theory]
        [InlineData("express", "== HomeActivity")]
        [InlineData("fnb", "== HomeActivity")]
        [InlineData("reporting", "== HomeActivityTablet")]
        public void AppStartsToItsLoginScreen(string app, string firstScreen)
        {
            string screen = Run(app, "quit\n");

            Assert.StartsWith(firstScreen, screen);
            Assert.Contains("LoginButton", screen);
            Assert.Contains("UsernameTextField", screen);
        }
    }
}
