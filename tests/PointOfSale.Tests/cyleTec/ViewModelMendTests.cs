using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Data.EntityModel;
using Xunit;

namespace PointOfSale.Tests
{
    /// <summary>
    /// Rules of 035's screens that their own view models keep (what they show and when they load). They share the app
    /// container with the other 035 tests.
    /// </summary>
    [Collection("035 app container")]
    public class ViewModelMendTests
    {
        /// <summary>A UI thread of its own: what it is handed runs there, in order.</summary>
        private class UiThread : IViewService
        {
            private readonly BlockingCollection<Action> _actions = new BlockingCollection<Action>();
            public readonly Thread Thread;

            public UiThread()
            {
                Thread = new Thread(() => { foreach (var action in _actions.GetConsumingEnumerable()) action(); }) { IsBackground = true };
                Thread.Start();
            }

            public void RunOnUIThread(Action action) { _actions.Add(action); }
            public void RunOnBackgroundThread(Action action) { Task.Run(action); }
            public void RunOnForegroundThread(Action action) { _actions.Add(action); }
            public void RunOnDispatcher(Action action) { _actions.Add(action); }
        }

        [Fact]
        public async Task EachFinishedConnectionTestCountsOnceInTheTotals()
        {
            Container.Current.RegisterInstance(new AppViewModel());
            var diagnostic = new ConnectionDiagnosticViewModel();

            // No cloud repository is registered here, so each cloud test fails.
            for (int i = 0; i < 3; i++)
                await diagnostic.TestConnectCloudAsync(new DeviceConnection());

            Assert.Equal("Error Count : 3", diagnostic.ErrorCountLabel);
        }

        /// <summary>A UI thread that only keeps what it is handed, so a test sees what is scheduled.</summary>
        private class HeldUiThread : IViewService
        {
            public readonly List<Action> Actions = new List<Action>();

            public void RunOnUIThread(Action action) { Actions.Add(action); }
            public void RunOnBackgroundThread(Action action) { Actions.Add(action); }
            public void RunOnForegroundThread(Action action) { Actions.Add(action); }
            public void RunOnDispatcher(Action action) { Actions.Add(action); }
        }

        [Fact]
        public void StartWhileTheConnectionTestsRunKeepsOneLoop()
        {
            Container.Current.RegisterInstance(new AppViewModel { DeviceConnections = new Dictionary<Intersoft.Fensalix.Services.Connectivity.PeripheralDevice, DeviceConnection>() });
            var ui = new HeldUiThread();
            Container.Current.RegisterInstance<IViewService>(ui);
            try
            {
                var diagnostic = new ConnectionDiagnosticViewModel();
                // A pass over no devices ends at once and schedules the next.
                diagnostic.TestConnection();
                diagnostic.StartCommand.Execute(null);
            }
            finally
            {
                Container.Current.Register<IViewService>(c => ServiceProvider.GetService<IViewService>());
            }

            Assert.Single(ui.Actions);
        }

        [Theory]
        [InlineData(typeof(DriverPreparingListViewModel))]
        [InlineData(typeof(DriverReadyListViewModel))]
        public void TheSlideshowSwitchesItsPageOnTheUIThread(Type screen)
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { GeneralSettings = new GeneralSetting { SlideShowTime = 60 } });
            var app = new AppViewModel { MaxRowCloudKitchen = 1, MaxColumnCloudKitchen = 1, CloudKitchenOrders = new List<Order> { new Order(), new Order() } };
            Container.Current.RegisterInstance(app);
            // Registered in the container, which view models ask first, so that tests that set the ServiceProvider's
            // view service meanwhile don't replace it.
            var ui = new UiThread();
            Container.Current.RegisterInstance<IViewService>(ui);
            dynamic slides = Activator.CreateInstance(screen);
            slides.SetAllPage(app.CloudKitchenOrders);
            string shown = slides.PageText;
            var threads = new ConcurrentBag<Thread>();
            ((System.ComponentModel.INotifyPropertyChanged)slides).PropertyChanged += (s, e) => { if (e.PropertyName == "PageText") threads.Add(Thread.CurrentThread); };
            try
            {
                // The first tick comes at once.
                slides.StartCloudKitchenTime();
                for (int i = 0; i < 100 && slides.PageText == shown; i++)
                    Thread.Sleep(20);
            }
            finally
            {
                slides.StopCloudKitchenTimer();
                // Back to the ServiceProvider's view service, as before.
                Container.Current.Register<IViewService>(c => ServiceProvider.GetService<IViewService>());
            }

            Assert.NotEqual(shown, (string)slides.PageText);
            Assert.All(threads, o => Assert.Same(ui.Thread, o));
        }

        [Fact]
        public async Task AStockCountScreenWithoutAnOutletLoadsAgainLater()
        {
            Container.Current.RegisterInstance(new CommerceAppSettings { GeneralSettings = new GeneralSetting() });
            Container.Current.RegisterInstance(new AppViewModel());
            var sessions = new OpnameListViewModel();

            // No outlet id is set: each load fails as a load does, hiding its loader, and the next one runs.
            await sessions.LoadData();
            await new OpnameAddViewModel().LoadData();

            Assert.False(sessions.IsLoading);
        }
    }

    [CollectionDefinition("sync service", DisableParallelization = true)]
    public class SyncServiceCollection
    {
    }

    /// <summary>
    /// The sync info detail over the framework's synchronization service and application context, which are shared: run
    /// alone.
    /// </summary>
    [Collection("sync service")]
    public class SyncInfoDetailTests
    {
        /// <summary>Synchronization over a local store of its own, with no server.</summary>
        private class LocalSyncService : SynchronizationService
        {
            private readonly LocalDataRepository local = new LocalDataRepository { DatabasePath = Path.Combine(Path.GetTempPath(), "sync-detail-" + Guid.NewGuid() + ".db3") };

            public LocalSyncService() : base(new EntityContainer()) { SynchronizationTypes = new[] { typeof(Role) }; }
            public override ILocalDataRepository LocalDataRepository { get { return local; } }
        }

        [Fact]
        public async Task TheDetailShowsTheChannelItWasOpenedFor()
        {
            var service = new LocalSyncService();
            foreach (var name in new[] { "Orders", "Products" })
                service.RegisterSynchronizationChannel(new SynchronizationChannel(name, 0) { Types = new[] { typeof(Role) }, UserSpecific = false });
            var info = (await service.GetSynchronizationInfoAsync()).GetChannelSyncInfo(string.Empty, "Orders");
            ServiceProvider.AddService<ISynchronizationService>(service);
            ServiceProvider.AddService<IApplicationService>(new ApplicationServiceBase(new AndroidApplicationContext(new AndroidApplication())));
            SyncInfoDetailViewModel detail;
            try
            {
                // The list it derives from loads every channel in the background once made.
                detail = new SyncInfoDetailViewModel();
                detail.Navigated(new NavigatedParameter { Data = new SynchronizationDiagnosticData(service.GetSynchronizationChannel("Orders"), info) });
                for (int i = 0; i < 100 && detail.IsDataLoading; i++)
                    await Task.Delay(50);
            }
            finally
            {
                ServiceProvider.RemoveService<IApplicationService>();
                ServiceProvider.RemoveService<ISynchronizationService>();
            }

            Assert.Equal("Orders", Assert.Single(detail.Items).ChannelName);
        }
    }
}
