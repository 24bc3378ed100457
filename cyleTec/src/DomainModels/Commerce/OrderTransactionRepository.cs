/*
 * Saves orders and their related records (details, properties, transactions, fulfillments,
 * refunds, customers) to a local SQLite store through the framework's editable local repository.
 * SaveChangesAsync gathers the container's modified entities and moves order details that have no
 * order into a separate order-detail data store. It fills in missing product ids and then passes
 * the rest to SaveChangeAsyncCore. That method stamps modified dates, writes with
 * insert-or-replace, adjusts sync timestamps when synchronization is on, and accepts the changes.
 * A failed save goes to OnSaveError, which stores the message and serialized entities in a
 * save-error repository; FinalizeDoneDate and the static date helpers work alongside this save
 * path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.DataProviders;
using Intersoft.AppFramework.Models;

using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.RestClient;
using Intersoft.Fensalix.Data.Services;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.Data.Utilities;
using Intersoft.Fensalix.Diagnostics.Logging;
using Intersoft.Fensalix.Threading;
using cyleTec.ViewModels;
using cyleTec.ModelServices;


namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Repository for Order entities keyed by Guid; every save goes through the shared
    /// EntityContainer, so other repositories built on the same container contribute their pending
    /// changes.
    /// </summary>
    public class OrderTransactionRepository :
        EditableLocalEntityRepository<Order, System.Guid>,
        IOrderTransactionRepository
    {
        /// <summary>
        /// Resolved from the container on each access; if none is registered, each access builds a
        /// new instance with a null argument, so callers that need one instance across several
        /// calls must keep it in a local.
        /// </summary>
        private ISQLSaveErrorDataRepository SQLSaveErrorDataRepository
        {
            get
            {
                if (Container.Current.CanResolve<ISQLSaveErrorDataRepository>())
                    return Container.Current.Resolve<ISQLSaveErrorDataRepository>();
                return new SQLSaveErrorDataRepository(null);
            }
        }

        /// <summary>
        /// Same resolve-or-construct pattern as the save-error repository; the target for order
        /// details that have no owning order.
        /// </summary>
        private IOrderDetailDataRepository OrderDetailDataRepository
        {
            get
            {
                if (Container.Current.CanResolve<IOrderDetailDataRepository>())
                    return Container.Current.Resolve<IOrderDetailDataRepository>();
                return new OrderDetailDataRepository(null);
            }
        }

        /// <summary>
        /// Default construction gives the repository its own new EntityContainer, not shared with
        /// any other repository.
        /// </summary>
        public OrderTransactionRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public OrderTransactionRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or see its failures; any exception is
        /// logged below. It stamps a done date on saved details whose fulfillment status is
        /// "fulfill" and whose meta-field status is "take_away", handling them in batches.
        /// </summary>
        public async void FinalizeDoneDate(IList saveEntities)
        {
            try
            {
                var doneOrderDetails = saveEntities.OfType<OrderDetail>().Where(o => o.FulfillmentStatus == "fulfill" && o.MetaFieldsModel.Status == "take_away").ToList();

                // ToList never yields null, so in practice only the count matters; with no
                // matching details nothing is queried.
                if (doneOrderDetails != null && doneOrderDetails.Count > 0)
                {
                    // Built on this repository's EntityContainer, so the details it updates sit in
                    // the same container that this class's SaveChangesAsync scans for modified
                    // entities.
                    IOrderDetailRepository orderDetailRepository = new OrderDetailRepository(EntityContainer);
                    // Batch size: with 45 matching details, j takes 0, 20 and 40, giving queries
                    // for 20, 20 and 5 ids.
                    var n = 20;
                    for (int j = 0; j < doneOrderDetails.Count; j += n)
                    {
                        // get all order detail that will be finalized
                        var param = new SelectParameter();
                        // The stored rows are filtered on the same "fulfill" status as the
                        // in-memory check, so a detail is stamped only when its stored row holds it.
                        param.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("FulfillmentStatus", FilterOperator.IsEqualTo, "fulfill"));
                        // The ids of one batch are OR-ed together, so the query matches any detail
                        // in the batch.
                        var q = new CompositeFilterDescriptor();
                        q.LogicalOperator = FilterCompositionLogicalOperator.Or;
                        for (int i = j; i < j + n; i++)
                        {
                            // Stops the last, shorter batch at the end of the list (for 45
                            // details, after index 44).
                            if (i >= doneOrderDetails.Count)
                                break;
                            q.FilterDescriptors.Add(new FilterDescriptor("OrderDetailId", FilterOperator.IsEqualTo, doneOrderDetails[i].OrderDetailId));
                        }
                        param.QueryDescriptor.FilterDescriptors.Add(q);
                        // Only stored rows matching both the status filter and one of the batch
                        // ids come back; details not found in storage are skipped.
                        var orderDetails = (await orderDetailRepository.GetAllAsync(param)).Items.ToList();

                        if (orderDetails != null && orderDetails.Count > 0)
                        {
                            foreach (var orderDetail in orderDetails)
                            {
                                // Local time, not UTC.
                                orderDetail.MetaFieldsModel.DoneDate = DateTime.Now;
                                // Pushes the changed meta-field model back into the detail's
                                // "MetaFields" member so the new done date is part of what gets
                                // saved.
                                ModelBaseExtensions.UpdateDirect(orderDetail.MetaFieldsModel, orderDetail, "MetaFields");
                                orderDetailRepository.Update(orderDetail);
                            }

                            // Saves once per batch; this repository's SaveChangesAsync picks up
                            // the updated details from the shared container.
                            await SaveChangesAsync();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Error when finalizing done date ", ex);
            }
        }

        /// <summary>
        /// Async void error handler: callers continue at once while the error record is still being
        /// written. Any failure while recording is only logged.
        /// </summary>
        public async void OnSaveError(Exception exception, IEnumerable<IEntity> entities)
        {
            Logger.Error("Error when saving SQLite " + exception.Message, exception);
            try
            {
                // Each failed save yields a new record under a fresh Guid.
                SQLSaveErrorData data = new SQLSaveErrorData();
                data.Id = Guid.NewGuid();
                data.ErrorMesssage = exception.Message;

                // Null for any exception other than a SQLite save failure, which then skips both
                // the failing-entity details and the later AcceptChanges.
                var saveException = exception as SQLiteSaveException;

                if (saveException != null)
                {
                    // The overload below has no await, so it runs to completion here and fills
                    // data before the entities are serialized.
                    OnSQLSaveError(saveException, entities, data);
                }

                if (entities != null)
                {
                    List<EntityBase> list = new List<EntityBase>();
                    // The foreach casts each item to EntityBase; an entity of another type throws,
                    // which the catch below logs, and no record is stored.
                    foreach (EntityBase e in entities)
                    {
                        // Clones are serialized rather than the tracked entities, with each clone
                        // given its source's entity state so the record shows what was pending.
                        EntityBase clone = (EntityBase)e.Clone();
                        clone.EntityAspect.EntityState = e.EntityAspect.EntityState;
                        list.Add(clone);
                    }
                    data.Entities = SimpleJson.SerializeObject(list);
                }

                data.CreatedDate = DateTime.Now;

                // UserId is left unset when no user is signed in.
                var funds = Container.Current.Resolve<AppViewModel>();
                if (funds.ActiveUser != null)
                    data.UserId = funds.ActiveUser.UserId.ToString();
                // Kept in a local because the property may create a new repository on each access;
                // Insert and SaveChangesAsync must reach the same instance.
                var saveErrorRepository = SQLSaveErrorDataRepository;
                saveErrorRepository.Insert(data);
                await saveErrorRepository.SaveChangesAsync();

                // After a SQLite save failure the entities are marked accepted, so they stop
                // counting as pending changes and a later save does not resend them.
                if (entities != null && saveException != null)
                {
                    foreach (var entity in entities)
                    {
                        entity.EntityAspect.AcceptChanges();
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("Error when handling error on saving sqlite " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the error record with the failing entity as JSON plus its type name; an
        /// EntityWithError that is null or not an EntityBase leaves those fields empty.
        /// </summary>
        protected async void OnSQLSaveError(SQLiteSaveException exception, IEnumerable<IEntity> entities, SQLSaveErrorData data)
        {
            if (exception.EntityWithError is EntityBase)
            {
                var entity = exception.EntityWithError as EntityBase;
                var clone = (IEntity)entity.Clone();
                clone.EntityAspect.EntityState = entity.EntityAspect.EntityState;
                data.EntityWithError = SimpleJson.SerializeObject(clone);
                data.EntityType = clone.EntityAspect.EntityType.Name;
            }
        }

        /// <summary>
        /// Overrides the base hook with an empty body, so the base handling of SQLite save errors
        /// is not run; recording happens in OnSaveError instead.
        /// </summary>
        protected override async void OnSQLSaveError(SQLiteSaveException exception, IEnumerable<IEntity> entities)
        {
        }

        /// <summary>
        /// Returns null instead of throwing when the save fails, so callers must check the result.
        /// When validateEntities is true, order details with no order are detached before saving.
        /// </summary>
        public async Task<ISaveResult> SaveChangeAsyncCore(IEnumerable<IEntity> entities, bool validateEntities = true)
        {
            if (validateEntities)
                foreach (var entity in entities)
                {
                    // ValidateEntity already returns false for an order detail whose OrderId is
                    // empty, so this detaches every such detail; other invalid entities are still
                    // saved.
                    if (!ValidateEntity(entity) && entity is OrderDetail && (entity as OrderDetail).OrderId == Guid.Empty)
                        entity.EntityAspect.Detach();
                }

            try
            {
                // Stamps modified dates through the override below before anything is written.
                entities = FinalizeEntities(entities);

                Intersoft.Fensalix.Data.EntityModel.SaveResult result;

                using (Logger.Trace("Saving."))
                {
                    // Insert-or-replace lets new and already-stored rows go through the same
                    // write.
                    result = await LocalDataRepository.SaveChangesAsync(entities, SqliteConflictResolution.InsertOrReplace);

                    if (EnableDataSynchronization)
                    {
                        var notModifiedEntities = new List<IEntity>();

                        // Snapshot so the loop is not affected by later changes to the entities
                        // sequence.
                        foreach (var entity in entities.ToList())
                        {
                            // Entities still without a modified date after finalizing get a
                            // sync-timestamp adjustment and a second write.
                            if (!entity.EntityAspect.ModifiedDate.HasValue)
                                notModifiedEntities.Add(entity);
                        }

                        foreach (var entity in notModifiedEntities)
                        {
                            UpdateSyncTimestamp(entity);
                        }

                        if (notModifiedEntities.Any())
                            await LocalDataRepository.SaveChangesAsync(notModifiedEntities, SqliteConflictResolution.InsertOrReplace);
                    }
                }

                // Key mappings come from the first write only; the second write covers entities
                // already in the first.
                EntityContainer.FinalizeClientSaveChanges(entities.ToList(), result.KeyMappings);
                foreach (var entity in entities)
                {
                    // Runs only after both writes succeed, so a failure leaves the entities
                    // pending.
                    entity.EntityAspect.AcceptChanges();
                }

                EventSource.OnSaveSuccess(result);

                return new Intersoft.AppFramework.Models.SaveResult { Entities = entities.ToList() };
            }
            catch (Exception ex)
            {
                // OnSaveError is async void, so OnError and the save-error event can run before
                // the error record is stored.
                OnSaveError(ex, entities);
                OnError(ex, DataAction.Update);
                
                EventSource.OnSaveError(entities, ex);
            }

            return null;
        }

        /// <summary>
        /// Fills a missing ProductId on an order detail by matching a product name against the
        /// Product entities loaded in the container. Lines named "Accept Payment" are left without
        /// a product.
        /// </summary>
        public void EnsureEntity(IEntity entity)
        {
            if (entity is OrderDetail)
            {
                var od = entity as OrderDetail;
                if (od.ProductId == null || od.ProductId == Guid.Empty)
                {
                    if (od.ProductName != "Accept Payment")
                    {
                        try
                        {
                            string productName = od.ProductName;
                            // A child detail uses its parent's product name, but only when the
                            // parent entity is loaded.
                            if (od.ParentOrderDetailId != null && od.ParentOrderDetailId != Guid.Empty && od.OrderDetail1 != null)
                                productName = od.OrderDetail1.ProductName;
                            // First product whose header name matches wins; with duplicate names
                            // the result depends on container order. Any exception here is
                            // swallowed and leaves ProductId unchanged.
                            foreach (var entityItem in EntityContainer.Entities[typeof(Product)].Values.ToList())
                            {
                                var p = entityItem as Product;
                                if (p.ProductHeader != null && p.ProductHeader.Name == productName)
                                {
                                    od.ProductId = p.ProductId;
                                    break;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }

            if (entity is Order)
            {
                (entity as Order).CheckOutletId();
            }
        }

        /// <summary>
        /// Example: modified entities are an order and two details, one with an empty OrderId. That
        /// detail is copied into the order-detail data store and detached; the order and the other
        /// detail go through the core save.
        /// </summary>
        public override async Task<ISaveResult> SaveChangesAsync()
        {
            var hasMiscProduct = false;
            // Snapshot taken before any detaching, so detached details are still passed to
            // EnsureEntity below.
            var entities = EntityContainer.FindEntities(FindEntityState.Modified).ToList();

            foreach (var entity in entities)
            {
                if (!ValidateEntity(entity) && entity is OrderDetail)
                {
                    var od = entity as OrderDetail;
                    if (od.OrderId == Guid.Empty)
                    {
                        // The copy is queued in the separate repository before the detail is
                        // detached from this container.
                        var odd = od.ToOrderDetailData();
                        OrderDetailDataRepository.Insert(odd);
                        hasMiscProduct = true;
                        entity.EntityAspect.Detach();
                    }
                }

                EnsureEntity(entity);
            }

            // Queried again so details detached above are no longer part of this save.
            entities = EntityContainer.FindEntities(FindEntityState.Modified).ToList();

            if (hasMiscProduct)
            {
                // The data-store copies are written before the main save.
                await OrderDetailDataRepository.SaveChangesAsync();
            }

            // Validation is skipped because orphan details were already handled above.
            return await SaveChangeAsyncCore(entities, false);
        }

        /// <summary>
        /// Modified dates are updated before the base finalization runs.
        /// </summary>
        public override IEnumerable<IEntity> FinalizeEntities(IEnumerable<IEntity> entities)
        {
            EntityBaseExtensions.UpdateEntitiesModifiedDate(entities);

            return base.FinalizeEntities(entities);
        }

        /// <summary>
        /// For the order, commerce and customer types listed, a modified entity whose ModifiedDate
        /// is earlier than its LastSyncDate is moved to one second after it. Example: synced at
        /// 10:00:00 and modified at 09:59:30 becomes 10:00:01, so it compares as newer than the
        /// last sync.
        /// </summary>
        protected override void UpdateSyncTimestamp(IEntity entity)
        {
            base.UpdateSyncTimestamp(entity);

            if (entity is Order ||
                entity is OrderProperty ||
                entity is OrderDetail ||
                entity is OrderDetailProperty ||
                entity is Transaction ||
                entity is Fulfillment ||
                entity is FulfillmentDetail ||
                entity is Refund ||
                entity is RefundDetail ||
                entity is Customer ||
                entity is CustomerAddress
                )
            {
                // A null ModifiedDate makes the comparison below false, so such entities are left
                // unchanged.
                if (entity.EntityAspect.EntityState == EntityState.Modified && entity.EntityAspect.LastSyncDate != null)
                {
                    if (entity.EntityAspect.ModifiedDate < entity.EntityAspect.LastSyncDate)
                        entity.EntityAspect.ModifiedDate = entity.EntityAspect.LastSyncDate.Value.AddSeconds(1);
                }
            }
        }

        /// <summary>
        /// Only RegisterUsageHistory is touched: an unset login date is replaced by its creation
        /// date.
        /// </summary>
        public static void FixEntity(IEntity entity)
        {
            if (entity is RegisterUsageHistory)
            {
                RegisterUsageHistory ruh = entity as RegisterUsageHistory;
                if (ruh.LoggedInDate == DateTime.MinValue)
                    ruh.LoggedInDate = ruh.CreatedDate;
            }
        }

        /// <summary>
        /// For the order, commerce and customer types listed, an entity is valid only when both its
        /// created and modified dates are set (not DateTime.MinValue). An order detail with an
        /// empty OrderId is always invalid, and every other type is valid. The first matching type
        /// decides the result.
        /// </summary>
        public static bool ValidateEntity(IEntity entity)
        {
            if (entity is OrderProperty)
            {
                var ou = entity as OrderProperty;

                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is Order)
            {
                var ou = entity as Order;

                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is OrderDetail)
            {
                var ou = entity as OrderDetail;
                if (ou.OrderId == Guid.Empty)
                    return false;
                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is OrderDetailProperty)
            {
                var ou = entity as OrderDetailProperty;
                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is Transaction)
            {
                var ou = entity as Transaction;
                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is Fulfillment)
            {
                var ou = entity as Fulfillment;
                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is FulfillmentDetail)
            {
                var ou = entity as FulfillmentDetail;
                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is Refund)
            {
                var ou = entity as Refund;
                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is RefundDetail)
            {
                var ou = entity as RefundDetail;
                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is Customer)
            {
                var ou = entity as Customer;
                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }

            if (entity is CustomerAddress)
            {
                var ou = entity as CustomerAddress;
                if (ou != null)
                {
                    return ou.ModifiedDate != DateTime.MinValue && ou.CreatedDate != DateTime.MinValue;
                }
            }


            return true;
        }

        /// <summary>
        /// Repairs the dates that ValidateEntity checks, for the same types. Afterwards only an
        /// order detail with an empty OrderId can still fail validation.
        /// </summary>
        public static void FixSaveEntity(IEntity entity)
        {
            // Captured once, so repaired created and modified dates are equal.
            DateTime now = DateTime.Now;

            if (entity is OrderProperty)
            {
                var ou = entity as OrderProperty;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is Order)
            {
                var ou = entity as Order;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is OrderDetail)
            {
                var ou = entity as OrderDetail;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is OrderDetailProperty)
            {
                var ou = entity as OrderDetailProperty;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is Transaction)
            {
                var ou = entity as Transaction;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is Fulfillment)
            {
                var ou = entity as Fulfillment;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is FulfillmentDetail)
            {
                var ou = entity as FulfillmentDetail;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is Refund)
            {
                var ou = entity as Refund;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is RefundDetail)
            {
                var ou = entity as RefundDetail;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is Customer)
            {
                var ou = entity as Customer;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }

            if (entity is CustomerAddress)
            {
                var ou = entity as CustomerAddress;

                if (ou != null)
                {
                    if (ou.CreatedDate == DateTime.MinValue)
                        ou.CreatedDate = now;

                    if (ou.ModifiedDate == DateTime.MinValue)
                        ou.ModifiedDate = now;
                }
            }
        }

        /// <summary>
        /// Bulk insert without date finalizing, sync timestamps or AcceptChanges; a null or empty
        /// sequence does nothing.
        /// </summary>
        public async Task SaveAll(IEnumerable<IEntity> entities)
        {
            if (entities != null && entities.Any())
            {
                try
                {
                    await LocalDataRepository.InsertAllAsync(entities.ToList());
                }
                catch (Exception ex)
                {
                    // Passing null entities means the error record has no serialized entities, and
                    // no entity is marked accepted.
                    OnSaveError(ex, null);
                    OnError(ex, DataAction.Update);

                    EventSource.OnSaveError(entities, ex);
                }
            }            
        }
    }
}
