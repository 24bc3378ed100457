/*
 * Specializes the framework's synchronization service for the Poo local store. It supplies the
 * local and synchronization repositories on demand, caching the ones it builds, and takes the
 * local database name from the local repository. Before syncing, channels with no recorded client
 * sync get all four sync dates seeded to the start of yesterday. After pending changes are
 * finalized, fetched order details marked "fire" are dropped when the same detail is already
 * "fulfill" locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.MarketPlace;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.ItemManagement;
using cyleTec.ModelServices;


namespace cyleTec.Services
{
    public class PooSynchronizationService : SynchronizationService, IPooSynchronizationService
    {
        #region - Fields -

        /// <summary>
        /// Created on the first read of LocalDataRepository and reused afterwards.
        /// </summary>
        private ILocalDataRepository _localDataRepository;
        private ISynchronizationRepository _synchronizationRepository;

        #endregion
        
        
        #region - Constructor -

        public PooSynchronizationService(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }
        #endregion

        #region - Properties -

        public override string LocalDatabaseName
        {
            get
            {
                // The LocalDataRepository getter builds a PooLocalDataRepository, so this cast
                // normally succeeds; an override returning another type makes this getter throw.
                PooLocalDataRepository localDataRepository = LocalDataRepository as PooLocalDataRepository;
                if (localDataRepository != null)
                {
                    return localDataRepository.PooDatabaseName;
                }

                throw new Exception("PooLocalDataRepository is not initialized");
            }
        }

        #endregion

        #region - Methods -

        /// <summary>
        /// Returns null when no IUserService is registered, and otherwise whatever that service
        /// reports as current.
        /// </summary>
        IUser GetCurrentUser()
        {
            IUser currentUser = null;
            IUserService userService = ServiceProvider.GetService<IUserService>();
            if (userService != null)
            {
                currentUser = userService.GetCurrentUser();
            }
            return currentUser;
        }

        protected override void InitializeSynchronizationInfo(SynchronizationUserInfo synchronizationInfo)
        {
            base.InitializeSynchronizationInfo(synchronizationInfo);

            foreach (PooSynchronizationChannel channel in SynchronizationChannels.Values)
            {
                string userId = GetCurrentUserId(channel, GetCurrentUser());
                ChannelSyncInfo channelSyncInfo = synchronizationInfo.GetChannelSyncInfo(userId, channel.Name);

                // Only channels never synced from this client are seeded; channels with a recorded
                // date keep all four values.
                if (!channelSyncInfo.LastClientSyncedDate.HasValue)
                {
                    // This is midnight local time one day back, so any run today sets all four
                    // dates to the start of yesterday.
                    DateTime yesterday = DateTime.Now.Date.AddDays(-1);
                    channelSyncInfo.LastClientSyncedDate = yesterday;
                    channelSyncInfo.LastClientSyncingDate = yesterday;
                    channelSyncInfo.LastServerSyncedDate = yesterday;
                    channelSyncInfo.LastServerSyncingDate = yesterday;
                }
            }
        }

        protected override void FinalizePendingChanges(System.Collections.IEnumerable pendingChanges, List<object> fetchesEntities)
        {
            base.FinalizePendingChanges(pendingChanges, fetchesEntities);

            // These are copies in separate lists, so removing from fetchesEntities in the loop
            // below does not disturb the enumeration.
            List<OrderDetail> fetchesOrderDetails = fetchesEntities.OfType<OrderDetail>().ToList();
            List<OrderDetail> pendingChangesOrderDetails = pendingChanges.OfType<OrderDetail>().ToList();
            // Snapshot of every OrderDetail held in the entity container, taken after the base
            // finalization.
            List<OrderDetail> allOrderDetails = EntityContainer.GetContainer<OrderDetail>().Values.OfType<OrderDetail>().ToList();

            foreach (OrderDetail orderDetail in fetchesOrderDetails)
            {
                if (orderDetail.FulfillmentStatus == "fire")
                {
                    // Pending changes are checked first; the container is consulted only when no
                    // pending copy with this id is "fulfill".
                    OrderDetail orderDetailsWasFiredInPending = pendingChangesOrderDetails.Where(o => o.OrderDetailId == orderDetail.OrderDetailId).FirstOrDefault();
                    if (orderDetailsWasFiredInPending != null && orderDetailsWasFiredInPending.FulfillmentStatus == "fulfill")
                    {
                        // The fetched "fire" copy is dropped so the local "fulfill" state is the
                        // one left; details fetched with any other status stay in the list.
                        fetchesEntities.Remove(orderDetail);
                    }
                    else
                    {
                        OrderDetail orderDetailsWasFired = allOrderDetails.Where(o => o.OrderDetailId == orderDetail.OrderDetailId).FirstOrDefault();
                        if (orderDetailsWasFired != null && orderDetailsWasFired.FulfillmentStatus == "fulfill")
                        {
                            fetchesEntities.Remove(orderDetail);
                        }
                    }
                }
            }
        }

        #endregion

        public override ILocalDataRepository LocalDataRepository
        {
            get
            {
                if (_localDataRepository == null)
                {
                    _localDataRepository = new PooLocalDataRepository();
                }
                return _localDataRepository;
            }
        }

        public override ISynchronizationRepository SynchronizationRepository
        {
            get
            {
                // A registered IPooSynchronizationRepository wins on every read and is not cached
                // here; the container check happens each time.
                if (Container.Current.CanResolve<IPooSynchronizationRepository>())
                {
                    return Container.Current.Resolve<IPooSynchronizationRepository>();
                }

                // Without a registration, one repository over EntityContainer is built on first
                // need and reused.
                if (_synchronizationRepository == null)
                {
                    _synchronizationRepository = new PooSynchronizationRepository(EntityContainer);
                }

                return _synchronizationRepository;
            }
        }
    }
}
