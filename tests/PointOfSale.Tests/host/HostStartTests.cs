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

        [Fact]
        public void ExpressStartsThroughItsLauncherToTheLoginScreen()
        {
            string screen = Run("express", "quit\n");

            Assert.StartsWith("== HomeActivity", screen);
            Assert.Contains("LoginButton", screen);
            Assert.Contains("UsernameTextField", screen);
        }
    }
}
