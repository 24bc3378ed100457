// Stand-in for the Fensalix framework's ILocalDataRepository (the local SQLite store the synchronization service and the local repositories read and write): written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.AppFramework.ModelServices
{
    public interface ILocalDataRepository
    {
        /// <summary>Stores the item as a pending change (to be sent by the next synchronization) and as local data.</summary>
        void CommitChanges(Type[] types, object item);

        /// <summary>With ModifiedState.Deleted: drops the items' pending changes; otherwise stores each as a pending change.</summary>
        void CommitChanges(Type[] types, IEnumerable items, ModifiedState state);

        /// <summary>The pending changes of the given types (all types when null), oldest first.</summary>
        IEnumerable<IEntity> GetAllCommits(Type[] types);

        /// <summary>Stores entities fetched from the server as local data, replacing those with the same key.</summary>
        void Commit(Type[] types, IEnumerable entities);

        /// <summary>Finishes a synchronization run: stores the fetched and the added entities as local data.</summary>
        Task FinalizeSynchronizationAsync(List<object> addedEntities, List<object> fetchedEntities);

        /// <summary>The local data of one type.</summary>
        Task<List<T>> GetLocalEntitiesAsync<T>();

        /// <summary>The local data of one type matching the parameter's filters, sorting and paging.</summary>
        Task<ISelectResult<T>> GetAllAsync<T>(SelectParameter selectParameter);

        /// <summary>Stores entities as local data only (no pending change).</summary>
        Task InsertAllAsync(IEnumerable items);

        /// <summary>Saves the entities locally as pending changes; a failing row throws Intersoft.Fensalix.Data.SQLite.SQLiteSaveException.</summary>
        Task<Intersoft.Fensalix.Data.EntityModel.SaveResult> SaveChangesAsync(IEnumerable<IEntity> entities, Intersoft.Fensalix.Data.SQLite.SqliteConflictResolution conflictResolution);

        /// <summary>Removes the entities' local data.</summary>
        void Remove(IEnumerable entities);

        /// <summary>Creates the types' tables (and adds the columns they lack).</summary>
        Task CreateTablesAsync(IEnumerable<Type> types);
        Task MigrateTablesAsync(IEnumerable<Type> types);

        Task<SynchronizationUserInfo> GetSynchronizationInfoAsync();
        Task StoreSynchronizationInfoAsync(SynchronizationUserInfo info);
        Task ClearSynchronizationInfoAsync();
    }
}
