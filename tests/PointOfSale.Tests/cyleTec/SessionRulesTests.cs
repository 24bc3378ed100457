using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ModelServices;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// Rules of the app view model's session and sync members (AppViewModel.Session): who may grant an elevation,
    /// when a login clears the data of the store the device held, and how failed transfers wait for a retry.
    /// They share the app container with the other 035 tests, so they run in that collection.
    /// </summary>
    [Collection("035 app container")]
    public class SessionRulesTests : IDisposable
    {
        /// <summary>The databases of one test in their own folder.</summary>
        private class TempSQLiteService : SQLiteService
        {
            public readonly string Folder = Path.Combine(Path.GetTempPath(), "session-rules-" + Guid.NewGuid());

            public TempSQLiteService()
            {
                Directory.CreateDirectory(Folder);
            }

            public override ISQLiteAsyncConnection OpenConnection(string databaseName)
            {
                return new SQLiteEntityConnection(Path.Combine(Folder, databaseName));
            }

            public override ISQLiteAsyncConnection OpenDefaultConnection()
            {
                return OpenConnection("main.db3");
            }
        }

        private readonly CommerceAppSettings _settings;

        public SessionRulesTests()
        {
            _settings = new CommerceAppSettings();
            _settings.AppKind = "retail_pos";
            _settings.GeneralSettings = new GeneralSetting();
            Container.Current.RegisterInstance(_settings);
        }

        public void Dispose()
        {
            if (ServiceProvider.GetService<ISQLiteService>() is TempSQLiteService)
            {
                ServiceProvider.RemoveService<ISQLiteService>();
            }
        }

        [Fact]
        public async Task ElevationIsGrantedOnlyByAUserWhoIsNotLimited()
        {
            var app = new AppViewModel { DontClockIn = true };
            var cashier = new User { UserId = Guid.NewGuid(), Roles = "pos_limited", IsActive = true };
            var supervisor = new User { UserId = Guid.NewGuid(), Roles = "pos_full", IsActive = true };
            await app.ChangeUser(cashier);

            app.WaitingUserElevation = true;
            await app.ChangeUser(new User { UserId = Guid.NewGuid(), Roles = "pos_limited", IsActive = true });
            Assert.False(app.IsElevationSuccess);

            await app.ChangeUser(supervisor);
            Assert.True(app.IsElevationSuccess);
            // The supervisor grants the elevation without taking the register.
            Assert.Same(cashier, app.ActiveUser);

            app.WaitingUserElevation = false;
            Assert.True(await new AppViewModel { ActiveUser = supervisor }.OpenElevation("Void Order"));
        }

        [Fact]
        public async Task ASettingsLoadThatFailsDoesNotStopTheNextOne()
        {
            // Signed in to no outlet yet, so the load fails; the next load runs again rather than returning at once.
            ServiceProvider.AddService<IAccountService>(new WebApiAccountService());
            var app = new AppViewModel();
            await Assert.ThrowsAsync<Exception>(() => app.LoadSettings());
            await Assert.ThrowsAsync<Exception>(() => app.LoadSettings());
        }

        [Fact]
        public async Task LoginToAnotherStoreClearsTheDataOfTheStoreHeld()
        {
            var sqlite = new TempSQLiteService();
            ServiceProvider.AddService<ISQLiteService>(sqlite);
            var connection = sqlite.OpenDefaultConnection();
            await connection.ExecuteAsync("CREATE TABLE IF NOT EXISTS Held (Id INTEGER)");
            await connection.ExecuteAsync("INSERT INTO Held (Id) VALUES (?)", 1);

            var heldStore = Guid.NewGuid();
            var generalSettings = new GeneralSetting { LoginInfo = new LoginInfo { StoreId = heldStore } };
            var app = new AppViewModel();

            _settings.Users = new List<User> { new User { UserId = Guid.NewGuid() } };
            await app.ClearDataFromPreviousStore(StoreAccount(heldStore), generalSettings, false);
            Assert.NotNull(_settings.Users);
            Assert.Equal(1, await connection.ExecuteScalarAsync<int>("SELECT COUNT(*) FROM Held"));

            await app.ClearDataFromPreviousStore(StoreAccount(Guid.NewGuid()), generalSettings, false);
            Assert.Null(_settings.Users);
            Assert.Equal(0, await connection.ExecuteScalarAsync<int>("SELECT COUNT(*) FROM Held"));
        }

        private static Account StoreAccount(Guid storeId)
        {
            return new Account("owner", "cyleTec", new Dictionary<string, object> { { "StoreId", storeId.ToString() } });
        }

        [Fact]
        public async Task AFailedTransferWaitsOnceInTheListOfItsKind()
        {
            ServiceProvider.AddService<ISQLiteService>(new TempSQLiteService());
            Container.Current.RegisterInstance<ITaskNotificationRepository>(new TaskNotificationRepository(new EntityContainer()));
            var app = new AppViewModel();

            await app.CreateFailedSyncData("{\"order\":1}", "Failed transfer to Point of Order", "poo-front.local", "POO (poo-front.local)", "poo", "SendOrder");
            await app.CreateFailedSyncData("{\"order\":1}", "Failed transfer to Point of Order", "poo-front.local", "POO (poo-front.local)", "poo", "SendOrder");
            await app.CreateFailedSyncData("{\"order\":2}", "Failed update of online order", "cloud", "Cloud", "cloud", "OnlineOrder");

            var peripheralTasks = await app.LoadSyncNotification(1);
            var onlineOrderTasks = await app.LoadSyncNotification(0);
            Assert.Single(peripheralTasks);
            Assert.Equal("poo-front.local", peripheralTasks[0].Destination);
            Assert.Single(onlineOrderTasks);
            Assert.Equal("OnlineOrder", onlineOrderTasks[0].Type);
        }

        [Fact]
        public async Task ADamagedDatabaseIsCorrupt()
        {
            var healthy = new TempSQLiteService();
            ServiceProvider.AddService<ISQLiteService>(healthy);
            await healthy.OpenDefaultConnection().ExecuteAsync("CREATE TABLE IF NOT EXISTS Held (Id INTEGER)");
            Assert.False(await new AppViewModel().CheckCorrupt(false));

            var damaged = new TempSQLiteService();
            File.WriteAllBytes(Path.Combine(damaged.Folder, "main.db3"), Enumerable.Range(0, 4096).Select(i => (byte)(i * 7)).ToArray());
            ServiceProvider.AddService<ISQLiteService>(damaged);
            Assert.True(await new AppViewModel().CheckCorrupt(false));
        }
    }
}
