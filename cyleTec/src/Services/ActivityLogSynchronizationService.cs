/*
 * Defines two synchronization channels and the activity-log synchronization service. Each channel
 * looks up its synchronization service from ServiceProvider on every access, so it uses whatever
 * instance is registered at that moment under IActivityLogSynchronizationService or
 * IPooSynchronizationService. The service creates its own local repository on first use and takes
 * the local database name from that repository.
 */
using cyleTec.ModelServices;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.Services
{
	#region ActivityLogSynchronizationChannel
	public class ActivityLogSynchronizationChannel : SynchronizationChannel
	{
        public ActivityLogSynchronizationChannel(string name, int priority) : base(name, priority) { }

        /// <summary>
        /// Plain settable flag; nothing in this class reads it.
        /// </summary>
        public bool NotifiedByPos { get; set; }

		#region Properties

		/// <summary>
		/// Resolved again on each get and never cached, so a channel created before the service is
		/// registered still finds the service later.
		/// </summary>
		protected override ISynchronizationService SynchronizationService
		{
			get
			{
                return ServiceProvider.GetService<IActivityLogSynchronizationService>();
            }
		}

		#endregion
	}
	#endregion

    #region PooSynchronizationChannel
    public class PooSynchronizationChannel : SynchronizationChannel
    {
        public PooSynchronizationChannel(string name, int priority) : base(name, priority) { }

        public bool NotifiedByPos { get; set; }

        #region Properties

        protected override ISynchronizationService SynchronizationService
        {
            get
            {
                return ServiceProvider.GetService<IPooSynchronizationService>();
            }
        }

        #endregion
    }
    #endregion

	#region ActivityLogSynchronizationService
	public class ActivityLogSynchronizationService : SynchronizationService, IActivityLogSynchronizationService
	{
		#region Constructor

		public ActivityLogSynchronizationService(IEntityContainer entityContainer) : base(entityContainer)
		{
		}
		#endregion

		#region Fields

		/// <summary>
		/// Backing field for LocalDataRepository; it stays null until that property is first read.
		/// </summary>
		private ILocalDataRepository _localDataRepository;

		#endregion

		#region Properties

		public override string LocalDatabaseName
		{
            get
            {
                // The cast only succeeds for an ActivityLogLocalDataRepository, so an override of
                // LocalDataRepository that returns another repository type makes this getter
                // throw.
                var repo = LocalDataRepository as ActivityLogLocalDataRepository;
                if (repo != null)
                {
                    return repo.LogDatabaseName;
                }
                throw new Exception("PooLocalDataRepository is not initialized");
            }
		}

		public override ILocalDataRepository LocalDataRepository
		{
			get
			{
				// Created on the first read and reused on every later call, including the read
				// made by LocalDatabaseName.
				if (_localDataRepository == null)
				{
                    _localDataRepository = new ActivityLogLocalDataRepository();
				}

				return _localDataRepository;
			}
		}

		#endregion
	}
	#endregion
}
