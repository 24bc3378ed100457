// Stand-in for the Fensalix framework's IEntityContainer: written from its callers (EntityContainer's public members).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public interface IEntityContainer
    {
        AttachEntityBehavior AttachEntityBehavior { get; set; }
        bool ManageNavigationProperties { get; set; }
        bool EnableSynchronization { get; set; }
        bool PreparingPendingChanges { get; set; }
        Dictionary<Type, Dictionary<string, IEntity>> Entities { get; }

        void AddEntity(IEntity entity);
        void AddEntity(IEntity entity, EntityConflictResolution conflictResolution);
        IList AttachEntities(IEnumerable entities);
        IList AttachEntities(IEnumerable entities, EntityConflictResolution conflictResolution);
        IList<TEntity> AttachEntities<TEntity>(IEnumerable entities, EntityConflictResolution conflictResolution) where TEntity : IEntity;
        Task<IList> AttachEntitiesAsync(IEnumerable entities);
        Task<IList> AttachEntitiesAsync(IEnumerable entities, EntityConflictResolution conflictResolution);
        Task<IList<TEntity>> AttachEntitiesAsync<TEntity>(IEnumerable entities, EntityConflictResolution conflictResolution) where TEntity : IEntity;
        IEntity AttachEntity(IEntity entity);
        IEntity AttachEntity(IEntity entity, EntityConflictResolution conflictResolution);
        void RemoveEntity(IEntity entity);
        void Clear<T>();
        void Clear(Type type);
        IEntity PrepareEntity(IEntity entity);
        void ResetTempIdentity();
        int GetTempIdentity();
        IEnumerable<T> GetEntities<T>();
        IEnumerable<IEntity> PrepareSavedEntities();
        IEntity PrepareSavedEntity(IEntity entity);
        Dictionary<string, IEntity> GetContainer<T>();
        Dictionary<string, IEntity> GetContainer(Type type);
        List<IEntity> FinalizeSaveChanges(IList<IEntity> entities, IList<KeyMapping> keyMappings);
        List<IEntity> FinalizeSaveChanges(IList<IEntity> entities, IList<KeyMapping> keyMappings, bool isSynchronizing);
        List<IEntity> FinalizeSaveChanges(IList<KeyMapping> keyMappings);
        List<IEntity> FinalizeSaveChanges(IList<KeyMapping> keyMappings, bool isSynchronizing);
        List<IEntity> FinalizeServerSaveChanges(List<IEntity> entities, IList<KeyMapping> keyMappings, bool isSynchronizing = false);
        List<IEntity> FinalizeClientSaveChanges(List<IEntity> entities, IList<KeyMapping> keyMappings, bool isSynchronizing = false);
        IEnumerable<IEntity> FindEntities(FindEntityState findEntityState);
        IEnumerable<T> FindEntities<T>(FindEntityState findEntityState) where T : IEntity;
        T FindEntity<T>(IEntity entity) where T : IEntity;
        object FindEntity(Type entityType, IEntity entity);
        T GetEntity<T>(object primaryKey, params object[] primaryKeys) where T : IEntity;
        void RejectChanges();
        void RejectChanges(IEnumerable entities);
        IList SynchronizeEntities(IEnumerable entities, DateTime lastSyncDate);
        IList SynchronizeEntities(IEnumerable entities, DateTime lastSyncDate, EntityConflictResolution conflictResolution);
        IList<T> SynchronizeEntities<T>(IEnumerable entities, DateTime lastSyncDate, EntityConflictResolution conflictResolution) where T : IEntity;
        void ManageRelationship(IEntity entity);
    }
}
