using System;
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
            WithCloud(() =>
            {
                string data = Directory.CreateTempSubdirectory("host-data-").FullName;
                var steps = Login("tap Demo Owner|tap CloseButton");
                steps.Add(("quit\n", 0));
                Run("express", data, steps.ToArray());
                string screens = Run("express", data, ("", 25), ("show\nquit\n", 0));

                Assert.DoesNotContain("== HomeActivity", screens);
                Assert.DoesNotContain("== ChangeUserActivity", screens);
                Assert.Equal("== MainDrawerActivity", screens.Substring(screens.LastIndexOf("== ")).Split('\n')[0].Trim());
            });
        }
    }
}
