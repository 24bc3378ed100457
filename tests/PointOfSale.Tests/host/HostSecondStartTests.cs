using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // The signed-in account and the clocked-in user stay in the app's local data: a second start of POS Express on it
        // asks for no login and no user, and goes to its selling screen.
        [Fact]
        public void ASecondStartGoesOnClockedIn()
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
                    string data = Directory.CreateTempSubdirectory("host-data-").FullName;
                    Run("express", data, ("type UsernameTextField owner@demo.example\ntype PasswordTextField demo1234\ntap LoginButton\n", 20),
                        ("tap Demo Owner\n", 5), ("tap CloseButton\n", 5), ("tap Skip\ntap Yes\n", 5), ("quit\n", 0));
                    string screens = Run("express", data, ("", 25), ("show\nquit\n", 0));

                    Assert.DoesNotContain("== HomeActivity", screens);
                    Assert.DoesNotContain("== ChangeUserActivity", screens);
                    Assert.Equal("== MainDrawerActivity", screens.Substring(screens.LastIndexOf("== ")).Split('\n')[0].Trim());
                }
                finally
                {
                    server.Kill();
                }
            }
        }
    }
}
