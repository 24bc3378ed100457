/*
 * Reacts to synchronization results on the app's view model and starts channel syncs.
 * OnDataSynchronized is the callback after each sync run. It shows paged progress in diagnostic
 * mode and sends authentication failures to a relogin dialog. Sync failures on the order,
 * transaction and shift channels go to HandleOnDataSyncError or a POO handler, and the callback
 * then updates last-sync labels and checks fetched or deleted entities to warn about, or log out,
 * a user whose store, register or account changed. HandleOnDataSyncError repairs local pending
 * changes after server key errors and restarts the failing channel's send. The Sync methods check
 * connectivity with Ping before starting channels in a fixed order, and IsLogoutWarningShow is the
 * shared flag that keeps just one logout or relogin prompt open at a time.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Identifiers;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Services;
using cyleTec.ModelServices;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Microsoft.Threading.Tasks;
using cyleTec.Utilities.Core.Barcode;
using cyleTec.Utilities;
using cyleTec.Core.Barcode;
using Intersoft.Fensalix.Services.Auth;
using cyleTec.DomainModels;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel : ViewModelBase, IPeripheralListener, IBluetoothListener
    {
        /// <summary>
        /// Runs fire-and-forget from OnDataSynchronized, so no caller waits for it and every
        /// failure ends in the outer catch, which only logs. It works in stages. First it decides
        /// whether any server error is one it repairs. Next it tries to resend a whole order when a
        /// child row broke a foreign key. Otherwise it adjusts or drops matching entries in the
        /// channel's pending changes. When something was repaired, it restarts the channel's send.
        /// </summary>
        async void HandleOnDataSyncError(ISynchronizationResult context, SynchronizationException synchronizationException)
        {
            try
            {
                // Only errors reported by the server carry per-entity details; without them the
                // method returns and leaves the error to the framework.
                if (synchronizationException.ServerException == null)
                {
                    return;
                }

                // First pass only decides whether to act. It acts on a primary key violation, a
                // foreign key conflict, or an entity whose single key is the empty Guid. The
                // empty-key test is reached only for entries whose error message is not empty,
                // because it sits inside that check.
                bool handleError = false;
                foreach (var entityWithError in synchronizationException.ServerException.EntitiesWithErrors)
                {
                    if (!String.IsNullOrEmpty(entityWithError.ErrorMessage))
                    {
                        string errorMessage = entityWithError.ErrorMessage.ToLowerInvariant();
                        // Messages are lowercased first, so the match ignores the casing of the
                        // database error text.
                        if (errorMessage.Contains("violation of primary key") ||
                            errorMessage.Contains("conflicted with the foreign key constraint"))
                        {
                            handleError = true;
                            break;
                        }
                        else if (entityWithError.KeyValues.Count == 1 && entityWithError.KeyValues.First().ToString() == Guid.Empty.ToString())
                        {
                            handleError = true;
                            break;
                        }
                    }
                }

                if (!handleError)
                {
                    return;
                }

                // The repairs below need the app's own synchronization service type; if the
                // registered service is another type, the cast yields null and nothing is
                // repaired.
                var service = Intersoft.Fensalix.ServiceProvider.GetService<ISynchronizationService>() 
                              as cyleTecSynchronizationService;


                if (service != null)
                {
                    // handled marks that at least one repair happened. handledEntity holds the key
                    // plus full type name of the last repair and is compared with
                    // LastHandledEntity at the end.
                    bool handled = false;
                    string handledEntity = "";
                    // The channel is the one named in the result that failed, so the
                    // pending-change scan and the final restart touch only that channel.
                    var channel = service.GetSynchronizationChannel(context.ChannelName);
                    foreach (var entityWithError in synchronizationException.ServerException.EntitiesWithErrors)
                    {
                        string errorMessage = string.Empty;
                        if (!String.IsNullOrEmpty(entityWithError.ErrorMessage))
                        {
                            errorMessage = entityWithError.ErrorMessage.ToLowerInvariant();
                        }

                        // Foreign key pass: for an order-related child row, the code finds the
                        // owning order and marks the whole order tree to be sent again.
                        if (errorMessage.Contains(
                            "conflicted with the foreign key constraint"))
                        {
                            // Only single-column keys are handled here; other key shapes fall
                            // through to the pending-changes pass.
                            if (entityWithError.KeyValues.Count == 1)
                            {
                                string targetKey = entityWithError.KeyValues.First().ToString();
                                // Stays Guid.Empty when the type is not one of the order-related
                                // types below or when a lookup returns null, which skips the
                                // resend for this entry.
                                var orderId = Guid.Empty;
                                // Each branch maps the failing entity to its order by its OrderId.
                                // Types with no OrderId of their own go through their parent: a
                                // detail property through its OrderDetail, a refund detail through
                                // its Refund, and a fulfillment detail through its Fulfillment.
                                if (entityWithError.EntityTypeName == "cyleTec.DomainModels.Commerce.OrderProperty")
                                {
                                    var orderProperty = service.EntityContainer.GetEntity<OrderProperty>(targetKey);
                                    if (orderProperty != null)
                                    {
                                        orderId = orderProperty.OrderId;
                                    }
                                }
                                else if (entityWithError.EntityTypeName == "cyleTec.DomainModels.Commerce.OrderDetail")
                                {
                                    var orderDetail = service.EntityContainer.GetEntity<OrderDetail>(targetKey);
                                    if (orderDetail != null)
                                    {
                                        orderId = orderDetail.OrderId;
                                    }
                                }
                                else if (entityWithError.EntityTypeName == "cyleTec.DomainModels.Commerce.OrderDetailProperty")
                                {
                                    var orderDetailProperty = service.EntityContainer
                                        .GetEntity<OrderDetailProperty>(targetKey);
                                    if (orderDetailProperty != null)
                                    {
                                        var orderDetail = service.EntityContainer
                                            .GetEntity<OrderDetail>(orderDetailProperty.OrderDetailId);
                                        if (orderDetail != null)
                                        {
                                            orderId = orderDetail.OrderId;
                                        }
                                    }
                                }
                                else if (entityWithError.EntityTypeName == "cyleTec.DomainModels.Commerce.Transaction")
                                {
                                    var transaction = service.EntityContainer.GetEntity<Transaction>(targetKey);
                                    if (transaction != null)
                                    {
                                        orderId = transaction.OrderId;
                                    }
                                }
                                else if (entityWithError.EntityTypeName == "cyleTec.DomainModels.Commerce.Refund")
                                {
                                    var refund = service.EntityContainer.GetEntity<Refund>(targetKey);
                                    if (refund != null)
                                    {
                                        orderId = refund.OrderId;
                                    }
                                }
                                else if (entityWithError.EntityTypeName == "cyleTec.DomainModels.Commerce.RefundDetail")
                                {
                                    var refundDetail = service.EntityContainer.GetEntity<RefundDetail>(targetKey);
                                    if (refundDetail != null)
                                    {
                                        var refund = service.EntityContainer.GetEntity<Refund>(refundDetail.RefundId);
                                        if (refund != null)
                                        {
                                            orderId = refund.OrderId;
                                        }
                                    }
                                }
                                else if (entityWithError.EntityTypeName == "cyleTec.DomainModels.Commerce.Fulfillment")
                                {
                                    var fulfillment = service.EntityContainer.GetEntity<Fulfillment>(targetKey);
                                    if (fulfillment != null)
                                    {
                                        orderId = fulfillment.OrderId;
                                    }
                                }
                                else if (entityWithError.EntityTypeName == "cyleTec.DomainModels.Commerce.FulfillmentDetail")
                                {
                                    var fulfillmentDetail = service.EntityContainer.GetEntity<FulfillmentDetail>(targetKey);
                                    if (fulfillmentDetail != null)
                                    {
                                        var fulfillment = service.EntityContainer.GetEntity<Fulfillment>(fulfillmentDetail.FulfillmentId);
                                        if (fulfillment != null)
                                        {
                                            orderId = fulfillment.OrderId;
                                        }
                                    }
                                }
                                else if (entityWithError.EntityTypeName == "cyleTec.DomainModels.Commerce.GiftCardTransaction")
                                {
                                    // A gift card transaction may have no order; then orderId
                                    // stays empty and nothing is resent for it.
                                    var giftCardTransaction = service.EntityContainer.GetEntity<GiftCardTransaction>(targetKey);
                                    if (giftCardTransaction != null)
                                    {
                                        if (giftCardTransaction.OrderId.HasValue)
                                        {
                                            orderId = giftCardTransaction.OrderId.Value;
                                        }
                                    }
                                }

                                if (orderId != Guid.Empty)
                                {
                                    // Every row of the order, down to nested details, is set to
                                    // Created so the order and all its children are queued
                                    // together as new records, parent included, rather than only
                                    // the failing child.
                                    var order = service.EntityContainer.GetEntity<Order>(orderId);
                                    if (order != null)
                                    {
                                        order.EntityAspect.EntityState = EntityState.Created;
                                        foreach (var orderProperty in order.OrderProperties)
                                        {
                                            orderProperty.EntityAspect.EntityState = EntityState.Created;
                                        }
                                        foreach (var orderDetail in order.OrderDetails)
                                        {
                                            orderDetail.EntityAspect.EntityState = EntityState.Created;
                                            foreach (var orderDetailProperty in orderDetail.OrderDetailProperties)
                                            {
                                                orderDetailProperty.EntityAspect.EntityState = EntityState.Created;
                                            }
                                        }
                                        foreach (var transaction in order.Transactions)
                                        {
                                            transaction.EntityAspect.EntityState = EntityState.Created;
                                        }
                                        foreach (var refund in order.Refunds)
                                        {
                                            refund.EntityAspect.EntityState = EntityState.Created;
                                            foreach (var refundDetail in refund.RefundDetails)
                                            {
                                                refundDetail.EntityAspect.EntityState = EntityState.Created;
                                            }
                                        }
                                        foreach (var fulfillment in order.Fulfillments)
                                        {
                                            fulfillment.EntityAspect.EntityState = EntityState.Created;
                                            foreach (var fulfillmentDetail in fulfillment.FulfillmentDetails)
                                            {
                                                fulfillmentDetail.EntityAspect.EntityState = EntityState.Created;
                                            }
                                        }

                                        // Persists the changed states through the order repository
                                        // before the restart at the end sends them.
                                        await OrderTransactionRepository.SaveChangesAsync();
                                        // Once any order is resent this way, the pending-change
                                        // pass below is skipped for this error.
                                        handledEntity = targetKey + entityWithError.EntityTypeName;
                                        handled = true;
                                        Logger.Error("Handle conflicted with foreign key constraint from container : " +
                                            entityWithError.EntityTypeName + " - " + targetKey + " for order : " + orderId);
                                    }
                                }
                            }
                        }
                    }

                    // Fallback pass over the channel's queued changes when no order was resent;
                    // each queued entity is compared with every error entry.
                    if (!handled)
                    {
                        #region Get pending changes for target client and remove or save entity
                        // The queued changes are read from the channel that reported the error,
                        // after the first pass has finished.
                        var targetClientPendingChanges = await channel.GetPendingChangesAsync();

                        foreach (var pendingChanges in targetClientPendingChanges)
                        {
                            // Items that are not EntityBase have no key metadata to compare and
                            // are skipped.
                            var entity = pendingChanges as EntityBase;

                            if (entity == null)
                                continue;

                            foreach (var entityWithError in synchronizationException.ServerException.EntitiesWithErrors)
                            {
                                string errorMessage = string.Empty;
                                if (!String.IsNullOrEmpty(entityWithError.ErrorMessage))
                                {
                                    errorMessage = entityWithError.ErrorMessage.ToLowerInvariant();
                                }

                                // Primary key violation: a row with this key already exists on the
                                // server.
                                if (errorMessage.Contains("violation of primary key"))
                                {
                                    // Keys are compared as strings, and only when both the local
                                    // entity and the error entry have exactly one key value.
                                    if (entity.EntityAspect.EntityKeys.Count == 1 && entityWithError.KeyValues.Count == 1)
                                    {
                                        string key = entity.EntityAspect.EntityKeys.Values.First().ToString();
                                        string key2 = entityWithError.KeyValues.First().ToString();
                                        if (key == key2)
                                        {
                                            // Without metadata there is no synchronization
                                            // property to stamp, so the entity is left as it is.
                                            var metadata = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType);
                                            if (metadata != null)
                                            {
                                                // LastSyncDate gets now and ModifiedDate and the
                                                // synchronization property get now plus 100 ms, so
                                                // the stored pending change carries a modification
                                                // newer than its last sync. Example: at time t,
                                                // LastSyncDate is t and ModifiedDate is t + 100 ms.
                                                var now = DateTime.Now;
                                                var plusMs = now.AddMilliseconds(100);
                                                entity.EntityAspect.LastSyncDate = now;
                                                entity.EntityAspect.ModifiedDate = plusMs;
                                                entity.SetValue(metadata.SynchronizationProperty, plusMs);

                                                handledEntity = key + entity.EntityAspect.EntityType.FullName;
                                                handled = true;
                                                Logger.Error("Handle violation of primary key : " + entity.EntityAspect.EntityType.FullName + " - " + key);
                                                await service.StorePendingChangesAsync(entity);
                                            }
                                        }
                                    }
                                }
                                else if (errorMessage.Contains("conflicted with the foreign key constraint"))
                                {
                                    if (entity.EntityAspect.EntityKeys.Count == 1 && entityWithError.KeyValues.Count == 1)
                                    {
                                        string key = entity.EntityAspect.EntityKeys.Values.First().ToString();
                                        string key2 = entityWithError.KeyValues.First().ToString();
                                        if (key == key2)
                                        {
                                            var metadata = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType);
                                            if (metadata != null)
                                            {
                                                var now = DateTime.Now;
                                                var plusMs = now.AddMilliseconds(100);
                                                // The stamps run opposite to the primary key case.
                                                // LastSyncDate moves to now plus 100 ms and
                                                // ModifiedDate is cleared. The entity is still
                                                // stored back as a pending change.
                                                entity.EntityAspect.LastSyncDate = plusMs;
                                                entity.EntityAspect.ModifiedDate = null;
                                                entity.SetValue(metadata.SynchronizationProperty, plusMs);

                                                handledEntity = key + entity.EntityAspect.EntityType.FullName;
                                                handled = true;

                                                string foreignKeyErrorMesage = "Handle conflicted with foreign key constraint: " + entity.EntityAspect.EntityType.FullName + " - " + key;
                                                Logger.Error(foreignKeyErrorMesage);
                                                await service.StorePendingChangesAsync(entity);

                                                // Keeps a record of the failed entity. A clone is
                                                // serialized to JSON and saved as an
                                                // SQLSaveErrorData row with a new id, the message,
                                                // the type name, the time, and the user id when
                                                // someone is logged in. A failure here is only
                                                // logged, so the repair above still stands.
                                                try
                                                {
                                                    EntityBase entityClone = entity.Clone();
                                                    SQLSaveErrorData sqlSaveErrorData = new SQLSaveErrorData();
                                                    sqlSaveErrorData.Id = Guid.NewGuid();
                                                    sqlSaveErrorData.ErrorMesssage = foreignKeyErrorMesage;
                                                    sqlSaveErrorData.EntityWithError = SimpleJson.SerializeObject(entityClone);
                                                    sqlSaveErrorData.EntityType = entityClone.EntityAspect.EntityType.Name;
                                                    sqlSaveErrorData.CreatedDate = System.DateTime.Now;
                                                    if (ActiveUser != null)
                                                        sqlSaveErrorData.UserId = ActiveUser.UserId.ToString();
                                                    var saveErrorRepository = SQLSaveErrorDataRepository;
                                                    saveErrorRepository.Insert(sqlSaveErrorData);
                                                    await saveErrorRepository.SaveChangesAsync();
                                                }
                                                catch (Exception err)
                                                {
                                                    Logger.Error("Error when storing entity with conflict foreign key error " + err.Message);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (entity.EntityAspect.EntityKeys.Values.First().ToString() == Guid.Empty.ToString())
                                {
                                    handledEntity = entity.EntityAspect.EntityKeys.Values.First().ToString() + entity.EntityAspect.EntityType.FullName;
                                    handled = true;
                                    Logger.Error("Remove invalid data : " + entity.EntityAspect.EntityType.FullName + " - " + entity.EntityAspect.EntityKeys.Values.First().ToString());
                                    await service.RemovePendingChangesAsync(entity);
                                }
                            }
                        }
                        #endregion
                    }

                    // Restarts only when the handled entity differs from LastHandledEntity. A
                    // second failure of the same key and type in a row therefore does not trigger
                    // another automatic send, which stops an endless error-and-resend cycle.
                    if (handled && LastHandledEntity != handledEntity)
                    {
                        LastHandledEntity = handledEntity;
                        await channel.Start(SynchronizeAction.Send);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from lookups, saves or the restart is logged and swallowed, since
                // nothing awaits this method.
                Logger.Error("Handle On Data Sync Error : " + ex.Message);
            }
        }

        /// <summary>
        /// When true, OnDataSynchronized shows paged fetch progress in the activity indicator.
        /// </summary>
        public bool IsInDiagnostic { get; set; }
        /// <summary>
        /// Shared guard. It is set before a relogin dialog or logout prompt opens and cleared when
        /// the dialog closes or the user confirms, so overlapping sync callbacks show only one
        /// prompt.
        /// </summary>
        public bool IsLogoutWarningShow { get; set; }

        /// <summary>
        /// Shows the relogin dialog without buttons. Whatever the outcome, the callback clears
        /// IsLogoutWarningShow so a later authentication failure can prompt again; a successful
        /// login is also confirmed with a message.
        /// </summary>
        public void Relogin()
        {
            DialogPresenter.Show<ReloginViewModel>(new NavigationParameter(),
                new DialogOptions(""){ HideButtons = true},
                dialogResult =>
            {
                if (((ReloginViewModel)dialogResult.ViewModel).LoginSuccess)
                {
                    MessagePresenter.Show("Login success");
                }
                IsLogoutWarningShow = false;
            });
        }

        /// <summary>
        /// Callback after each synchronization run. Its steps are independent and run in order:
        /// progress display, error routing, last-sync labels, deleted-entity checks, then
        /// fetched-entity checks that may end in a logout or a price book refresh.
        /// </summary>
        public async void OnDataSynchronized(ISynchronizationResult context)
        {
            // Progress example: 250 of 1000 items at 25 percent shows the paged type with "
            // 250/1000" and "25 %" on the next line. The count part is left out once all items are
            // fetched, and the indicator hides at 100 percent or more.
            if (IsInDiagnostic && context.PagedFetchesEntitiesCount > 0)
            {
                var message = context.PagedType;
                var itemCountMessage = "";
                if (context.PagedFetchesEntitiesCount < context.TotalItemCount)
                {
                    itemCountMessage = " " + context.PagedFetchesEntitiesCount + "/" + context.TotalItemCount;
                }
                ActivityPresenter.Show("Synchoronizing " + message + itemCountMessage + "\n" + context.PagedPercentage + " %");
                if (context.PagedPercentage >= 100)
                {
                    ActivityPresenter.Hide();
                }

            }

            if (context.Exception != null)
            {
                // The first authentication failure opens a relogin unless a prompt is already
                // showing, and in both cases stops the scan of further inner exceptions.
                foreach (var exception in context.Exception.InnerExceptions)
                {
                    if (exception is AuthenticationException)
                    {
                        if (IsLogoutWarningShow) break;
                        IsLogoutWarningShow = true;

                        Relogin();
                        break;
                    }

                    if (exception is SynchronizationException)
                    {
                        // Repairs run only for the client-sent order and shift channels, or for
                        // the order channel of a service whose name contains
                        // PooSynchronizationService; sync errors on other channels get no handling
                        // here. Neither handler is awaited.
                        if (context.ChannelName == "OrderAndTransactionFromClient" || context.ChannelName == "RegisterShift")
                        {
                            HandleOnDataSyncError(context, exception as SynchronizationException);
                        }
                        else if (context.ChannelName == "OrderAndTransaction" &&
                                            context.ServiceName.Contains("PooSynchronizationService"))
                        {
                            HandleOnPooDataSyncError(context, exception as SynchronizationException);
                        }
                    }
                }
            }

            // Labels update only after an error-free run of the OrderAndTransaction channel with a
            // known sync time, and both labels show that same time.
            if (context.Exception == null && context.ChannelName == "OrderAndTransaction")
            {
                if (context.LastSyncedDate != null)
                {
#pragma warning disable CS0618 // Type or member is obsolete
                    LastSyncTime = "Last Sync Time : " + context.LastSyncedDate;
#pragma warning restore CS0618 // Type or member is obsolete
                    LastPooSyncTime = "Last POO Sync Time : " + context.LastSyncedDate;
                }
            }

            // A deleted user is only reported, and only when it is the signed-in user and is
            // flagged IsDeleted.
            if (context.DeletedEntities != null && context.DeletedEntities.Count > 0)
            {
                foreach (var deletedEntity in context.DeletedEntities)
                {
                    if (deletedEntity is User)
                    {
                        var user = deletedEntity as User;
                        if (ActiveUser != null && user.UserId == ActiveUser.UserId && user.IsDeleted)
                        {
                            if (MessagePresenter != null && Resources != null)
                            {
                                MessagePresenter.Show(Resources.GetString("UserDeletedMessage"));
                            }
                        }
                    }
                }
            }

            if (context.FetchedEntities != null && context.FetchedEntities.Count > 0)
            {
                // The flags collect across all fetched entities, so the admin logout and the price
                // book refresh each happen at most once, after the loop.
                bool shouldUpdatePriceBook = false;
                bool shouldLogoutAdmin = false;

                foreach (var entity in context.FetchedEntities)
                {
                    if (entity is PriceBook || entity is CustomerPriceBook)
                    {
                        shouldUpdatePriceBook = true;
                    }

                    // A fetched store whose status is not the operating value prompts a forced
                    // logout; an operating store just refreshes the Store binding.
                    if (entity is Store)
                    {
                        if ((entity as Store).StoreStatus != OperatingStatus.operating.ToString())
                        {
                           
                            // break leaves the whole fetched-entity loop, not just this entity, so
                            // later entities are not inspected; the flags gathered so far are
                            // still applied after the loop.
                            if(IsLogoutWarningShow) break;
                            IsLogoutWarningShow = true;
                            string[] actions = new[]
                            {
                                "OK"
                            };
                            // The prompt has one action, so the returned index is 0 and maps to
                            // OK; the flag is cleared before the logout runs.
                            int choice = await ActionPresenter.ShowAsync("Authentication to the store has failed which might cause by password or user access changed. "
                                                                         + "You will be logged out automatically after you tap " + actions[0]
                                                                         + ". Afterward, you can login again to continue selling with cyleTec POS" , 
                                                                                actions);
                            if (actions[choice] == "OK")
                            {
                                IsLogoutWarningShow = false;
                                ExecuteLogout(LogoutAction.InvalidStoreStatus);
                                break;
                            }
                        }
                        else
                        {
                            OnPropertyChanged("Store");
                        }
                    }


                    if (entity is Register)
                    {
                        var register = entity as Register;
                        // Only the register configured for this device triggers the logout prompt
                        // when it becomes inactive.
                        if (!register.IsActive && CommerceAppSettings != null
                            && CommerceAppSettings.Register != null
                            && CommerceAppSettings.Register.RegisterId == register.RegisterId)
                        {
                            // The guard is checked before the try block, so an already-open prompt
                            // also ends the loop here.
                            if (IsLogoutWarningShow) break;
                            try
                            {
                                
                                IsLogoutWarningShow = true;
                                string[] actions = new[]
                                {
                                    "OK"
                                };
                                int choice = await ActionPresenter.ShowAsync("Authentication to the store has failed which might cause by deleted register. "
                                                                         + "You will be logged out automatically after you tap " + actions[0]
                                                                         + ". Afterward, you can login again to continue selling with cyleTec POS", 
                                                                                actions);
                                if (actions[choice] == "OK")
                                {
                                    IsLogoutWarningShow = false;
                                    ExecuteLogout(LogoutAction.UserSettingChanged);
                                    break;
                                }
                            }
                            catch
                            {
                                
                            }

                        }
                    }

                    // For the signed-in user, refreshes the profile picture binding and shows a
                    // message when the account is inactive.
                    if (entity is User)
                    {
                        var user = entity as User;
                        if (ActiveUser != null && user.UserId == ActiveUser.UserId)
                        {
                            OnPropertyChanged("ProfilePicture");
                            if (!user.IsActive && MessagePresenter != null && Resources != null)
                            {
                                MessagePresenter.Show(Resources.GetString("UserInactiveMessage"));
                            }
                        }

                        // Admin sessions also need a valid role setup: full, or limited with
                        // non-empty Permissions. Example: Roles with only limited and empty
                        // Permissions fails the check and schedules a logout. A deleted or
                        // inactive account does the same.
                        if (this.IsAdmin())
                        {
                            if (ActiveUser != null && user.UserId == ActiveUser.UserId)
                            {
                                bool isValidRoleSetup = user.Roles.Contains("full") ||
                                                        ((user.Roles.Contains("limited")) &&
                                                         !string.IsNullOrEmpty(user.Permissions));
                                if (!isValidRoleSetup || user.IsDeleted || !user.IsActive)
                                {
                                    shouldLogoutAdmin = true;
                                }
                            }
                        }
                    }
                }

                if (shouldLogoutAdmin)
                {
                    ExecuteLogout(LogoutAction.UserSettingChanged);
                }
                if (shouldUpdatePriceBook)
                {
                    // Runs once after the loop, however many price books or customer price books
                    // were fetched.
                    OrderViewModel.UpdatePriceBook(true);
                }
            }
        }

        /// <summary>
        /// Connectivity gate for the sync methods. It resolves the REST connection repository on
        /// each call and returns false on any exception, including a failed resolve, instead of
        /// throwing.
        /// </summary>
        public async Task<bool> Ping()
        {
            try
            {
                LogCatService.Log("cyleTec_Info : PING");
                var repository = Container.Current.Resolve<IConnectionRestRepository>();
                return await repository.Ping();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the GiftCard channel only when the ping succeeds; a channel that is not registered
        /// is skipped.
        /// </summary>
        public async Task SyncGiftCard()
        {
            if (!await Ping())
            {
                return;
            }

            var channel = SynchronizationService.GetSynchronizationChannel("GiftCard");
            if (channel != null)
            {
                await channel.Start(SynchronizeAction.Send);
            }
        }

        /// <summary>
        /// Returns null when no IUserService is registered; InitializeProductChannelSync passes the
        /// result when it picks the user id.
        /// </summary>
        IUser GetCurrentUser()
        {
            IUser user = null;
            var userService = Intersoft.Fensalix.ServiceProvider.GetService<IUserService>();
            if (userService != null)
            {
                user = userService.GetCurrentUser();
            }
            return user;
        }

        /// <summary>
        /// Seeds the Product channel's sync record from MasterData when Product has never synced on
        /// this client but MasterData has. It copies all eight client and server saving, saved,
        /// syncing and synced timestamps. Nothing changes if the service is not a
        /// SynchronizationService, if a channel or record is missing, or if Product already has a
        /// client synced date.
        /// </summary>
        public async Task InitializeProductChannelSync()
        {
            var syncService = SynchronizationService as SynchronizationService;
            if (syncService != null)
            {
                SynchronizationUserInfo userInfo = await syncService.GetSynchronizationInfoAsync();
                SynchronizationChannel productChannel = SynchronizationService.GetSynchronizationChannel("Product");
                SynchronizationChannel masterDataChannel = SynchronizationService.GetSynchronizationChannel("MasterData");
                if (userInfo != null && productChannel != null && masterDataChannel != null)
                {
                    // The user id is derived with the MasterData channel and used for both
                    // lookups, so both records belong to the same user.
                    string userId = syncService.GetCurrentUserId(masterDataChannel, GetCurrentUser());
                    var productSync = userInfo.GetChannelSyncInfo(userId, productChannel.Name);
                    var masterDataSync = userInfo.GetChannelSyncInfo(userId, masterDataChannel.Name);
                    if (productSync != null && masterDataSync != null)
                    {
                        if (productSync.LastClientSyncedDate == null && masterDataSync.LastClientSyncedDate != null)
                        {
                            productSync.LastClientSavedDate = masterDataSync.LastClientSavedDate;
                            productSync.LastServerSavedDate = masterDataSync.LastServerSavedDate;
                            productSync.LastClientSavingDate = masterDataSync.LastClientSavingDate;
                            productSync.LastClientSyncedDate = masterDataSync.LastClientSyncedDate;
                            productSync.LastServerSavingDate = masterDataSync.LastServerSavingDate;
                            productSync.LastServerSyncedDate = masterDataSync.LastServerSyncedDate;
                            productSync.LastClientSyncingDate = masterDataSync.LastClientSyncingDate;
                            productSync.LastServerSyncingDate = masterDataSync.LastServerSyncingDate;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// After a successful ping, sends the main channels one at a time, each awaited before the
        /// next. The order is RegisterShift, MasterData, Product and ProductTag, User, Customer,
        /// GiftCard, SerialNumber, and UserSavedFilter for admins. Channels that are not registered
        /// are skipped.
        /// </summary>
        public async Task SyncAll(bool isFromImport = false)
        {
            if (!await Ping())
            {
                return;
            }

            LogCatService.Log("cyleTec_Info : SYNC ALL");
            var registerShift = SynchronizationService.GetSynchronizationChannel("RegisterShift");
            if (registerShift != null)
            {
                await registerShift.Start(SynchronizeAction.Send);
            }

            var masterData = SynchronizationService.GetSynchronizationChannel("MasterData");
            if (masterData != null)
            {
                await masterData.Start(SynchronizeAction.Send);
            }

            // In large-data online mode the Product and ProductTag channels are left out of the
            // full sync.
            if (LargeDataOnlineMode == false)
            {
                var product = SynchronizationService.GetSynchronizationChannel("Product");
                if (product != null)
                {
                    await product.Start(SynchronizeAction.Send);
                }

                var productTag = SynchronizationService.GetSynchronizationChannel("ProductTag");
                if (productTag != null)
                {
                    await productTag.Start(SynchronizeAction.Send);
                }
            }

            var userChannel = SynchronizationService.GetSynchronizationChannel("User");
            if (userChannel != null)
            {
                await userChannel.Start(SynchronizeAction.Send);
            }

            var customerChannel = SynchronizationService.GetSynchronizationChannel("Customer");
            if (customerChannel != null)
            {
                await customerChannel.Start(SynchronizeAction.Send);
            }

            // Resolved from the container on each call; its allowance and NFC gift card flags
            // decide whether GiftCard is part of the full sync.
            var ecosystemListingService = Container.Current.Resolve<cyleTec.Services.AppEcosystemListing>();
            if (ecosystemListingService.AllowanceEnable || ecosystemListingService.NfcGiftCardEnable)
            {
                var giftCard = SynchronizationService.GetSynchronizationChannel("GiftCard");
                if (giftCard != null)
                {
                    await giftCard.Start(SynchronizeAction.Send);
                }
            }

            var gtinSNChannel = SynchronizationService.GetSynchronizationChannel("SerialNumber");
            if (gtinSNChannel != null)
            {
                await gtinSNChannel.Start(SynchronizeAction.Send);
            }
            // UserSavedFilter is sent only for admin sessions.
            if (this.IsAdmin())
            {
                var userSavedFilter = SynchronizationService.GetSynchronizationChannel("UserSavedFilter");
                if (userSavedFilter != null)
                    await userSavedFilter.Start(SynchronizeAction.Send);
            }
        }

        /// <summary>
        /// Sends one named channel after a ping; an unknown name does nothing.
        /// </summary>
        public async Task SyncSpecificChannel(string channel)
        {
            if (!await Ping())
            {
                return;
            }

            var syncChannel = SynchronizationService.GetSynchronizationChannel(channel);
            if (syncChannel != null)
            {
                await syncChannel.Start(SynchronizeAction.Send);
            }
        }

        /// <summary>
        /// The same admin-only UserSavedFilter send that ends SyncAll, available on its own.
        /// </summary>
        public async Task SyncUserSavedFilter()
        {
            if (!await Ping())
            {
                return;
            }

            if (this.IsAdmin())
            {
                var userSavedFilter = SynchronizationService.GetSynchronizationChannel("UserSavedFilter");
                if (userSavedFilter != null)
                    await userSavedFilter.Start(SynchronizeAction.Send);
            }
        }

        /// <summary>
        /// Uses the separate activity log service and starts without a ping check, unlike the other
        /// sync methods. Nothing is sent unless the channel is an
        /// ActivityLogSynchronizationChannel.
        /// </summary>
        public async Task SyncActivityLog()
        {
            var activityLog = ActivityLogSynchronizationService.GetSynchronizationChannel("ActivityLog") as ActivityLogSynchronizationChannel;
            if (activityLog != null)
            {

                await activityLog.Start(SynchronizeAction.Send);
            }
        }


        /// <summary>
        /// Records a user action. It writes to LogCat when EnableLogCat is on, and stores the entry
        /// through ActivityLogManager with the register id and active user when SaveLogActivities
        /// is on; the two settings act independently. Any exception, including one from a null
        /// CommerceAppSettings, is logged only while an account is logged in, and errors raised
        /// while logging are ignored.
        /// </summary>
        public void AddActivityLog(string name, string category, string entityType, Guid entityId)
        {
            try
            {
                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
                {
                    LogCatService.Log("cyleTec_Info AddActivityLog : " + name + " " + category + " " + entityType);
                }
                if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.SaveLogActivities)
                {
                    var activityLogManager = Container.Current.Resolve<ActivityLogManager>();
                    activityLogManager.Add(name, category, entityType, entityId, CommerceAppSettings.RegisterId, ActiveUser);
                }
            }
            catch (Exception exception)
            {
                try
                {
                    if (AccountService.IsLoggedIn())
                    {
                        Logger.Error("Exception in AddActivityLog " + exception.Message);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
