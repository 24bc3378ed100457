using Xunit;

namespace PointOfSale.Tests
{
    public partial class HostStartTests
    {
        // The kitchen app's menu rows open the screens it shows from POS Express: Settings (General, with the kitchen
        // display's own settings, and About) and Change User (the picker over the store's users).
        [Fact]
        public void KitchenMenusSettingsAndChangeUserOpenTheirScreens()
        {
            WithCloud(() =>
            {
                var steps = Login("");
                steps.AddRange(new[] { ("tap Settings\n", 5), ("show\n", 0), ("tap Change User\n", 5), ("show\nquit\n", 0) });
                string screen = Run("kitchen", steps.ToArray()).Replace("\r", "");
                string users = screen.Substring(screen.LastIndexOf("== "));
                Assert.StartsWith("== ChangeUserActivity", users);
                string settings = screen.Substring(0, screen.IndexOf("== ChangeUserActivity"));
                settings = settings.Substring(settings.LastIndexOf("== "));

                Assert.Contains("[SettingsListFragment]", settings);
                Assert.Contains("row: About\n", settings);
                Assert.Contains("KitchenWarningTime (TextView): 10 Minutes", settings);
                Assert.Contains("TextLabel (TextView): Select User", users);
                Assert.Contains("row: Sari Cashier\n", users);
            });
        }
    }
}
