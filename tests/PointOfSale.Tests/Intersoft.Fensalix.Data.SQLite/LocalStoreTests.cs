using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Xunit;

namespace PointOfSale.Tests
{
    public class LocalStoreTests
    {
        public class StoredItem : EntityBase
        {
            public static EntityProperty IdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoredItem, Guid>("Id", false, true));
            public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoredItem, string>("Name", false));
            public static EntityProperty NumberPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoredItem, int>("Number", false));

            [PrimaryKey]
            public Guid Id
            {
                get { return (Guid)GetValue(IdPropertyMetadata); }
                set { SetValue(IdPropertyMetadata, value); }
            }

            [MaxLength(5)]
            public string Name
            {
                get { return (string)GetValue(NamePropertyMetadata); }
                set { SetValue(NamePropertyMetadata, value); }
            }

            [AutoIncrement]
            public int Number
            {
                get { return (int)GetValue(NumberPropertyMetadata); }
                set { SetValue(NumberPropertyMetadata, value); }
            }

            [AliasColumn]
            public int DetailCount { get; set; }
        }

        private static ISQLiteAsyncConnection OpenTemporary()
        {
            return new SQLiteEntityConnection(Path.Combine(Path.GetTempPath(), "store-" + Guid.NewGuid().ToString("N") + ".db3"));
        }

        [Fact]
        public async Task SavedEntity_IsPendingInItsOwnTable_UntilAccepted()
        {
            ISQLiteAsyncConnection connection = OpenTemporary();
            var first = new StoredItem { Id = Guid.NewGuid(), Name = "tea" };
            var second = new StoredItem { Id = Guid.NewGuid(), Name = "milk" };

            await connection.SaveChangesAsync(new[] { first, second });

            Assert.Equal(new[] { 1, 2 }, new[] { first.Number, second.Number });
            var rows = await connection.QueryAsync<StoredItem>("select *, 7 as DetailCount from [StoredItem] where Name = ?", "milk");
            Assert.Equal(second.Id, rows.Single().Id);
            Assert.Equal(7, rows.Single().DetailCount);
            Assert.Equal(2, (await connection.GetPendingChangesAsync(new[] { typeof(StoredItem) })).Count);

            await connection.AcceptChangesAsync(new[] { first });

            var pending = (StoredItem)(await connection.GetPendingChangesAsync(new[] { typeof(StoredItem) })).Single();
            Assert.Equal(second.Id, pending.Id);
            Assert.True(pending.EntityAspect.ModifiedDate.HasValue);
        }

        [Fact]
        public async Task SynchronizeChanges_StoresRequestAndAnswersRowsSinceLastSync()
        {
            ISQLiteAsyncConnection connection = OpenTemporary();
            await connection.CommitAsync(new[] { new StoredItem { Id = Guid.NewGuid(), Name = "old" } });
            DateTime lastSync = DateTime.UtcNow;
            await Task.Delay(20);

            var request = new SynchronizationRequest();
            request.Entities.Add(new StoredItem { Id = Guid.NewGuid(), Name = "new" });
            request.SynchronizationInfo.LastSyncDate = lastSync;
            request.SynchronizationInfo.SyncTypes = new System.Collections.Generic.List<string> { "StoredItem" };

            SynchronizationResult result = await connection.SynchronizeChangesAsync(request);

            Assert.Equal("new", result.FetchedEntities.Cast<StoredItem>().Single().Name);
            Assert.Equal(2, (await connection.GetAllAsync<StoredItem>()).Count);
        }
    }
}
