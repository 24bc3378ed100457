/*
 * Tracks one entity's change-tracking and synchronization state: its state, keys, sync timestamps
 * and flags. State changes go through the EntityState setter, which calls
 * OnEntityStatePropertyChanged to keep IsDeleted and ModifiedDate in step when the owning
 * container has synchronization enabled. AcceptChanges, RejectChanges and Delete work on the
 * entity's CurrentValues and OriginalValues dictionaries and on the container reached through
 * Entity. Most of them therefore do little or nothing while the entity is not in a container. The
 * entity type, its metadata and the synchronization state are resolved lazily and cached in
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class EntityAspect
    {
        /// <summary>
        /// Starts as Detached and is assigned only inside the EntityState setter.
        /// </summary>
        private EntityState entityState = EntityState.Detached;
        private Type entityType;
        private EntitySynchronizationState synchronizationState;
        private EntityMetadata metadata;
        private TimeSpan? offsetSyncTime;
        private bool isLocked;
        private IEntity entity;
        private bool isDeleted;
        private DateTime? lastSyncDate;
        private DateTime? modifiedDate;
        private string resourceName;

        public TimeSpan? OffsetSyncTime
        {
            get { return this.offsetSyncTime; }
            set { this.offsetSyncTime = value; }
        }

        public bool IsLocked
        {
            get { return this.isLocked; }
            set { this.isLocked = value; }
        }

        public IEntity Entity
        {
            get { return this.entity; }
            internal set { this.entity = value; }
        }

        public IEntityContainer EntityContainer
        {
            get
            {
                if (this.Entity != null)
                    return this.Entity.EntityContainer;
                return null;
            }
        }

        internal EntityMetadata Metadata
        {
            get
            {
                // Resolved once from EntityType and cached; if the store returns null, the lookup
                // is repeated on the next get.
                if (this.metadata == null)
                    this.metadata = EntityMetadataStore.GetEntityMetadata(this.EntityType);
                return this.metadata;
            }
        }

        public Dictionary<EntityProperty, object> EntityKeys
        {
            get
            {
                // The loop returns on its first pass with the key values for the entity's own
                // runtime type; null comes back only when EntityType is null, for example when
                // Entity is unset.
                Type type = this.EntityType;
                while (type != null)
                {
                    var keyValues = TypeExtensions.GetKeyValues(type, this.Entity);
                    return keyValues;
                }
                return null;
            }
        }

        internal string EntityKeysValue
        {
            // Joins the key values in dictionary order with commas, so keys 5 and "A" give "5,A".
            get { return string.Join(",", this.EntityKeys.Values.Select(o => o.ToString()).ToArray()); }
        }

        public EntityState EntityState
        {
            get { return this.entityState; }
            set
            {
                // Assigning the value the state already has skips the change handler.
                if (this.entityState != value)
                {
                    EntityState oldValue = this.entityState;
                    this.entityState = value;
                    this.OnEntityStatePropertyChanged(oldValue, value);
                }
            }
        }

        public Type EntityType
        {
            get
            {
                // Cached by the first get that finds an entity, so later changes to Entity do not
                // refresh it.
                if (this.entityType == null && this.Entity != null)
                    this.entityType = this.Entity.GetType();
                return this.entityType;
            }
        }

        public bool IsDeleted
        {
            get { return this.isDeleted; }
            set { this.isDeleted = value; }
        }

        public DateTime? LastSyncDate
        {
            get { return this.lastSyncDate; }
            set { this.lastSyncDate = value; }
        }

        public DateTime? ModifiedDate
        {
            get { return this.modifiedDate; }
            set { this.modifiedDate = value; }
        }

        public string ResourceName
        {
            get { return this.resourceName; }
            set { this.resourceName = value; }
        }

        public EntitySynchronizationState SynchronizationState
        {
            get
            {
                // The loops below act as single-pass if checks. The state is read from the entity
                // property named by the metadata, which holds JSON. A null or empty value leaves
                // the field null, so the read is repeated on later gets until a state is found or
                // set.
                if (this.synchronizationState == null)
                {
                    EntityMetadata metadata;
                    while ((metadata = EntityMetadataStore.GetEntityMetadata(this.EntityType)) != null)
                    {
                        if (!string.IsNullOrEmpty(metadata.SynchronizationStatePropertyName))
                        {
                            string state;
                            while ((state = (string)this.Entity.GetValue(metadata.SynchronizationStateProperty)) == null)
                            {
                                state = "";
                                break;
                            }
                            while (string.IsNullOrEmpty(state) == false)
                            {
                                this.synchronizationState = SimpleJson.DeserializeObject<EntitySynchronizationState>(state);
                                break;
                            }
                        }
                        break;
                    }
                }
                return this.synchronizationState;
            }
            set { this.synchronizationState = value; }
        }

        public void AcceptChanges()
        {
            while (this.IsLocked == false)
            {
                // Copies each current value over its original and adds keys that are new, so the
                // originals become the accepted snapshot; this whole step is skipped while
                // IsLocked is true.
                foreach (var item in this.Entity.CurrentValues)
                {
                    if (this.Entity.OriginalValues.ContainsKey(item.Key))
                        this.Entity.OriginalValues[item.Key] = item.Value;
                    else
                        this.Entity.OriginalValues.Add(item.Key, item.Value);
                }
                break;
            }
            // Runs even when locked, in which case pending current values are dropped without
            // being copied.
            this.Entity.CurrentValues.Clear();
            // Outside a container the state is left as it was.
            if (this.EntityContainer != null)
                this.EntityState = EntityState.Unchanged;
        }

        public void Delete()
        {
            IEntityContainer container;
            // Nothing happens when the entity is not in a container.
            while ((container = this.EntityContainer) != null)
            {
                // An entity that was added but never accepted is removed from the container
                // instead of being marked Deleted.
                if (this.EntityState == EntityState.Added)
                {
                    this.Detach();
                    return;
                }

                this.EntityState = EntityState.Deleted;

                Type type = this.EntityType;
                // Scans every tracked entity of every type for collection navigation properties
                // whose item type equals this entity's type, and takes this entity out of those
                // collections without recording that as a change.
                foreach (var item in this.EntityContainer.Entities)
                {
                    var metadata = EntityMetadataStore.GetEntityMetadata(item.Key);
                    if (metadata != null)
                    {
                        foreach (var property in metadata.NavigationProperties)
                        {
                            if (property.IsScalar == false)
                            {
                                if (property.DataType.GetItemType() == type)
                                {
                                    foreach (var entityItem in item.Value)
                                    {
                                        var collectionValue = entityItem.Value.GetValue(property) as IEntityCollection;
                                        if (collectionValue != null)
                                        {
                                            if (collectionValue.ContainsEntity(this.Entity))
                                                collectionValue.RemoveNoTracking(this.Entity);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Remove the entity from the EntityContainer of this entity
        /// </summary>
        public void Detach()
        {
            if (this.EntityContainer != null)
                this.EntityContainer.RemoveEntity(this.Entity);
        }

        public AutoGeneratedKeyMetadata GetAutoGeneratedKeyMetadata()
        {
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(this.EntityType);
            // Returns the first auto-incrementing data property in metadata order as an Identity
            // key; null when there is no metadata or no such property.
            while (metadata != null)
            {
                foreach (var prop in metadata.DataProperties)
                {
                    if (prop.IsAutoIncrementing)
                    {
                        return new AutoGeneratedKeyMetadata { AutoGeneratedKeyType = AutoGeneratedKeyType.Identity, PropertyName = prop.Name };
                    }
                }
                break;
            }
            return null;
        }

        private void OnEntityStatePropertyChanged(EntityState oldValue, EntityState newValue)
        {
            // Acts only when the entity is in a container with synchronization enabled; otherwise
            // IsDeleted and ModifiedDate are left unchanged.
            while (this.EntityContainer != null)
            {
                while (this.EntityContainer.EnableSynchronization)
                {
                    switch (newValue)
                    {
                        case EntityState.Deleted:
                            this.IsDeleted = true;
                            break;

                        default:
                            this.IsDeleted = false;
                            break;
                    }
                    if (newValue == EntityState.Modified)
                    {
                        // Uses local time, not UTC.
                        this.ModifiedDate = DateTime.Now;
                    }
                    break;
                }
                break;
            }
        }

        public void RejectChanges()
        {
            while (this.EntityContainer != null)
            {
                if (this.EntityState == EntityState.Added)
                {
                    this.Detach();
                    return;
                }

                // Discards pending current values before the container re-manages this entity's
                // relationships and the state returns to Unchanged.
                this.Entity.CurrentValues.Clear();
                this.EntityContainer.ManageRelationship(this.Entity);
                this.EntityState = EntityState.Unchanged;
                // Set explicitly because the state change above updates IsDeleted only when
                // synchronization is enabled.
                this.IsDeleted = false;
                this.ModifiedDate = null;
                break;
            }
        }
    }
}
