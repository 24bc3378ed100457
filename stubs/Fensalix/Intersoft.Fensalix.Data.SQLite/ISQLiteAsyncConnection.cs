// Stand-in for the Fensalix framework's ISQLiteAsyncConnection (a connection to one local database file): written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.Fensalix.Data.SQLite
{
    public interface ISQLiteAsyncConnection
    {
        /// <summary>The database file this connection works on.</summary>
        SQLiteDatabase Connection { get; }

        /// <summary>Runs a query; each row becomes a T whose properties take the same-named columns.</summary>
        Task<List<T>> QueryAsync<T>(string query, params object[] args);

        Task<int> ExecuteAsync(string query, params object[] args);

        Task<T> ExecuteScalarAsync<T>(string query, params object[] args);

        /// <summary>Removes the item's row (found by its key) from its table.</summary>
        Task<int> DeleteAsync(object item);

        /// <summary>Removes every row of the type's table.</summary>
        Task<int> ClearTableAsync(Type type);

        Task<int> ClearTableAsync<T>();

        /// <summary>Creates the type's table when missing and adds the synchronization columns it lacks; returns the number of columns added.</summary>
        Task<int> EnsureSynchronizationColumnsAsync(Type type);

        Task CreateTablesAsync(IEnumerable<Type> types);

        /// <summary>The stored rows of T (not deleted locally).</summary>
        Task<List<T>> GetAllAsync<T>();

        Task<List<object>> GetAllAsync(Type type);

        /// <summary>Stores the items as local changes waiting for the next synchronization.</summary>
        Task<int> SaveChangesAsync(IEnumerable items);

        /// <summary>Stores the items as they are, with the synchronization state their EntityAspect holds.</summary>
        Task<int> InsertAllAsync(IEnumerable items);

        /// <summary>Marks the items' rows as deleted locally (waiting for the next synchronization).</summary>
        Task<int> MarkDeletedAsync(IEnumerable items);

        /// <summary>The rows of the types (all known types when null) changed locally since their last synchronization, oldest first.</summary>
        Task<List<IEntity>> GetPendingChangesAsync(IEnumerable<Type> types);

        /// <summary>Marks the items' rows as synchronized (no longer pending); rows deleted locally are removed.</summary>
        Task<int> AcceptChangesAsync(IEnumerable items);

        /// <summary>Stores the items as they came from the server (synchronized, not pending).</summary>
        Task<int> CommitAsync(IEnumerable items);

        /// <summary>
        /// Answers a synchronization request as the server would: stores the request's entities,
        /// then returns the rows of its sync types stored since its LastSyncDate.
        /// </summary>
        Task<SynchronizationResult> SynchronizeChangesAsync(SynchronizationRequest synchronizationRequest);
    }
}
