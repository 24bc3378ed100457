/*
 * Keeps orders and related entities in the local SQLite store. Before each save, new orders are
 * checked, and new modifiers, products and product inventory records have their changes accepted;
 * then the base save runs. If a SQLite save fails, the error and cloned copies of the entities are
 * serialized into an error record, and the failed entities are accepted so later records can still
 * sync. SaveAll writes a batch straight to the local repository and reports failures through the
 * error hooks.
 */
using System;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.PlatformServices;

using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;
using Intersoft.Fensalix.Core;
using Intersoft.Fensalix.Logging;

using cyleTec.ModelServices;
using cyleTec.ViewModels;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
    public class PooOrderTransactionRepository : PooRepositoryBase<Order, Guid>, IPooOrderTransactionRepository
    {
        #region Private Properties

        /// <summary>
        /// Resolves a new repository on each access from the container; if none is registered, it
        /// builds one with a null argument.
        /// </summary>
        private ISQLSaveErrorDataRepository SQLSaveErrorDataRepository
        {
            get
            {
                if (Container.Current.CanResolve<ISQLSaveErrorDataRepository>())
                    return Container.Current.Resolve<ISQLSaveErrorDataRepository>();
                else
                    return new SQLSaveErrorDataRepository(null);
            }            
        }

        private AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Parameterless constructor that supplies a fresh entity container.
        /// </summary>
        public PooOrderTransactionRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public PooOrderTransactionRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {

        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Method to save changes in the poo transaction repository (SQLite)
        /// </summary>
        /// <returns></returns>
        public override async Task<ISaveResult> SaveChangesAsync()
        {
            // The query results are copied to a list first, because the loop changes the state of
            // the entities the query filters on.
            foreach (IEntity entity in EntityContainer.FindEntities(FindEntityState.New).ToList())
            {
                if (entity is Order)
                {
                    Order order = entity as Order;
                    // Only new orders go through these two checks before the base save.
                    order.CheckOutletId();
					order.CheckFulfillmentStatus();
                }

                // Accepting changes moves these new entities out of the New state before the base
                // save runs.
                if (entity is Modifier)
                {
                    ((Modifier)entity).EntityAspect.AcceptChanges();
                }

                if (entity is Product)
                {
                    ((Product)entity).EntityAspect.AcceptChanges();
                }

                if (entity is ProductInventory)
                {
                    ((ProductInventory)entity).EntityAspect.AcceptChanges();
                }
            }

            return await base.SaveChangesAsync();
        }

        /// <summary>
        /// Declared async void, so the caller cannot await it; the error record is saved in the
        /// background after the method returns.
        /// </summary>
        protected override async void OnSQLSaveError(SQLiteSaveException exception, IEnumerable<IEntity> entities)
        {
            Logger.Error("POO Error when saving SQLite " + exception.Message, exception);
            try
            {
                SQLSaveErrorData saveError = new SQLSaveErrorData();
                saveError.Id = Guid.NewGuid();
                saveError.ErrorMesssage = exception.Message;

                var entityError = exception.EntityWithError as EntityBase;
                if (entityError != null)
                {
                    // The clone gets the original entity state copied onto it, so the serialized
                    // snapshot shows whether the entity was new, modified or deleted.
                    var entityClone = entityError.Clone();
                    entityClone.EntityAspect.EntityState = entityError.EntityAspect.EntityState;
                    saveError.EntityWithError = SimpleJson.SerializeObject(entityClone);
                    saveError.EntityType = entityClone.EntityAspect.EntityType.Name;
                }
                // When entities is null, Entities stays unset and the accept-changes step below is
                // skipped.
                if (entities != null)
                {
                    List<EntityBase> failedEntities = new List<EntityBase>();
                    foreach (var entity in entities)
                    {
                        var entityClone = ((EntityBase)entity).Clone();
                        entityClone.EntityAspect.EntityState = entity.EntityAspect.EntityState;
                        failedEntities.Add(entityClone);
                    }
                    saveError.Entities = SimpleJson.SerializeObject(failedEntities);
                }
                saveError.CreatedDate = DateTime.Now;
                var appViewModel = Container.Current.Resolve<AppViewModel>();
                // UserId is left unset when no user is signed in.
                if (appViewModel.ActiveUser != null)
                {
                    saveError.UserId = appViewModel.ActiveUser.UserId.ToString();
                }
                var saveErrorRepository = SQLSaveErrorDataRepository;
                // Insert first, then save; an insert alone does not write to the store.
                saveErrorRepository.Insert(saveError);
                await saveErrorRepository.SaveChangesAsync();

                //Accept changes for failed local save so sync will continue to process next record(s)
                if (entities != null)
                {
                    foreach (var entity in entities)
                    {
                        entity.EntityAspect.AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while recording the error is only logged and does not propagate, so
                // the failed entities may stay unaccepted.
                Logger.Error("Error when handling error on saving sqlite " + ex.Message);
            }
        }

        /// <summary>
        /// Stamps a modified date on every entity in the batch before the base finalization runs.
        /// </summary>
        public override IEnumerable<IEntity> FinalizeEntities(IEnumerable<IEntity> entities)
        {
            IEnumerable<IEntity> list = entities;

            // Update modified date on all changes to table as well
            EntityBaseExtensions.UpdateEntitiesModifiedDate(list);

            return base.FinalizeEntities(list);
        }

        /// <summary>
        /// Does nothing for a null or empty sequence. Insert failures are not rethrown; they go to
        /// OnError and then to the event source's save-error hook.
        /// </summary>
        public async Task SaveAll(IEnumerable<IEntity> entities)
        {
            if (entities != null && entities.Any())
            {
                try
                {
                    await this.LocalDataRepository.InsertAllAsync(entities.ToList());
                }
                catch (Exception ex)
                {
                    this.OnError(ex, DataAction.SaveChangesAsync);
                    this.EventSource.OnSaveError(entities, ex);
                }
            }
        }
        #endregion
    }
}
