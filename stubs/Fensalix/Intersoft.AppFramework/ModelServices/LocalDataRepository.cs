// Stand-in for the Fensalix framework's LocalDataRepository: written from its callers. Keeps the app's local data in SQLite through ISQLiteAsyncConnection (sqlite-net-pcl): one table per entity type, named after the class, whose synchronization columns (__LastSyncDate, __ModifiedDate, __IsDeleted) tell the pending changes; the users' sync state is kept as JSON in its own table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Newtonsoft.Json;

namespace Intersoft.AppFramework.ModelServices
{
    public class LocalDataRepository : ILocalDataRepository
    {
        private const string SynchronizationInfoTable = "__SynchronizationInfo";
        private string _databasePath;
        private ISQLiteService _sqliteService;

        /// <summary>
        /// Full path of the SQLite file when set; otherwise the connection is the SQLite service's
        /// default one (the app settings' LocalDatabaseName).
        /// </summary>
        public virtual string DatabasePath
        {
            get { return _databasePath; }
            set { _databasePath = value; }
        }

        /// <summary>The registered ISQLiteService, else a SQLiteService.</summary>
        public ISQLiteService SQLiteService
        {
            get { return _sqliteService ?? ServiceProvider.GetService<ISQLiteService>() ?? (_sqliteService = new SQLiteService()); }
            set { _sqliteService = value; }
        }

        /// <summary>The database this repository keeps its data in (subclasses pick other files).</summary>
        protected virtual ISQLiteAsyncConnection OpenConnection()
        {
            if (!string.IsNullOrEmpty(DatabasePath))
                return new SQLiteEntityConnection(DatabasePath);
            return SQLiteService.OpenDefaultConnection();
        }

        public void CommitChanges(Type[] types, object item)
        {
            CommitChanges(types, new[] { item }, ModifiedState.Modified);
        }

        public void CommitChanges(Type[] types, IEnumerable items, ModifiedState state)
        {
            List<object> selected = Select(types, items);
            if (selected.Count == 0)
                return;
            if (state == ModifiedState.Deleted)
                OpenConnection().AcceptChangesAsync(selected).GetAwaiter().GetResult();
            else
                OpenConnection().SaveChangesAsync(selected).GetAwaiter().GetResult();
        }

        public IEnumerable<IEntity> GetAllCommits(Type[] types)
        {
            return OpenConnection().GetPendingChangesAsync(types).GetAwaiter().GetResult();
        }

        public void Commit(Type[] types, IEnumerable entities)
        {
            List<object> selected = Select(types, entities);
            if (selected.Count > 0)
                OpenConnection().CommitAsync(selected).GetAwaiter().GetResult();
        }

        public async Task FinalizeSynchronizationAsync(List<object> addedEntities, List<object> fetchedEntities)
        {
            ISQLiteAsyncConnection connection = OpenConnection();
            await connection.CommitAsync(fetchedEntities);
            await connection.CommitAsync(addedEntities);
        }

        public Task<List<T>> GetLocalEntitiesAsync<T>()
        {
            return OpenConnection().GetAllAsync<T>();
        }

        public async Task<ISelectResult<T>> GetAllAsync<T>(SelectParameter selectParameter)
        {
            List<T> all = await GetLocalEntitiesAsync<T>();
            IQueryable<T> query = all.AsQueryable();
            if (selectParameter != null && selectParameter.QueryDescriptor != null)
                query = query.Parse(selectParameter.QueryDescriptor);
            return new SelectResult<T>(query.ToList());
        }

        /// <summary>Writes the items as they are, with the synchronization state their EntityAspect holds.</summary>
        public Task InsertAllAsync(IEnumerable items)
        {
            return OpenConnection().InsertAllAsync(items);
        }

        /// <summary>
        /// Saves the entities locally as pending changes (those in the Deleted state as pending
        /// deletes); a failing row throws SQLiteSaveException. No keys are generated, so the result
        /// has no key mappings.
        /// </summary>
        public virtual async Task<Intersoft.Fensalix.Data.EntityModel.SaveResult> SaveChangesAsync(IEnumerable<IEntity> entities, SqliteConflictResolution conflictResolution)
        {
            List<IEntity> items = (entities ?? Enumerable.Empty<IEntity>()).Where(o => o != null).ToList();
            List<IEntity> deleted = items.Where(o => o.EntityAspect != null && o.EntityAspect.EntityState == EntityState.Deleted).ToList();
            List<IEntity> saved = items.Except(deleted).ToList();
            ISQLiteAsyncConnection connection = OpenConnection();

            if (conflictResolution == SqliteConflictResolution.InsertOrIgnore)
            {
                List<IEntity> stored = new List<IEntity>();
                foreach (IEntity entity in saved)
                    if (await IsStoredAsync(connection, entity))
                        stored.Add(entity);
                saved = saved.Except(stored).ToList();
            }

            await connection.SaveChangesAsync(saved);
            await connection.MarkDeletedAsync(deleted);
            return new Intersoft.Fensalix.Data.EntityModel.SaveResult
            {
                Entities = saved.Cast<object>().ToList(),
                DeletedEntities = deleted.Cast<object>().ToList(),
                KeyMappings = new List<KeyMapping>()
            };
        }

        public void Remove(IEnumerable entities)
        {
            if (entities == null)
                return;
            ISQLiteAsyncConnection connection = OpenConnection();
            foreach (object entity in entities)
                connection.DeleteAsync(entity).GetAwaiter().GetResult();
        }

        public Task CreateTablesAsync(IEnumerable<Type> types)
        {
            return OpenConnection().CreateTablesAsync(types);
        }

        /// <summary>Creates the missing tables and adds the columns the tables lack.</summary>
        public Task MigrateTablesAsync(IEnumerable<Type> types)
        {
            return OpenConnection().CreateTablesAsync(types);
        }

        /// <summary>The users' sync state. The sync-info methods don't continue on the caller's thread: the synchronization service waits for them there.</summary>
        public async Task<SynchronizationUserInfo> GetSynchronizationInfoAsync()
        {
            ISQLiteAsyncConnection connection = await OpenSynchronizationInfoAsync().ConfigureAwait(false);
            List<SyncInfoRow> rows = await connection.QueryAsync<SyncInfoRow>("select Id, Json from [" + SynchronizationInfoTable + "] where Id = 1").ConfigureAwait(false);
            if (rows.Count == 0 || string.IsNullOrEmpty(rows[0].Json))
                return new SynchronizationUserInfo();
            return JsonConvert.DeserializeObject<SynchronizationUserInfo>(rows[0].Json) ?? new SynchronizationUserInfo();
        }

        public async Task StoreSynchronizationInfoAsync(SynchronizationUserInfo info)
        {
            ISQLiteAsyncConnection connection = await OpenSynchronizationInfoAsync().ConfigureAwait(false);
            await connection.ExecuteAsync("insert or replace into [" + SynchronizationInfoTable + "] (Id, Json) values (1, ?)", JsonConvert.SerializeObject(info)).ConfigureAwait(false);
        }

        public async Task ClearSynchronizationInfoAsync()
        {
            ISQLiteAsyncConnection connection = await OpenSynchronizationInfoAsync().ConfigureAwait(false);
            await connection.ExecuteAsync("delete from [" + SynchronizationInfoTable + "]").ConfigureAwait(false);
        }

        private async Task<ISQLiteAsyncConnection> OpenSynchronizationInfoAsync()
        {
            ISQLiteAsyncConnection connection = OpenConnection();
            await connection.ExecuteAsync("create table if not exists [" + SynchronizationInfoTable + "] (Id integer primary key, Json text)").ConfigureAwait(false);
            return connection;
        }

        private static async Task<bool> IsStoredAsync(ISQLiteAsyncConnection connection, IEntity entity)
        {
            EntityTableMapping mapping = EntityTableMapping.Get(entity.GetType());
            if (mapping.KeyColumns.Count == 0)
                return false;
            await connection.CreateTablesAsync(new[] { entity.GetType() });
            return await connection.ExecuteScalarAsync<int>("select count(*) from " + EntityTableMapping.Quote(mapping.TableName) + " where " + mapping.KeyCondition(), mapping.GetKeyValues(entity)) > 0;
        }

        private static List<object> Select(Type[] types, IEnumerable items)
        {
            if (items == null)
                return new List<object>();
            return items.Cast<object>().Where(o => o != null && (types == null || types.Length == 0 || types.Any(t => t.IsAssignableFrom(o.GetType())))).ToList();
        }

        public class SyncInfoRow
        {
            public int Id { get; set; }
            public string Json { get; set; }
        }
    }
}
