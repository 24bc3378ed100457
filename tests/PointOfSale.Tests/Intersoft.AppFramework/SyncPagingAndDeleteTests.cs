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
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Xunit;

namespace PointOfSale.Tests
{
    public class SyncPagingAndDeleteTests
    {
        // A server holding five roles that answers a paged fetch of Role page by page, lists Role in PagedEntities,
        // and answers the unpaged (send) calls with nothing fetched.
        private class PagingServer : ISynchronizationRepository
        {
            public List<Role> Roles = Enumerable.Range(1, 5).Select(i => new Role { Id = "r" + i, Name = "Role " + i }).ToList();
            public List<IEntity> Sent = new List<IEntity>();

            public Task<ISynchronizationResult> SynchronizeData(IEnumerable items, SynchronizationInfo info)
            {
                Sent.AddRange(items.OfType<IEntity>());
                var result = new Intersoft.AppFramework.Models.SynchronizationResult { LastSyncingDate = DateTime.UtcNow };
                if (info.PageSize > 0)
                {
                    result.FetchedEntities = Roles.Skip(info.PageIndex * info.PageSize).Take(info.PageSize).Cast<object>().ToList();
                    result.TotalItemCount = Roles.Count;
                    result.PagedEntities.Add(new Intersoft.AppFramework.Models.PagingEntityModel { Type = typeof(Role).FullName, Count = Roles.Count });
                }
                return Task.FromResult<ISynchronizationResult>(result);
            }
        }

        private class TestService : SynchronizationService
        {
            public readonly LocalDataRepository Local = new LocalDataRepository { DatabasePath = Path.Combine(Path.GetTempPath(), "sync-" + Guid.NewGuid() + ".db3") };
            public readonly PagingServer Server = new PagingServer();

            public TestService() : base(new EntityContainer()) { SynchronizationTypes = new[] { typeof(Role) }; }
            public override ILocalDataRepository LocalDataRepository { get { return Local; } }
            public override ISynchronizationRepository SynchronizationRepository { get { return Server; } }
        }

        private class RoleRepository : EditableLocalEntityRepository<Role, string>
        {
            private readonly ILocalDataRepository local;
            public RoleRepository(ILocalDataRepository local) : base(new EntityContainer()) { this.local = local; }
            public override ILocalDataRepository LocalDataRepository { get { return local; } }
        }

        [Fact]
        public async Task SmartPagingFetchesEveryPage()
        {
            var service = new TestService { PagingMode = PagingMode.Dynamic };
            var channel = new SynchronizationChannel("Roles", 0) { Types = new[] { typeof(Role) }, SynchronizationMode = SynchronizationMode.FromServer, UserSpecific = false, PageSize = 2 };
            service.RegisterSynchronizationChannel(channel);

            await service.StartImmediately(channel);

            List<Role> stored = await service.Local.GetLocalEntitiesAsync<Role>();
            Assert.Equal(new[] { "r1", "r2", "r3", "r4", "r5" }, stored.Select(o => o.Id).OrderBy(o => o));
        }

        [Fact]
        public async Task LocalDeleteIsSentByTheNextSynchronization()
        {
            var service = new TestService();
            var channel = new SynchronizationChannel("Roles", 0) { Types = new[] { typeof(Role) }, SynchronizationMode = SynchronizationMode.TwoWay, UserSpecific = false };
            service.RegisterSynchronizationChannel(channel);
            var repository = new RoleRepository(service.Local);
            var role = new Role { Id = "gone", Name = "Temp" };
            repository.Insert(role);
            await repository.SaveChangesAsync();
            await service.StartImmediately(channel);
            service.Server.Sent.Clear();

            repository.Delete(role);
            await repository.SaveChangesAsync();
            Assert.Empty(await service.Local.GetLocalEntitiesAsync<Role>());
            await service.StartImmediately(channel);

            IEntity sent = Assert.Single(service.Server.Sent);
            Assert.Equal("gone", ((Role)sent).Id);
            Assert.Equal(EntityState.Deleted, sent.EntityAspect.EntityState);
            Assert.Empty(service.Local.GetAllCommits(null));
        }
    }
}
