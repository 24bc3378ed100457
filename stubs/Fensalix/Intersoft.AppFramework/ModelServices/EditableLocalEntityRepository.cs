// Stand-in for the Fensalix framework's EditableLocalEntityRepository<T, TKey>: written from its callers. Insert/Update/Delete are kept (with the entity container, for every repository of T over it) until SaveChangesAsync, which writes them and the container's other pending changes to the local store and records them as pending changes for the next synchronization.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.SQLite;

namespace Intersoft.AppFramework.ModelServices
{
    public class EditableLocalEntityRepository<T, TKey> : LocalEntityRepository<T, TKey>, IEditableEntityRepository<T, TKey> where T : class, IEntity
    {
        private readonly EntityChangeTracker<T> _ownChanges = new EntityChangeTracker<T>();

        /// <summary>The unsaved changes: those of the entity container (a repository resolved anew sees what another inserted), else its own.</summary>
        private EntityChangeTracker<T> Changes
        {
            get { return EntityContainer != null ? EntityChangeTracker<T>.Of(EntityContainer) : _ownChanges; }
        }

        public EditableLocalEntityRepository()
        {
        }

        public EditableLocalEntityRepository(IEntityContainer entityContainer)
            : base(entityContainer)
        {
        }

        private bool? _enableDataSynchronization;

        /// <summary>Whether saved changes are meant for the server: the app settings' EnableDataSynchronization unless set here.</summary>
        public bool EnableDataSynchronization
        {
            get
            {
                if (_enableDataSynchronization.HasValue)
                    return _enableDataSynchronization.Value;
                return !Container.Current.CanResolve<AppSettings>() || Container.Current.Resolve<AppSettings>().EnableDataSynchronization;
            }
            set { _enableDataSynchronization = value; }
        }

        /// <summary>The name of the resource on the server that this type synchronizes with.</summary>
        public string ResourceName { get; set; }

        public void Insert(T item)
        {
            Changes.Insert(item);
            EntityChangeTracker<T>.Attach(EntityContainer, item);
        }

        public void Update(T item)
        {
            Changes.Update(item);
            EntityChangeTracker<T>.Attach(EntityContainer, item);
        }

        public void Delete(T item)
        {
            Changes.Delete(item);
            if (EntityContainer != null && item != null && item.EntityContainer != null)
                EntityContainer.RemoveEntity(item);
        }

        public void SaveAll(IEnumerable<T> items)
        {
            foreach (T item in items ?? Enumerable.Empty<T>())
                Update(item);
        }

        public void RejectChanges()
        {
            Changes.Clear();
        }

        /// <summary>Forgets the unsaved changes and the container's entities of T.</summary>
        public virtual void Clear()
        {
            Changes.Clear();
            if (EntityContainer != null)
                EntityContainer.Clear<T>();
        }

        /// <summary>Stamps an entity before it is saved: its modified date becomes now, so the saved row reads as a pending change (subclasses adjust more sync bookkeeping).</summary>
        protected virtual void UpdateSyncTimestamp(IEntity entity)
        {
            if (entity != null && entity.EntityAspect != null)
                entity.EntityAspect.ModifiedDate = System.DateTime.Now;
        }

        /// <summary>Prepares entities for a save: the non-null ones, as a list (subclasses refresh dates first).</summary>
        public virtual IEnumerable<IEntity> FinalizeEntities(IEnumerable<IEntity> entities)
        {
            return (entities ?? Enumerable.Empty<IEntity>()).Where(o => o != null).ToList();
        }

        /// <summary>Told when a row could not be written to the local store (the save then reports the error).</summary>
        protected virtual void OnSQLSaveError(SQLiteSaveException exception, IEnumerable<IEntity> entities)
        {
        }

        /// <summary>
        /// Writes the entity container's pending changes, whichever repository made them (the items inserted, updated and
        /// deleted through the repositories over it, and its entities changed in place), as pending changes and the deleted
        /// ones as pending deletes (their rows stay, flagged deleted, hidden from reads, until the next synchronization has
        /// sent the delete to the server); once written, the container accepts them, so that they aren't written again.
        /// </summary>
        public virtual async Task<ISaveResult> SaveChangesAsync()
        {
            List<object> taken = new List<object>(), takenDeleted = new List<object>();
            if (EntityContainer == null)
                _ownChanges.Take(taken, takenDeleted);
            else
                foreach (EntityChangeTracker tracker in EntityChangeTracker.All(EntityContainer))
                    tracker.Take(taken, takenDeleted);
            List<IEntity> deleted = takenDeleted.OfType<IEntity>().ToList();
            List<IEntity> pending = EntityContainer == null ? new List<IEntity>() : EntityContainer.FindEntities(FindEntityState.AnyAddedModifiedOrDeleted).ToList();
            deleted = deleted.Union(pending.Where(o => o.EntityAspect.EntityState == EntityState.Deleted)).ToList();
            List<IEntity> saved = taken.OfType<IEntity>().Union(pending).Except(deleted).ToList();
            foreach (IEntity item in saved)
                UpdateSyncTimestamp(item);
            foreach (IEntity item in deleted)
            {
                if (item.EntityAspect != null)
                    item.EntityAspect.EntityState = EntityState.Deleted;
            }

            List<IEntity> changed = FinalizeEntities(saved.Concat(deleted)).ToList();
            try
            {
                await LocalDataRepository.SaveChangesAsync(changed, SqliteConflictResolution.InsertOrReplace);
            }
            catch (SQLiteSaveException exception)
            {
                OnSQLSaveError(exception, changed);
                return new Intersoft.AppFramework.Models.SaveResult { Entities = saved, Errors = new EntityServerError { ErrorMessage = exception.Message } };
            }
            foreach (IEntity item in changed.Where(o => o.EntityAspect != null && o.EntityAspect.EntityContainer != null))
            {
                if (item.EntityAspect.EntityState == EntityState.Deleted)
                    item.EntityAspect.EntityContainer.RemoveEntity(item);
                else
                    item.EntityAspect.AcceptChanges();
            }
            return new Intersoft.AppFramework.Models.SaveResult { Entities = saved };
        }
    }
}
