/*
 * Provides local SQLite storage for POS activity logs and task notifications. Each repository
 * lazily creates its own LocalDataRepository subclass, which points connections at a dedicated
 * database file instead of the default one. Clear opens a connection to that file and empties the
 * entity's table.
 */
using System;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.ApplicationManagement;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.Logging;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.ModelServices
{
    public class LocalPosActivityLogRepository : EditableLocalEntityRepository<PosActivityLog, Guid>, ILocalPosActivityLogRepository
    {
        /// <summary>
        /// Holds null until the first access of LocalDataRepository, and that instance is then
        /// reused.
        /// </summary>
        private ILocalDataRepository _localDataRepository;
        public LocalPosActivityLogRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
        public override ILocalDataRepository LocalDataRepository
        {
            get
            {
                if (_localDataRepository == null)
                {
                    _localDataRepository = new ActivityLogLocalDataRepository();
                }
                return _localDataRepository;
            }
        }

        /// <summary>
        /// Because this is async void, callers cannot await it, and the table may still be clearing
        /// after the method returns.
        /// </summary>
        public async void Clear()
        {
            var repo = LocalDataRepository as ActivityLogLocalDataRepository;
            // The as-cast is needed to reach LogDatabaseName, which the base repository type does
            // not expose.
            if (repo != null) 
                await repo.SQLiteService.OpenConnection(repo.LogDatabaseName).ClearTableAsync(typeof(PosActivityLog));
        }

    }

    /// <summary>
    /// Follows the same pattern as the activity log repository, but stores TaskNotificationModel in
    /// the file named by LogLocalDataRepository.
    /// </summary>
    public class TaskNotificationRepository : EditableLocalEntityRepository<Models.TaskNotificationModel, Guid>, ITaskNotificationRepository
    {
        private ILocalDataRepository _localDataRepository;
        public TaskNotificationRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
        public override ILocalDataRepository LocalDataRepository
        {
            get
            {
                if (_localDataRepository == null)
                {
                    _localDataRepository = new LogLocalDataRepository();
                }
                return _localDataRepository;
            }
        }

        public async void Clear()
        {
            var repo = LocalDataRepository as LogLocalDataRepository;
            if (repo != null) 
                await repo.SQLiteService.OpenConnection(repo.LogDatabaseName).ClearTableAsync(typeof(Models.TaskNotificationModel));
        }

    }

    /// <summary>
    /// Overriding OpenConnection routes every base-class connection to the activity log file.
    /// </summary>
    public class ActivityLogLocalDataRepository : LocalDataRepository
    {
        public ActivityLogLocalDataRepository()
        {
            LogDatabaseName = "cyleTecActivityLog.db3";
        }

        /// <summary>
        /// Changing this after construction changes the file used by later connections and by
        /// Clear.
        /// </summary>
        public string LogDatabaseName { get; set; }

        protected override ISQLiteAsyncConnection OpenConnection()
        {
            return SQLiteService.OpenConnection(LogDatabaseName);
        }
    }

    /// <summary>
    /// Differs from ActivityLogLocalDataRepository only in its default file name.
    /// </summary>
    public class LogLocalDataRepository : LocalDataRepository
    {
        public LogLocalDataRepository()
        {
            LogDatabaseName = "cyleTecLog.db3";
        }

        public string LogDatabaseName { get; set; }

        protected override ISQLiteAsyncConnection OpenConnection()
        {
            return SQLiteService.OpenConnection(LogDatabaseName);
        }
    }
}
