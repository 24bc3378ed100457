// Stand-in for the Fensalix framework's SQLite async connection: written from its callers. Hands on to sqlite-net-pcl's SQLiteAsyncConnection (one per file, shared); entity tables are laid out by EntityTableMapping.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.Fensalix.Data.SQLite
{
    public class SQLiteEntityConnection : ISQLiteAsyncConnection
    {
        private static readonly Dictionary<string, SharedDatabase> databases = new Dictionary<string, SharedDatabase>(StringComparer.Ordinal);
        private readonly SharedDatabase shared;

        public SQLiteEntityConnection(string databasePath)
        {
            lock (databases)
            {
                if (!databases.TryGetValue(databasePath, out shared))
                {
                    shared = new SharedDatabase(databasePath);
                    databases.Add(databasePath, shared);
                }
            }
        }

        public SQLiteDatabase Connection
        {
            get { return shared.Database; }
        }

        /// <summary>The sqlite-net connection this one hands on to.</summary>
        public global::SQLite.SQLiteAsyncConnection AsyncConnection
        {
            get { return shared.Async; }
        }

        public Task<List<T>> QueryAsync<T>(string query, params object[] args)
        {
            return Run(c => c.Query(c.GetMapping(typeof(T)), query, args ?? new object[0]).Cast<T>().ToList());
        }

        public Task<int> ExecuteAsync(string query, params object[] args)
        {
            return Run(c => c.Execute(query, args ?? new object[0]));
        }

        public Task<T> ExecuteScalarAsync<T>(string query, params object[] args)
        {
            return Run(c => c.ExecuteScalar<T>(query, args ?? new object[0]));
        }

        public Task<int> DeleteAsync(object item)
        {
            return Run(c =>
            {
                if (item == null)
                    return 0;
                EntityTableMapping mapping = EnsureTable(c, item.GetType());
                if (mapping.KeyColumns.Count == 0)
                    return 0;
                return c.Execute("delete from " + EntityTableMapping.Quote(mapping.TableName) + " where " + mapping.KeyCondition(), mapping.GetKeyValues(item));
            });
        }

        public Task<int> ClearTableAsync(Type type)
        {
            return Run(c => c.Execute("delete from " + EntityTableMapping.Quote(EnsureTable(c, type).TableName)));
        }

        public Task<int> ClearTableAsync<T>()
        {
            return ClearTableAsync(typeof(T));
        }

        public Task<int> EnsureSynchronizationColumnsAsync(Type type)
        {
            return Run(c => AddMissingColumns(c, EntityTableMapping.Get(type), true));
        }

        public Task CreateTablesAsync(IEnumerable<Type> types)
        {
            return Run(c =>
            {
                foreach (Type type in types ?? Enumerable.Empty<Type>())
                    EnsureTable(c, type);
                return 0;
            });
        }

        public async Task<List<T>> GetAllAsync<T>()
        {
            return (await GetAllAsync(typeof(T))).Cast<T>().ToList();
        }

        public Task<List<object>> GetAllAsync(Type type)
        {
            return Run(c =>
            {
                EntityTableMapping mapping = EnsureTable(c, type);
                return Load(c, type, "select * from " + EntityTableMapping.Quote(mapping.TableName) + " where ifnull(" + EntityTableMapping.IsDeletedColumn + ", 0) = 0");
            });
        }

        public Task<int> SaveChangesAsync(IEnumerable items)
        {
            return Run(c =>
            {
                int count = 0;
                foreach (object item in Items(items))
                {
                    try
                    {
                        // The entity's own modified date (local time, as EntityAspect keeps it), kept later
                        // than the row's last synchronization so that the row reads as pending.
                        IEntity entity = item as IEntity;
                        long modified = (entity != null && entity.EntityAspect != null && entity.EntityAspect.ModifiedDate.HasValue
                            ? entity.EntityAspect.ModifiedDate.Value : DateTime.Now).Ticks;
                        EntityTableMapping mapping = EnsureTable(c, item.GetType());
                        AssignAutoIncrement(c, mapping, item);
                        count += Store(c, mapping, item, "__ModifiedDate = max(?, ifnull(__LastSyncDate, 0) + 1), __IsDeleted = 0", new object[] { modified }, null, modified);
                    }
                    catch (Exception e)
                    {
                        throw new SQLiteSaveException("Saving " + item.GetType().Name + " failed: " + e.Message, item, e);
                    }
                }
                return count;
            });
        }

        public Task<int> InsertAllAsync(IEnumerable items)
        {
            return Run(c =>
            {
                int count = 0;
                foreach (object item in Items(items))
                {
                    IEntity entity = item as IEntity;
                    EntityAspect aspect = entity != null ? entity.EntityAspect : null;
                    long? lastSync = aspect != null && aspect.LastSyncDate.HasValue ? aspect.LastSyncDate.Value.Ticks : (long?)null;
                    long? modified = aspect != null && aspect.ModifiedDate.HasValue ? aspect.ModifiedDate.Value.Ticks : (long?)null;
                    int deleted = aspect != null && aspect.IsDeleted ? 1 : 0;
                    try
                    {
                        EntityTableMapping mapping = EnsureTable(c, item.GetType());
                        AssignAutoIncrement(c, mapping, item);
                        count += Store(c, mapping, item, "__LastSyncDate = ?, __ModifiedDate = ?, __IsDeleted = ?", new object[] { lastSync, modified, deleted }, lastSync, modified, deleted);
                    }
                    catch (Exception e)
                    {
                        throw new SQLiteSaveException("Saving " + item.GetType().Name + " failed: " + e.Message, item, e);
                    }
                }
                return count;
            });
        }

        public Task<int> MarkDeletedAsync(IEnumerable items)
        {
            return Run(c =>
            {
                int count = 0;
                long now = DateTime.Now.Ticks;
                foreach (object item in Items(items))
                {
                    EntityTableMapping mapping = EnsureTable(c, item.GetType());
                    if (mapping.KeyColumns.Count == 0)
                        continue;
                    count += c.Execute("update " + EntityTableMapping.Quote(mapping.TableName) + " set __IsDeleted = 1, __ModifiedDate = ? where " + mapping.KeyCondition(),
                        new object[] { now }.Concat(mapping.GetKeyValues(item)).ToArray());
                }
                return count;
            });
        }

        public Task<List<IEntity>> GetPendingChangesAsync(IEnumerable<Type> types)
        {
            return Run(c =>
            {
                List<IEntity> result = new List<IEntity>();
                IEnumerable<Type> pendingTypes = types != null && types.Any() ? types.ToList() : KnownTypes(c);
                foreach (Type type in pendingTypes)
                {
                    EntityTableMapping mapping = EnsureTable(c, type);
                    string pending = "select * from " + EntityTableMapping.Quote(mapping.TableName)
                        + " where __ModifiedDate is not null and (__LastSyncDate is null or __ModifiedDate > __LastSyncDate) and ifnull(__IsDeleted, 0) = {0} order by __ModifiedDate";
                    result.AddRange(Load(c, type, string.Format(pending, 0)).OfType<IEntity>());
                    foreach (IEntity deleted in Load(c, type, string.Format(pending, 1)).OfType<IEntity>())
                    {
                        deleted.EntityAspect.EntityState = EntityState.Deleted;
                        result.Add(deleted);
                    }
                }
                return result;
            });
        }

        public Task<int> AcceptChangesAsync(IEnumerable items)
        {
            return Run(c =>
            {
                int count = 0;
                long now = DateTime.Now.Ticks;
                foreach (object item in Items(items))
                {
                    EntityTableMapping mapping = EnsureTable(c, item.GetType());
                    if (mapping.KeyColumns.Count == 0)
                        continue;
                    object[] key = mapping.GetKeyValues(item);
                    string table = EntityTableMapping.Quote(mapping.TableName);
                    count += c.Execute("delete from " + table + " where " + mapping.KeyCondition() + " and __IsDeleted = 1", key);
                    count += c.Execute("update " + table + " set __LastSyncDate = max(?, ifnull(__ModifiedDate, 0)) where " + mapping.KeyCondition(), new object[] { now }.Concat(key).ToArray());
                }
                return count;
            });
        }

        public Task<int> CommitAsync(IEnumerable items)
        {
            return Run(c => CommitCore(c, items, DateTime.Now.Ticks));
        }

        public Task<SynchronizationResult> SynchronizeChangesAsync(SynchronizationRequest synchronizationRequest)
        {
            return Run(c =>
            {
                DateTime now = DateTime.Now;
                List<IEntity> entities = synchronizationRequest.Entities ?? new List<IEntity>();
                foreach (IEntity deleted in entities.Where(o => o.EntityAspect != null && o.EntityAspect.EntityState == EntityState.Deleted))
                {
                    EntityTableMapping mapping = EnsureTable(c, deleted.GetType());
                    if (mapping.KeyColumns.Count > 0)
                        c.Execute("delete from " + EntityTableMapping.Quote(mapping.TableName) + " where " + mapping.KeyCondition(), mapping.GetKeyValues(deleted));
                }
                List<IEntity> saved = entities.Where(o => o.EntityAspect == null || o.EntityAspect.EntityState != EntityState.Deleted).ToList();
                CommitCore(c, saved, now.Ticks);

                SynchronizationInfo info = synchronizationRequest.SynchronizationInfo ?? new SynchronizationInfo();
                // The request's date is UTC on the wire; the rows keep local time.
                long since = info.LastSyncDate.HasValue ? info.LastSyncDate.Value.ToLocalTime().Ticks : 0;
                IEnumerable<Type> types = info.SyncTypes != null && info.SyncTypes.Count > 0
                    ? info.SyncTypes.Select(FindType).Where(t => t != null).ToList()
                    : KnownTypes(c);

                List<object> fetched = new List<object>();
                foreach (Type type in types)
                {
                    EntityTableMapping mapping = EnsureTable(c, type);
                    fetched.AddRange(Load(c, type, "select * from " + EntityTableMapping.Quote(mapping.TableName)
                        + " where ifnull(__IsDeleted, 0) = 0 and max(ifnull(__LastSyncDate, 0), ifnull(__ModifiedDate, 0)) > ?", since));
                }

                return new SynchronizationResult
                {
                    Entities = saved.Cast<object>().ToList(),
                    FetchedEntities = fetched,
                    LastSyncedDate = now.ToUniversalTime(),
                    LastSavedDate = now.ToUniversalTime(),
                    TotalItemCount = fetched.Count
                };
            });
        }

        /// <summary>
        /// The rows of a query on the type's table as objects; entities also get the rows'
        /// synchronization state (EntityAspect.LastSyncDate, ModifiedDate, IsDeleted).
        /// </summary>
        private static List<object> Load(global::SQLite.SQLiteConnection c, Type type, string query, params object[] args)
        {
            List<object> items = c.Query(c.GetMapping(type), query, args);
            if (!typeof(IEntity).IsAssignableFrom(type))
                return items;
            List<SyncState> states = c.Query<SyncState>(query, args);
            for (int i = 0; i < items.Count && i < states.Count; i++)
            {
                EntityAspect aspect = ((IEntity)items[i]).EntityAspect;
                if (aspect == null)
                    continue;
                aspect.LastSyncDate = states[i].__LastSyncDate.HasValue ? new DateTime(states[i].__LastSyncDate.Value) : (DateTime?)null;
                aspect.ModifiedDate = states[i].__ModifiedDate.HasValue ? new DateTime(states[i].__ModifiedDate.Value) : (DateTime?)null;
                aspect.IsDeleted = states[i].__IsDeleted != 0;
            }
            return items;
        }

        private int CommitCore(global::SQLite.SQLiteConnection c, IEnumerable items, long now)
        {
            int count = 0;
            foreach (object item in Items(items))
            {
                EntityTableMapping mapping = EnsureTable(c, item.GetType());
                count += Store(c, mapping, item, "__LastSyncDate = ?, __ModifiedDate = null, __IsDeleted = 0", new object[] { now }, now, null);
            }
            return count;
        }

        /// <summary>Updates the item's row (by key) with its values and the given sync columns, or inserts it.</summary>
        private static int Store(global::SQLite.SQLiteConnection c, EntityTableMapping mapping, object item, string syncAssignments, object[] syncValues, long? lastSyncDate, long? modifiedDate, int isDeleted = 0)
        {
            string table = EntityTableMapping.Quote(mapping.TableName);
            object[] values = mapping.GetValues(item);
            if (mapping.KeyColumns.Count > 0)
            {
                string assignments = string.Join(", ", mapping.Columns.Select(p => EntityTableMapping.Quote(p.Name) + " = ?"));
                int updated = c.Execute("update " + table + " set " + assignments + (assignments.Length > 0 ? ", " : "") + syncAssignments + " where " + mapping.KeyCondition(),
                    values.Concat(syncValues).Concat(mapping.GetKeyValues(item)).ToArray());
                if (updated > 0)
                    return updated;
            }

            List<string> columns = mapping.Columns.Select(p => EntityTableMapping.Quote(p.Name)).ToList();
            columns.AddRange(new[] { "__Data", "__LastSyncDate", "__ModifiedDate", "__IsDeleted" });
            return c.Execute("insert into " + table + " (" + string.Join(", ", columns) + ") values (" + string.Join(", ", columns.Select(o => "?")) + ")",
                values.Concat(new object[] { "", lastSyncDate, modifiedDate, isDeleted }).ToArray());
        }

        /// <summary>Gives AutoIncrement properties still at 0 the next number of their column.</summary>
        private static void AssignAutoIncrement(global::SQLite.SQLiteConnection c, EntityTableMapping mapping, object item)
        {
            foreach (var property in mapping.AutoIncrementColumns)
            {
                object value = property.GetValue(item, null);
                if (value != null && Convert.ToInt64(value) != 0)
                    continue;
                long next = c.ExecuteScalar<long>("select ifnull(max(" + EntityTableMapping.Quote(property.Name) + "), 0) + 1 from " + EntityTableMapping.Quote(mapping.TableName));
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(item, Convert.ChangeType(next, type), null);
            }
        }

        private EntityTableMapping EnsureTable(global::SQLite.SQLiteConnection c, Type type)
        {
            EntityTableMapping mapping = EntityTableMapping.Get(type);
            lock (shared.Types)
            {
                if (shared.Types.Contains(type))
                    return mapping;
            }
            AddMissingColumns(c, mapping, false);
            lock (shared.Types)
                shared.Types.Add(type);
            return mapping;
        }

        private int AddMissingColumns(global::SQLite.SQLiteConnection c, EntityTableMapping mapping, bool synchronizationColumnsOnly)
        {
            c.Execute(mapping.CreateTableSql());
            HashSet<string> existing = new HashSet<string>(c.GetTableInfo(mapping.TableName).Select(o => o.Name), StringComparer.OrdinalIgnoreCase);
            int added = 0;
            foreach (KeyValuePair<string, string> column in mapping.ColumnDefinitions())
            {
                bool isSyncColumn = column.Key.StartsWith("__", StringComparison.Ordinal);
                if (existing.Contains(column.Key) || (synchronizationColumnsOnly && !isSyncColumn))
                    continue;
                c.Execute("alter table " + EntityTableMapping.Quote(mapping.TableName) + " add column " + column.Value);
                added++;
            }
            return added;
        }

        /// <summary>The types whose tables this database holds (tables named after an entity class count too).</summary>
        private List<Type> KnownTypes(global::SQLite.SQLiteConnection c)
        {
            foreach (string table in c.QueryScalars<string>("select name from sqlite_master where type = 'table'"))
            {
                bool known;
                lock (shared.Types)
                    known = shared.Types.Any(t => EntityTableMapping.Get(t).TableName == table);
                if (known || shared.TablesWithoutType.Contains(table))
                    continue;
                Type type = FindType(table);
                if (type != null)
                    EnsureTable(c, type);
                else
                    shared.TablesWithoutType.Add(table);
            }
            lock (shared.Types)
                return shared.Types.ToList();
        }

        private Type FindType(string name)
        {
            lock (shared.Types)
            {
                Type known = shared.Types.FirstOrDefault(t => t.Name == name || t.FullName == name);
                if (known != null)
                    return known;
            }
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                Type found = types.FirstOrDefault(t => (t.Name == name || t.FullName == name) && typeof(IEntity).IsAssignableFrom(t) && !t.IsAbstract);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static IEnumerable<object> Items(IEnumerable items)
        {
            return items == null ? Enumerable.Empty<object>() : items.Cast<object>().Where(o => o != null).ToList();
        }

        private Task<T> Run<T>(Func<global::SQLite.SQLiteConnection, T> work)
        {
            return Task.Run(() =>
            {
                var connection = shared.Async.GetConnection();
                // The connection is opened full-mutex, so its own Lock() takes no lock: calls from other threads would
                // interleave their transactions.
                lock (shared)
                {
                    // One transaction per call: a failing save leaves none of its rows behind.
                    T result = default(T);
                    connection.RunInTransaction(() => result = work(connection));
                    return result;
                }
            });
        }

        /// <summary>The synchronization columns of a row.</summary>
        private class SyncState
        {
            public long? __LastSyncDate { get; set; }
            public long? __ModifiedDate { get; set; }
            public int __IsDeleted { get; set; }
        }

        private class SharedDatabase
        {
            public SharedDatabase(string databasePath)
            {
                string folder = System.IO.Path.GetDirectoryName(databasePath);
                if (!string.IsNullOrEmpty(folder))
                    System.IO.Directory.CreateDirectory(folder);
                Async = new global::SQLite.SQLiteAsyncConnection(databasePath);
                Database = new SQLiteDatabase(databasePath);
                Types = new HashSet<Type>();
                TablesWithoutType = new HashSet<string>();
            }

            public HashSet<string> TablesWithoutType { get; private set; }

            public global::SQLite.SQLiteAsyncConnection Async { get; private set; }
            public SQLiteDatabase Database { get; private set; }
            public HashSet<Type> Types { get; private set; }
        }
    }
}
