using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.EntityModel;
using Xunit;

namespace PointOfSale.Tests
{
    public class SynchronizationServiceTests
    {
        private class FakeServer : ISynchronizationRepository
        {
            public DateTime SyncingDate = new DateTime(2026, 1, 2, 3, 4, 5);
            public bool Fail;
            public List<List<IEntity>> Sent = new List<List<IEntity>>();

            public Task<ISynchronizationResult> SynchronizeData(IEnumerable items, SynchronizationInfo info)
            {
                if (Fail)
                    throw new InvalidOperationException("server down");
                Sent.Add(items.OfType<IEntity>().ToList());
                return Task.FromResult<ISynchronizationResult>(new Intersoft.AppFramework.Models.SynchronizationResult { LastSyncingDate = SyncingDate });
            }
        }

        private class TestService : SynchronizationService
        {
            private readonly LocalDataRepository local = new LocalDataRepository { DatabasePath = Path.Combine(Path.GetTempPath(), "sync-" + Guid.NewGuid() + ".db3") };
            public readonly FakeServer Server = new FakeServer();

            public TestService() : base(new EntityContainer()) { SynchronizationTypes = new[] { typeof(Role) }; }
            public override ILocalDataRepository LocalDataRepository { get { return local; } }
            public override ISynchronizationRepository SynchronizationRepository { get { return Server; } }
        }

        private static async Task<ChannelSyncInfo> Run(TestService service, SynchronizationMode mode)
        {
            var channel = new SynchronizationChannel("Roles", 0) { Types = new[] { typeof(Role) }, SynchronizationMode = mode, UserSpecific = false };
            service.RegisterSynchronizationChannel(channel);
            await service.StartImmediately(channel);
            return (await service.GetSynchronizationInfoAsync()).GetChannelSyncInfo(string.Empty, "Roles");
        }

        [Fact]
        public void ContainerCurrentKeepsItsRegistrations()
        {
            IDependencyContainer first = Container.Current;
            first.RegisterInstance<string>("sync-test", "kept");
            Assert.Same(first, Container.Current);
            Assert.Equal("kept", Container.Current.Resolve<string>("sync-test"));
        }

        [Fact]
        public void RegisteringAChannelNameTwiceKeepsTheFirst()
        {
            var service = new TestService();
            var first = new SynchronizationChannel("Orders", 0);
            service.RegisterSynchronizationChannel(first);
            service.RegisterSynchronizationChannel(new SynchronizationChannel("Orders", 1));
            Assert.Same(first, service.GetSynchronizationChannel("Orders"));
        }

        [Fact]
        public async Task SuccessfulFetchAdvancesTheServerSyncingDate()
        {
            var service = new TestService();
            ChannelSyncInfo info = await Run(service, SynchronizationMode.FromServer);
            Assert.Equal(SynchronizationState.LastSyncSuccess, info.State);
            Assert.Equal(service.Server.SyncingDate, info.LastServerSyncingDate);
        }

        [Fact]
        public async Task FailedRunMarksTheChannelFailedAndKeepsItsDate()
        {
            var service = new TestService();
            service.Server.Fail = true;
            ChannelSyncInfo info = await Run(service, SynchronizationMode.FromServer);
            Assert.Equal(SynchronizationState.LastSyncFailed, info.State);
            Assert.Null(info.LastServerSyncingDate);
            Assert.Contains("server down", info.LastSyncErrorMessage);
        }

        [Fact]
        public async Task StoredPendingChangesAreSentOnceByTheNextRun()
        {
            var service = new TestService();
            await service.StorePendingChangesAsync(new Role { Id = "r1", Name = "Cashier" });
            await Run(service, SynchronizationMode.TwoWay);
            var sent = service.Server.Sent.SelectMany(o => o).OfType<Role>().ToList();
            Assert.Single(sent);
            Assert.Equal("Cashier", sent[0].Name);
            Assert.Empty(service.LocalDataRepository.GetAllCommits(null));
        }
    }
}
