// Stand-in for the Fensalix framework's LocalDataRepository: written from its callers. Keeps the synchronization's local side in a SQLite file through the served sqlite-net-pcl package: pending changes (in commit order), the local copies of fetched entities (as JSON of their own scalar properties) and the users' sync state.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Intersoft.AppFramework.ModelServices
{
    public class LocalDataRepository : ILocalDataRepository
    {
        private readonly object _lock = new object();
        private global::SQLite.SQLiteConnection _connection;
        private string _databasePath;

        /// <summary>
        /// Full path of the SQLite file. Defaults to the registered AppSettings' LocalDatabaseName (or "local.db3")
        /// in the user's local application data folder.
        /// </summary>
        public virtual string DatabasePath
        {
            get
            {
                if (_databasePath == null)
                {
                    string name = Container.Current.CanResolve<AppSettings>() ? Container.Current.Resolve<AppSettings>().LocalDatabaseName : null;
                    string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    if (string.IsNullOrEmpty(folder))
                        folder = Path.GetTempPath();
                    _databasePath = Path.Combine(folder, string.IsNullOrEmpty(name) ? "local.db3" : name);
                }
                return _databasePath;
            }
            set { _databasePath = value; }
        }

        protected global::SQLite.SQLiteConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    string folder = Path.GetDirectoryName(DatabasePath);
                    if (!string.IsNullOrEmpty(folder))
                        Directory.CreateDirectory(folder);
                    _connection = new global::SQLite.SQLiteConnection(DatabasePath);
                    _connection.CreateTable<PendingCommitRow>();
                    _connection.CreateTable<LocalEntityRow>();
                    _connection.CreateTable<SyncInfoRow>();
                }
                return _connection;
            }
        }

        public void CommitChanges(Type[] types, object item)
        {
            CommitChanges(types, new[] { item }, ModifiedState.Modified);
        }

        public void CommitChanges(Type[] types, IEnumerable items, ModifiedState state)
        {
            if (items == null)
                return;

            lock (_lock)
            {
                foreach (IEntity entity in items.OfType<IEntity>().Where(o => IsOfTypes(types, o.GetType())))
                {
                    string typeName = TypeNameOf(entity.GetType());
                    string key = KeyOf(entity);
                    PendingCommitRow existing = Connection.Table<PendingCommitRow>().Where(o => o.TypeName == typeName && o.EntityKey == key).FirstOrDefault();

                    if (state == ModifiedState.Deleted)
                    {
                        if (existing != null)
                            Connection.Delete(existing);
                        continue;
                    }

                    string json = EntityJson.Serialize(entity);
                    if (existing != null)
                    {
                        // A later change of the same entity replaces the earlier one but keeps its place in the order.
                        existing.Json = json;
                        Connection.Update(existing);
                    }
                    else
                    {
                        Connection.Insert(new PendingCommitRow { TypeName = typeName, EntityKey = key, Json = json, CommitDate = DateTime.UtcNow });
                    }

                    StoreLocal(entity, typeName, key, json);
                }
            }
        }

        public IEnumerable<IEntity> GetAllCommits(Type[] types)
        {
            lock (_lock)
            {
                List<IEntity> result = new List<IEntity>();
                foreach (PendingCommitRow row in Connection.Table<PendingCommitRow>().OrderBy(o => o.Id).ToList())
                {
                    Type type = FindType(row.TypeName);
                    if (type == null || !IsOfTypes(types, type))
                        continue;
                    IEntity entity = EntityJson.Deserialize(row.Json, type) as IEntity;
                    if (entity != null)
                        result.Add(entity);
                }
                return result;
            }
        }

        public void Commit(Type[] types, IEnumerable entities)
        {
            if (entities == null)
                return;

            lock (_lock)
            {
                foreach (IEntity entity in entities.OfType<IEntity>().Where(o => IsOfTypes(types, o.GetType())))
                    StoreLocal(entity, TypeNameOf(entity.GetType()), KeyOf(entity), EntityJson.Serialize(entity));
            }
        }

        public Task FinalizeSynchronizationAsync(List<object> addedEntities, List<object> fetchedEntities)
        {
            return Task.Run(() =>
            {
                Commit(null, fetchedEntities);
                Commit(null, addedEntities);
            });
        }

        public Task<List<T>> GetLocalEntitiesAsync<T>()
        {
            return Task.Run(() =>
            {
                lock (_lock)
                {
                    string typeName = TypeNameOf(typeof(T));
                    return Connection.Table<LocalEntityRow>().Where(o => o.TypeName == typeName).ToList()
                        .Select(o => (T)EntityJson.Deserialize(o.Json, typeof(T))).ToList();
                }
            });
        }

        public async Task<ISelectResult<T>> GetAllAsync<T>(SelectParameter selectParameter)
        {
            List<T> all = await GetLocalEntitiesAsync<T>();
            IQueryable<T> query = all.AsQueryable();
            if (selectParameter != null && selectParameter.QueryDescriptor != null)
                query = query.Parse(selectParameter.QueryDescriptor);
            return new SelectResult<T>(query.ToList());
        }

        public Task InsertAllAsync(IEnumerable items)
        {
            return Task.Run(() => Commit(null, items));
        }

        public void Remove(IEnumerable entities)
        {
            if (entities == null)
                return;
            lock (_lock)
            {
                foreach (IEntity entity in entities.OfType<IEntity>())
                    Connection.Delete<LocalEntityRow>(TypeNameOf(entity.GetType()) + "#" + KeyOf(entity));
            }
        }

        public Task CreateTablesAsync(IEnumerable<Type> types)
        {
            return Task.Run(() => { lock (_lock) { var open = Connection; } });
        }

        public Task MigrateTablesAsync(IEnumerable<Type> types)
        {
            return CreateTablesAsync(types);
        }

        public Task<SynchronizationUserInfo> GetSynchronizationInfoAsync()
        {
            return Task.Run(() =>
            {
                lock (_lock)
                {
                    SyncInfoRow row = Connection.Find<SyncInfoRow>(1);
                    if (row == null || string.IsNullOrEmpty(row.Json))
                        return new SynchronizationUserInfo();
                    return JsonConvert.DeserializeObject<SynchronizationUserInfo>(row.Json) ?? new SynchronizationUserInfo();
                }
            });
        }

        public Task StoreSynchronizationInfoAsync(SynchronizationUserInfo info)
        {
            string json = JsonConvert.SerializeObject(info);
            return Task.Run(() =>
            {
                lock (_lock)
                    Connection.InsertOrReplace(new SyncInfoRow { Id = 1, Json = json });
            });
        }

        public Task ClearSynchronizationInfoAsync()
        {
            return Task.Run(() =>
            {
                lock (_lock)
                    Connection.DeleteAll<SyncInfoRow>();
            });
        }

        private void StoreLocal(IEntity entity, string typeName, string key, string json)
        {
            Connection.InsertOrReplace(new LocalEntityRow { RowKey = typeName + "#" + key, TypeName = typeName, Json = json });
        }

        private static bool IsOfTypes(Type[] types, Type type)
        {
            return types == null || types.Length == 0 || types.Any(o => o.IsAssignableFrom(type));
        }

        private static string TypeNameOf(Type type)
        {
            return type.FullName;
        }

        private static string KeyOf(IEntity entity)
        {
            return string.Join("|", entity.GetKeyValues() ?? Enumerable.Empty<object>());
        }

        private static Type FindType(string fullName)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName, false)).FirstOrDefault(t => t != null);
        }

        public class PendingCommitRow
        {
            [global::SQLite.PrimaryKey, global::SQLite.AutoIncrement]
            public int Id { get; set; }
            [global::SQLite.Indexed]
            public string TypeName { get; set; }
            public string EntityKey { get; set; }
            public string Json { get; set; }
            public DateTime CommitDate { get; set; }
        }

        public class LocalEntityRow
        {
            [global::SQLite.PrimaryKey]
            public string RowKey { get; set; }
            [global::SQLite.Indexed]
            public string TypeName { get; set; }
            public string Json { get; set; }
        }

        public class SyncInfoRow
        {
            [global::SQLite.PrimaryKey]
            public int Id { get; set; }
            public string Json { get; set; }
        }

        /// <summary>JSON of an entity's own settable properties, leaving out the entity framework's plumbing and related entities.</summary>
        private static class EntityJson
        {
            private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
            {
                ContractResolver = new OwnPropertiesResolver(),
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };

            public static string Serialize(object entity)
            {
                return JsonConvert.SerializeObject(entity, settings);
            }

            public static object Deserialize(string json, Type type)
            {
                return JsonConvert.DeserializeObject(json, type, settings);
            }

            private class OwnPropertiesResolver : DefaultContractResolver
            {
                protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
                {
                    return base.CreateProperties(type, memberSerialization)
                        .Where(p => p.Writable && p.Readable && p.DeclaringType != null
                            && !p.DeclaringType.IsAssignableFrom(typeof(EntityBase))
                            && !typeof(IEntity).IsAssignableFrom(p.PropertyType)
                            && !typeof(IEntityContainer).IsAssignableFrom(p.PropertyType)
                            && !(typeof(IEnumerable).IsAssignableFrom(p.PropertyType) && p.PropertyType != typeof(string) && p.PropertyType.IsGenericType
                                 && p.PropertyType.GetGenericArguments().Any(a => typeof(IEntity).IsAssignableFrom(a))))
                        .ToList();
                }
            }
        }
    }
}
