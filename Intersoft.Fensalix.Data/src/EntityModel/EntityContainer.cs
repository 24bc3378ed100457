/*
 * Holds entities by entity type and key string, and keeps their states, navigation links and
 * temporary keys consistent as they are attached, added, removed and saved. The public attach
 * overloads lead into the private AttachEntity, which resolves key conflicts, sets states and may
 * walk the object graph. AttachEntities then relinks foreign keys and navigation properties. The
 * static Version field picks the relationship scheme: V1 reads per-type relationship metadata, and
 * V2 reads the relation maps on EntityMetadataStore.Instance. Saving takes two steps:
 * PrepareSavedEntities or PrepareEntity copy pending entities, then a FinalizeSaveChanges variant
 * swaps temporary keys for real ones and accepts changes.
 */
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Fensalix.Auditing;
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix.Data;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>
    /// Provides an abstraction of a collection of entities.
    /// </summary>
    public class EntityContainer : IEntityContainer
    {
        /// <summary>
        /// Shared by every container in the process. Each relationship step compares it with V1 and
        /// V2. When it holds neither, AttachEntities and ManageRelationship skip link repair, and
        /// RemoveEntity clears only the referrers' side of each link.
        /// </summary>
        public static Version Version;

        /// <summary>
        /// Monitor target for Lock(). Only the async attach wrappers take it, so concurrent async
        /// attaches on one container run one after another. The synchronous AttachEntities and
        /// AddEntity calls don't enter it.
        /// </summary>
        private readonly object syncRoot = new object();

        private AttachEntityBehavior attachEntityBehavior;

        /// <summary>
        /// When set to None, AddEntity marks every unowned entity reachable from the root as Added,
        /// and the private AttachEntity recurses through navigation properties via TraverseEntity.
        /// Any other value limits both to the entity passed in.
        /// </summary>
        public AttachEntityBehavior AttachEntityBehavior
        {
            get
            {
                return attachEntityBehavior;
            }
            set
            {
                if (attachEntityBehavior != value)
                {
                    attachEntityBehavior = value;
                }
            }
        }

        private bool manageNavigationProperties = true;

        /// <summary>
        /// When false, AttachEntities stores entities without repairing navigation properties, and
        /// ManageRelationship returns at once. FinalizeSaveChanges calls ManageRelationship on
        /// merged entities. Defaults to true.
        /// </summary>
        public bool ManageNavigationProperties
        {
            get
            {
                return manageNavigationProperties;
            }
            set
            {
                if (manageNavigationProperties != value)
                {
                    manageNavigationProperties = value;
                }
            }
        }

        public EntityContainer LookupContainer { get; set; }

        /// <summary>
        /// The outer key is EntityAspect.EntityType and the inner key is
        /// EntityAspect.EntityKeysValue. GetEntity and the foreign key lookups build their lookup
        /// strings by joining key values with commas. They therefore find an entry only when
        /// EntityKeysValue has that same form, for example "10,2" for a two-part key of 10 and 2.
        /// The map is created lazily by the Entities property.
        /// </summary>
        private Dictionary<Type, Dictionary<string, IEntity>> entities;

        /// <summary>
        /// Core of every attach. The do/while(false) lets each early break fall through to the line
        /// that clears IsAttaching. entityReferences collects what the caller gets back and is null
        /// during graph traversal. attachedEntities and entityTypes collect stored or merged
        /// instances for the relationship pass in AttachEntities. path holds the entity types
        /// already visited on the current branch, so TraverseEntity doesn't loop back.
        /// </summary>
        private void AttachEntity(IEntity entity, EntityConflictResolution conflictResolution, List<IEntity> entityReferences, List<IEntity> attachedEntities, List<Type> entityTypes, List<Type> path)
        {
            EntityBase entityBase = entity as EntityBase;
            do
            {
                // Set before the null check. A null entity also gives a null entityBase, so
                // nothing is flagged in that case.
                if (entityBase != null) entityBase.IsAttaching = true;

                if (entity == null) break;

                // Read before anything changes state. The stored instance is reset to Unchanged
                // below, and the pending-changes step still needs to know whether the incoming
                // entity was deleted.
                bool isDeleted = entity.EntityAspect.IsDeleted;

                Type entityType = entity.EntityAspect.EntityType;
                Dictionary<string, IEntity> dictionary = this.GetContainer(entityType);
                if (dictionary == null) break;

                // An entity this container already owns is only reported back. It isn't merged,
                // given a new state or traversed.
                if (entity.EntityContainer == this)
                {
                    if (entityReferences != null) entityReferences.Add(entity);
                    break;
                }

                string key = entity.EntityAspect.EntityKeysValue;

                // A top-level call starts a new path. Adding the entity's own type means
                // TraverseEntity won't follow navigation properties that lead back to this type on
                // this branch.
                if (path == null) path = new List<Type>();
                path.Add(entityType);

                IEntity newEntity = null;
                if (dictionary.ContainsKey(key))
                {
                    IEntity existingEntity = dictionary[key];
                    // Replace merges the incoming values into the instance that is already stored
                    // and keeps that instance, preserving its pending changes; Overwrite does so
                    // letting the incoming values overwrite them. None resolves nothing: the stored
                    // instance is reported as it is, unmerged and in its state. Constraint throws.
                    // Undefined leaves newEntity null, so the incoming entity is neither
                    // stored nor reported, although its graph may still be traversed below.
                    switch (conflictResolution)
                    {
                        case EntityConflictResolution.None:
                            if (entityReferences != null) entityReferences.Add(existingEntity);
                            break;
                        case EntityConflictResolution.Replace:
                            existingEntity.Merge(entity, MergeStrategy.PreserveChanges);
                            newEntity = existingEntity;
                            break;
                        case EntityConflictResolution.Overwrite:
                            existingEntity.Merge(entity, MergeStrategy.OverwriteChanges);
                            newEntity = existingEntity;
                            break;
                        case EntityConflictResolution.Constraint:
                            throw new Exception("Entity with same entity keys already exist in the collection");
                    }
                }
                else
                {
                    newEntity = entity;

                    // Ownership is set and the entry added together under the inner dictionary's
                    // SyncRoot. AttachEntities locks the same object while it rescans dependents.
                    lock (((ICollection)dictionary).SyncRoot)
                    {
                        newEntity.EntityContainer = this;
                        dictionary.Add(key, newEntity);
                    }
                }

                if (newEntity != null)
                {
                    // Every newly stored or overwritten entity begins as Unchanged; a Replace merge
                    // keeps the stored entity's state with its pending changes. The states for
                    // pending changes below are applied only while PreparingPendingChanges is set,
                    // and AddEntity overrides this state afterwards.
                    if (newEntity == entity || conflictResolution != EntityConflictResolution.Replace)
                        newEntity.EntityAspect.EntityState = EntityState.Unchanged;
                    // Only instances that were actually stored or merged are recorded.
                    // attachedEntities feeds the foreign key pass, and entityTypes decides which
                    // dependent dictionaries AttachEntities rescans.
                    if (entityReferences != null) entityReferences.Add(newEntity);
                    attachedEntities.Add(newEntity);
                    entityTypes.Add(newEntity.GetType());
                }

                // Traversal walks the incoming entity's graph, not the stored one. It runs even
                // when newEntity is null, so under a None or Undefined conflict the related
                // entities can still be attached although the root was not.
                if (AttachEntityBehavior == AttachEntityBehavior.None)
                    TraverseEntity(entity, conflictResolution, attachedEntities, entityTypes, path);

                // With nothing stored, the pending-state, sync-date and temporary-id steps below
                // are skipped.
                if (newEntity == null) break;

                // The state is derived from the incoming entity. Deleted gives Deleted, no
                // LastSyncDate gives Added, and a ModifiedDate later than LastSyncDate gives
                // Modified. For example, LastSyncDate 10:00 with ModifiedDate 10:05 gives
                // Modified, while ModifiedDate 09:55 leaves the state set above.
                if (PreparingPendingChanges)
                {
                    if (isDeleted)
                    {
                        newEntity.EntityAspect.EntityState = EntityState.Deleted;
                    }
                    else
                    {
                        if (entity.EntityAspect.LastSyncDate == null)
                        {
                            newEntity.EntityAspect.EntityState = EntityState.Added;
                        }
                        else if (entity.EntityAspect.ModifiedDate != null &&
                                 entity.EntityAspect.LastSyncDate != null &&
                                 entity.EntityAspect.ModifiedDate.Value >
                                 entity.EntityAspect.LastSyncDate.Value)
                        {
                            newEntity.EntityAspect.EntityState = EntityState.Modified;
                        }
                    }
                }

                // Without synchronization, the dates and the temporary counter are left alone.
                // With it, each date is copied only when the incoming one is set, so a null never
                // clears a stored date.
                if (!EnableSynchronization) break;

                if (entity.EntityAspect.LastSyncDate != null)
                    newEntity.EntityAspect.LastSyncDate = entity.EntityAspect.LastSyncDate;

                if (entity.EntityAspect.ModifiedDate != null)
                    newEntity.EntityAspect.ModifiedDate = entity.EntityAspect.ModifiedDate;

                // Uses the incoming entity's key, so the temporary counter moves below any
                // temporary key that entity already carries.
                UpdateTempIdFromAttachedEntity(entity);

            } while (false);

            // Every break lands here, so IsAttaching is cleared on each normal exit path.
            if (entityBase != null) entityBase.IsAttaching = false;
        }

        /// <summary>
        /// Returns the live map, not a copy. Changing it directly skips the ownership and state
        /// updates that the attach and remove methods make.
        /// </summary>
        public Dictionary<Type, Dictionary<string, IEntity>> Entities
        {
            get
            {
                if (entities == null)
                    entities = new Dictionary<Type, Dictionary<string, IEntity>>();

                return entities;
            }
        }

        /// <summary>
        /// Adds an entity to this container. If an entity within the same internal entity type exists in the container with the same entity key, the provided entity is merged into it.
        /// </summary>
        /// <param name="entity">The entity to add into the container.</param>
        public void AddEntity(IEntity entity)
        {
            // Defaults to Replace. A stored entity with the same key keeps its instance and
            // pending changes and absorbs the incoming values.
            AddEntity(entity, EntityConflictResolution.Replace);
        }

        /// <summary>
        /// Adds an entity to this container.
        /// </summary>
        /// <param name="entity">The entity to add into the container.</param>
        /// <param name="conflictResolution"></param>
        public void AddEntity(IEntity entity, EntityConflictResolution conflictResolution)
        {
            // Marks IsAdding on the root for the whole call. The do/while(false) leads to the
            // reset at the end.
            EntityBase entityBase = entity as EntityBase;
            do
            {
                if (entityBase != null) entityBase.IsAdding = true;

                // Targets are gathered before attaching, because attaching sets EntityContainer
                // and the null filter would then exclude them. With behavior None, the targets are
                // every entity that entity.TraverseEntity() yields and that no container owns yet.
                // Otherwise the target is the root alone, owned or not.
                List<IEntity> entityReferences = new List<IEntity>();
                if (AttachEntityBehavior == AttachEntityBehavior.None)
                {
                    foreach (IEntity childEntity in entity.TraverseEntity())
                        if (childEntity.EntityContainer == null)
                            entityReferences.Add(childEntity);
                }
                else
                    entityReferences.Add(entity);

                // Goes through the public overload, so the full AttachEntities path runs. That
                // includes the Constraint throw on a duplicate key, if requested, and the
                // relationship pass.
                AttachEntity(entity, conflictResolution);

                // Added is applied after attaching and overrides whatever state the attach set.
                // The targets are the incoming objects. When Replace merged the root into a stored
                // instance, the incoming root is marked Added while the stored one keeps its own
                // state. SetTempIdentity receives this container only after the state change.
                foreach (IEntity target in entityReferences)
                {
                    target.EntityAspect.EntityState = EntityState.Added;
                    target.SetTempIdentity(this);
                }

            } while (false);

            if (entityBase != null) entityBase.IsAdding = false;
        }

        /// <summary>
        /// Attach the collection of entities into the container.
        /// </summary>
        /// <param name="entities">The collection of entities to add into the container.</param>
        /// <returns>The collection of attached entities in the container.</returns>
        public IList AttachEntities(System.Collections.IEnumerable entities)
        {
            // Defaults to Constraint, so an incoming entity whose key is already stored makes the
            // private AttachEntity throw.
            return AttachEntities(entities, EntityConflictResolution.Constraint);
        }

        /// <summary>
        /// Attach the collection of entities into the container.
        /// </summary>
        /// <param name="entities">The collection of entities to add into the container.</param>
        /// <param name="conflictResolution"></param>
        /// <returns>The collection of attached entities in the container.</returns>
        public IList AttachEntities(System.Collections.IEnumerable entities, EntityConflictResolution conflictResolution)
        {
            // Three result lists shared with the private AttachEntity through the whole batch;
            // that method describes what each one receives.
            List<IEntity> entityReferences = new List<IEntity>();
            List<IEntity> attachedEntities = new List<IEntity>();
            List<Type> entityTypes = new List<Type>();

            // The cast means the argument must implement ICollection; a lazy LINQ sequence fails
            // here with InvalidCastException. The lock is held only while entities are stored, not
            // during the relationship pass.
            lock (((ICollection)entities).SyncRoot)
            {
                foreach (object item in entities)
                {
                    // Items that aren't entities, including nulls, are skipped without error.
                    IEntity entity = item as IEntity;
                    if (entity == null)
                        continue;

                    // Same shortcut as in the private AttachEntity, taken here without toggling
                    // IsAttaching.
                    if (entity.EntityContainer == this)
                    {
                        entityReferences.Add(entity);
                        continue;
                    }

                    AttachEntity(entity, conflictResolution, entityReferences, attachedEntities, entityTypes, null);
                }
            }

            // Relationship pass. First, each newly stored or merged entity resolves its own
            // foreign keys. Then every entity in the dependent dictionaries is resolved again, so
            // dependents stored earlier find principals stored now. For example, attaching a
            // principal with key 7 links an already stored dependent whose foreign key is 7.
            if (ManageNavigationProperties)
            {
                // entityTypes holds one entry per attached instance, so types repeat. The Contains
                // check keeps each dependent dictionary in the list once.
                List<Dictionary<string, IEntity>> containersToManage = new List<Dictionary<string, IEntity>>();
                foreach (Type type in entityTypes)
                {
                    EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(type);
                    foreach (NavigationEntityProperty property in metadata.NavigationListProperties)
                    {
                        // Under V1 the dependent type is the relationship's TargetType; under V2
                        // it is the DependentType from the principal map. Only dependent types
                        // that have metadata are rescanned.
                        if (Version == Version.V1 &&
                            metadata.RelationshipMetadataFromNavigationProperty.ContainsKey(property))
                        {
                            EntityRelationshipMetadata relationship =
                                metadata.RelationshipMetadataFromNavigationProperty[property];

                            // GetContainer runs before the metadata check, so an empty dictionary
                            // is registered for the target type even when that type is then
                            // skipped.
                            Dictionary<string, IEntity> container = GetContainer(relationship.TargetType);
                            if (EntityMetadataStore.GetEntityMetadata(relationship.TargetType) != null)
                            {
                                if (!containersToManage.Contains(container))
                                    containersToManage.Add(container);
                            }
                        }
                        else if (Version == Version.V2 &&
                                 EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(type))
                        {
                            var relations = EntityMetadataStore.Instance.PrincipalNavigationRelationMap[type];
                            if (relations.ContainsKey(property))
                            {
                                EntityRelation relation = relations[property];

                                Dictionary<string, IEntity> container = GetContainer(relation.DependentType);
                                if (EntityMetadataStore.GetEntityMetadata(relation.DependentType) != null)
                                {
                                    if (!containersToManage.Contains(container))
                                        containersToManage.Add(container);
                                }
                            }
                        }
                    }
                }

                // Version is read for each entity; with neither V1 nor V2, nothing is relinked.
                foreach (IEntity entity in attachedEntities)
                {
                    if (Version == Version.V1)
                        ManageForeignKeyRelationship(entity);
                    else if (Version == Version.V2)
                        ManageForeignKeyRelationshipV2(entity);
                }

                foreach (Dictionary<string, IEntity> container in containersToManage)
                {
                    // Each dependent dictionary is locked on its SyncRoot while it is enumerated,
                    // the same object the private AttachEntity locks when it inserts.
                    lock (((ICollection) container).SyncRoot)
                    {
                        foreach (var keyValuePair in container)
                        {
                            if (Version == Version.V1)
                                ManageForeignKeyRelationship(keyValuePair.Value);
                            else if (Version == Version.V2)
                                ManageForeignKeyRelationshipV2(keyValuePair.Value);
                        }
                    }
                }
            }

            // Holds entities already owned here, stored instances reported under None, and newly
            // stored or merged ones, in input order. Entities reached only through traversal are
            // not included, because traversal passes null for this list. Undefined conflicts add
            // nothing.
            return entityReferences;
        }

        /// <summary>
        /// Attach the collection of entities into the container.
        /// </summary>
        /// <param name="entities">The collection of entities to add into the container.</param>
        /// <param name="conflictResolution"></param>
        /// <returns>The collection of attached entities in the container.</returns>
        public IList<TEntity> AttachEntities<TEntity>(System.Collections.IEnumerable entities, EntityConflictResolution conflictResolution) where TEntity : IEntity
        {
            // Entries that aren't TEntity are dropped from the result, though they stay attached.
            return AttachEntities(entities, conflictResolution).OfType<TEntity>().ToList();
        }

        /// <summary>
        /// Recurses into the related entities of source. Each recursive call gets its own copy of
        /// path, so sibling branches don't block each other. Within this loop, each collection's
        /// item type is appended after it is processed, so a later property of the same item type
        /// is skipped. Example: from a root of type A with a collection of B, the B items are
        /// attached with path [A, B], so B's back-reference to A isn't followed. Requires metadata
        /// for source's type.
        /// </summary>
        private void TraverseEntity(IEntity source, EntityConflictResolution conflictResolution, List<IEntity> attachedEntities, List<Type> entityTypes, List<Type> path)
        {
            foreach (NavigationEntityProperty property in EntityMetadataStore.GetEntityMetadata(source.EntityAspect.EntityType).NavigationProperties)
            {
                // A scalar target that is null, or already owned by any container, is left alone.
                // Only unowned targets are attached.
                if (property.IsScalar)
                {
                    if (path.Contains(property.DataType)) continue;
                    IEntity target = source.GetValue(property) as IEntity;
                    if (target == null || target.EntityContainer != null) continue;

                    AttachEntity(target, conflictResolution, null, attachedEntities, entityTypes, new List<Type>(path));
                }
                else
                {
                    Type dataType = property.DataType.GetItemType();
                    if (path.Contains(dataType)) continue;

                    // Collection items aren't filtered by ownership; items already owned here are
                    // just reported inside the private AttachEntity. The list is snapshotted
                    // because items may be removed below.
                    IEntityCollection collection = source.GetValue(property) as IEntityCollection;
                    if (collection == null) continue;

                    foreach (IEntity target in collection.OfType<IEntity>().ToList())
                    {
                        AttachEntity(target, conflictResolution, null, attachedEntities, entityTypes, new List<Type>(path));

                        // Reads the incoming object's state, not the stored instance's. Items
                        // stored fresh were set to Unchanged or a pending state and stay in the
                        // collection. Any item still Detached is removed from the collection
                        // through IList.Remove.
                        if (target.EntityAspect.EntityState != EntityState.Detached)
                            continue;

                        ((IList)collection).Remove(target);
                    }

                    path.Add(dataType);
                }
            }
        }

        /// <summary>
        /// Remove an entity from the container.
        /// </summary>
        /// <param name="entity">The entity to remove from the container.</param>
        public void RemoveEntity(IEntity entity)
        {
            // Ownership and state are cleared first. Then every stored entity of a type with
            // metadata is scanned for references to this entity, and only at the end is the entry
            // dropped from its dictionary. All link changes use the NoTracking setters.
            entity.EntityContainer = null;
            entity.EntityAspect.EntityState = EntityState.Detached;

            Type entityType = entity.EntityAspect.EntityType;
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entityType);

            foreach (KeyValuePair<Type, Dictionary<string, IEntity>> mapItem in Entities)
            {
                EntityMetadata mapMetadata = EntityMetadataStore.GetEntityMetadata(mapItem.Key);
                if (mapMetadata == null) continue;
                foreach (NavigationEntityProperty property in mapMetadata.NavigationProperties)
                {
                    // A referrer's scalar property that points here is nulled, and this entity's
                    // reverse collection loses the referrer. Under V1 that collection is found
                    // through this type's relationship to the referrer's type; under V2 through
                    // the dependent relation map, where the referrer is the dependent.
                    if (property.IsScalar)
                    {
                        if (property.DataType != entityType) continue;
                        foreach (KeyValuePair<string, IEntity> mapEntry in mapItem.Value)
                        {
                            IEntity mapEntity = mapEntry.Value;
                            if (mapEntity.GetValue(property) != entity) continue;
                            mapEntity.SetValueNoTracking(property, null);
                            if (Version == Version.V1)
                            {
                                if (metadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(mapItem.Key))
                                {
                                    EntityRelationshipMetadata relationship = metadata.RelationshipMetadataFromNavigationPropertyType[mapItem.Key];
                                    IEntityCollection children = entity.GetValue(relationship.NavigationProperty) as IEntityCollection;
                                    if (children != null)
                                        if (children.ContainsEntity(mapEntity))
                                            children.RemoveNoTracking(mapEntity);
                                }
                            }
                            else if (Version == Version.V2)
                            {
                                if (EntityMetadataStore.Instance.DependentNavigationRelationMap.ContainsKey(mapItem.Key))
                                {
                                    var relations =
                                        EntityMetadataStore.Instance.DependentNavigationRelationMap[mapItem.Key];
                                    if (relations.ContainsKey(property))
                                    {
                                        EntityRelation relation = relations[property];
                                        IEntityCollection principal = entity.GetValue(relation.PrincipalNavigationProperty) as IEntityCollection;
                                        if (principal != null)
                                        {
                                            if (principal.ContainsEntity(mapEntity))
                                                principal.RemoveNoTracking(mapEntity);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A referrer's collection that holds this entity loses it, and this
                        // entity's reverse scalar is nulled. Under V1 that scalar is found through
                        // this type's relationship to the referrer's type; under V2 through the
                        // principal relation map, where the referrer is the principal.
                        if (property.DataType.GetItemType() != entityType) continue; 
                        foreach (KeyValuePair<string, IEntity> mapEntry in mapItem.Value)
                        {
                            IEntity mapEntity = mapEntry.Value;
                            IEntityCollection collection = mapEntity.GetValue(property) as IEntityCollection;

                            if (collection == null) continue;
                            if (!collection.ContainsEntity(entity)) continue;

                            collection.RemoveNoTracking(entity);
                            if (Version == Version.V1)
                            {
                                if (metadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(mapItem.Key))
                                {
                                    EntityRelationshipMetadata relationship = metadata.RelationshipMetadataFromNavigationPropertyType[mapItem.Key];
                                    entity.SetValueNoTracking(relationship.NavigationProperty, null);
                                }
                            }
                            else if (Version == Version.V2)
                            {
                                if (
                                    EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(
                                        mapItem.Key))
                                {
                                    var relations =
                                        EntityMetadataStore.Instance.PrincipalNavigationRelationMap[mapItem.Key];
                                    if (relations.ContainsKey(property))
                                    {
                                        EntityRelation relation = relations[property];
                                        entity.SetValueNoTracking(relation.DependentNavigationProperty, null);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // GetContainer registers an empty dictionary if this type had none. Removing a key
            // that isn't present does nothing.
            GetContainer(entityType).Remove(entity.EntityAspect.EntityKeysValue);
        }

        /// <summary>
        /// Explicit interface entry, so code holding an IEntityContainer reaches the private
        /// method. The FinalizeSaveChanges methods call it this way through entity.EntityContainer.
        /// </summary>
        void IEntityContainer.ManageRelationship(IEntity entity)
        {
            ManageRelationship(entity);
        }

        /// <summary>
        /// Repairs links in both directions, foreign keys first. As a dependent, the entity's
        /// foreign keys pick its principal. As a principal, its collections gather stored
        /// dependents whose foreign keys match its keys.
        /// </summary>
        private void ManageRelationship(IEntity entity)
        {
            do
            {
                if (!ManageNavigationProperties) break;
                if (Version == Version.V1)
                {
                    ManageForeignKeyRelationship(entity);
                    ManageNavigationPropertyRelationship(entity);
                }
                else if (Version == Version.V2)
                {
                    ManageForeignKeyRelationshipV2(entity);
                    ManageNavigationPropertyRelationshipV2(entity);
                }

            } while (false);
        }

        /// <summary>
        /// V1 principal side. For each collection navigation property with relationship metadata,
        /// the dependent type's relationship back to this type supplies the foreign key properties.
        /// Each foreign key is paired with the principal key value it must equal.
        /// </summary>
        private void ManageNavigationPropertyRelationship(IEntity entity)
        {
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType);
            foreach (NavigationEntityProperty property in metadata.NavigationListProperties)
            {
                if (!metadata.RelationshipMetadataFromNavigationProperty.ContainsKey(property))
                    continue;

                EntityRelationshipMetadata relationship = metadata.RelationshipMetadataFromNavigationProperty[property];

                Dictionary<string, IEntity> container = GetContainer(relationship.TargetType);

                EntityMetadata targetMetadata = EntityMetadataStore.GetEntityMetadata(relationship.TargetType);
                if (targetMetadata == null) continue;
                if (!targetMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(metadata.EntityType))
                    continue;

                EntityRelationshipMetadata targetRelationship = targetMetadata.RelationshipMetadataFromNavigationPropertyType[metadata.EntityType];
                if (targetRelationship.ForeignKeyProperties == null || targetRelationship.ForeignKeyProperties.Count == 0) continue;

                Dictionary<EntityProperty, object> valuesDictionary = new Dictionary<EntityProperty, object>();
                int valueIndex = 0;
                foreach (DataEntityProperty dataProperty in targetRelationship.ForeignKeyProperties)
                {
                    // A foreign key tied to a single related key maps to key index 0; one that
                    // lists several maps by its position. For a two-part key 10,2 with two such
                    // foreign keys, the first must equal 10 and the second 2.
                    int mapToKeyIndex = 0;
                    if (dataProperty.RelatedNavigationPropertyKeys.Count > 1)
                        mapToKeyIndex = valueIndex;
                    DataEntityProperty currentKeyProperty = dataProperty.GetRelatedKeyPropertyReference(mapToKeyIndex, metadata);
                    valuesDictionary.Add(dataProperty, entity.GetValue(currentKeyProperty));
                    valueIndex++;
                }

                // Every stored dependent is compared with object.Equals, so null matches null and
                // boxed values must match in type as well as value. A match gets this entity as
                // its navigation value and is added to this entity's collection once.
                foreach (var keyValuePair in container)
                {
                    IEntity dependent = keyValuePair.Value;
                    bool isDependentEquals = true;
                    foreach (var valuePair in valuesDictionary)
                    {
                        if (!object.Equals(dependent.GetValue(valuePair.Key), valuePair.Value))
                        {
                            isDependentEquals = false;
                            break;
                        }
                    }

                    if (isDependentEquals)
                    {
                        dependent.SetValueNoTracking(targetRelationship.NavigationProperty, entity);
                        var dependentCollection = entity.GetValue(property) as IEntityCollection;
                        if (dependentCollection != null)
                        {
                            if (!dependentCollection.ContainsEntity(dependent))
                                dependentCollection.AddNoTracking(dependent);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// V1 dependent side. For each foreign key property with relationship metadata, finds the
        /// principal whose key equals the foreign key values and relinks the entity to it. This
        /// happens only when the principal type has a relationship back to this type.
        /// IsManagingForeignKeyRelationship is set for the whole call.
        /// </summary>
        private void ManageForeignKeyRelationship(IEntity entity)
        {
            EntityBase entityBase = entity as EntityBase;
            do
            {
                if (entityBase != null) entityBase.IsManagingForeignKeyRelationship = true;

                Type entityType = entity.EntityAspect.EntityType;
                EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entityType);
                foreach (DataEntityProperty property in metadata.ForeignKeyProperties)
                {
                    if (!metadata.RelationshipMetadataFromForeignKeyProperty.ContainsKey(property))
                        continue;

                    var relationships = metadata.RelationshipMetadataFromForeignKeyProperty[property];
                    foreach (EntityRelationshipMetadata relationship in relationships)
                    {
                        EntityMetadata targetMetadata = EntityMetadataStore.GetEntityMetadata(relationship.TargetType);
                        if (targetMetadata == null) continue;
                        if (!targetMetadata.RelationshipMetadataFromNavigationPropertyType.ContainsKey(entityType))
                            continue;

                        Dictionary<string, IEntity> container = GetContainer(relationship.TargetType);
                        Dictionary<EntityProperty, object> valuesDictionary = new Dictionary<EntityProperty, object>();
                        int valueIndex = 0;
                        // Pairs each foreign key with the principal's key property, by position
                        // when the key has several parts, as in
                        // ManageNavigationPropertyRelationship. Dictionary.Add throws if two
                        // foreign keys map to the same key property.
                        foreach (DataEntityProperty dataProperty in relationship.ForeignKeyProperties)
                        {
                            int mapToKeyIndex = 0;
                            if (dataProperty.RelatedNavigationPropertyKeys.Count > 1)
                                mapToKeyIndex = valueIndex;
                            DataEntityProperty currentKeyProperty = dataProperty.GetRelatedKeyPropertyReference(mapToKeyIndex, targetMetadata);
                            valuesDictionary.Add(currentKeyProperty, entity.GetValue(dataProperty));
                            valueIndex++;
                        }

                        // Joins the collected values with commas, with null becoming an empty
                        // string, to match the principal's key string; values 7 and null give
                        // "7,". A miss leaves principal null.
                        string key = String.Join(",", valuesDictionary.Select((KeyValuePair<EntityProperty, object> o) => { if (o.Value == null) return ""; return o.Value.ToString(); }).ToArray());
                        IEntity principal = null;
                        if (container.ContainsKey(key))
                        {
                            principal = container[key];
                        }

                        // Nothing changes when the link is already right. Otherwise the entity
                        // leaves the old principal's collection, and its navigation is set to the
                        // found principal, or to null when none matched. The new principal then
                        // gains it in its collection, or points to it through a scalar
                        // back-reference.
                        var currentValue = entity.GetValue(relationship.NavigationProperty) as IEntity;
                        do
                        {
                            if (currentValue == principal) break;

                            if (currentValue != null)
                            {
                                var currentCollection = currentValue.GetValue(targetMetadata.RelationshipMetadataFromNavigationPropertyType[entityType].NavigationProperty) as IEntityCollection;

                                if (currentCollection != null)
                                {
                                    if (currentCollection.ContainsEntity(entity))
                                        currentCollection.RemoveNoTracking(entity);
                                }
                            }

                            entity.SetValueNoTracking(relationship.NavigationProperty, principal);

                            if (principal != null)
                            {
                                EntityRelationshipMetadata principalRelationship =
                                    targetMetadata.RelationshipMetadataFromNavigationPropertyType[entityType];

                                if (!principalRelationship.NavigationProperty.IsScalar)
                                {
                                    var principalCollection =
                                        principal.GetValue(principalRelationship.NavigationProperty) as
                                        IEntityCollection;
                                    if (principalCollection != null)
                                    {
                                        if (!principalCollection.ContainsEntity(entity))
                                            principalCollection.AddNoTracking(entity);
                                    }
                                }
                                else
                                {
                                    principal.SetValueNoTracking(principalRelationship.NavigationProperty, entity);
                                }
                            }

                        } while (false);
                    }
                }

            } while (false);

            if (entityBase != null) entityBase.IsManagingForeignKeyRelationship = false;
        }

        /// <summary>
        /// V2 principal side. Principal key properties pair with DependentKeyProperties by index,
        /// so the dependent list must be at least as long. Each stored dependent whose key values
        /// equal this entity's points back to it and is added to its collection once.
        /// </summary>
        private void ManageNavigationPropertyRelationshipV2(IEntity entity)
        {
            Type entityType = entity.EntityAspect.EntityType;
            EntityMetadata principalMetadata = EntityMetadataStore.GetEntityMetadata(entityType);
            foreach (NavigationEntityProperty property in principalMetadata.NavigationListProperties)
            {
                if (!EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(entityType))
                    continue;

                var relations = EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityType];
                if (!relations.ContainsKey(property))
                    continue;

                EntityRelation relation = relations[property];

                Dictionary<string, IEntity> container = GetContainer(relation.DependentType);
                Dictionary<EntityProperty, object> valuesDictionary = new Dictionary<EntityProperty, object>();
                int valueIndex = 0;
                foreach (DataEntityProperty dataProperty in relation.PrincipalKeyProperties)
                {
                    DataEntityProperty currentKeyProperty = relation.DependentKeyProperties[valueIndex];
                    valuesDictionary.Add(currentKeyProperty, entity.GetValue(dataProperty));
                    valueIndex++;
                }

                foreach (var keyValuePair in container)
                {
                    bool isDependentEquals = true;
                    IEntity probably = keyValuePair.Value;
                    foreach (var valuePair in valuesDictionary)
                    {
                        // A null dependent value matches only a null principal value; otherwise
                        // Equals decides. Equals is type-sensitive, so a boxed int 7 does not
                        // equal a boxed long 7.
                        object tmp = probably.GetValue(valuePair.Key);
                        if (tmp == null)
                        {
                            if (tmp != valuePair.Value)
                            {
                                isDependentEquals = false;
                                break;
                            }                                
                        }
                        else
                        {
                            if (!tmp.Equals(valuePair.Value))
                            {
                                isDependentEquals = false;
                                break;
                            }                                
                        }
                    }
                    if (isDependentEquals)
                    {
                        probably.SetValueNoTracking(relation.DependentNavigationProperty, entity);
                        var dependentCollection = entity.GetValue(property) as IEntityCollection;
                        if (dependentCollection != null)
                        {
                            if (!dependentCollection.ContainsEntity(probably))
                            {
                                dependentCollection.AddNoTracking(probably);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// V2 dependent side. Types with no dependent relations leave at once, so the one-to-one
        /// principal branch below is reached only for types that are also dependents.
        /// IsManagingForeignKeyRelationship is set for the whole call.
        /// </summary>
        private void ManageForeignKeyRelationshipV2(IEntity entity)
        {
            EntityBase entityBase = entity as EntityBase;
            do
            {
                if (entityBase != null) entityBase.IsManagingForeignKeyRelationship = true;

                Type entityType = entity.EntityAspect.EntityType;
                EntityMetadata dependentMetadata = EntityMetadataStore.GetEntityMetadata(entityType);

                if (!EntityMetadataStore.Instance.DependentNavigationRelationMap.ContainsKey(entityType))
                    break;

                var relations = EntityMetadataStore.Instance.DependentNavigationRelationMap[entityType];
                
                var principalRelations = (EntityMetadataStore.Instance.PrincipalNavigationRelationMap.ContainsKey(entityType)) ? EntityMetadataStore.Instance.PrincipalNavigationRelationMap[entityType] : new Dictionary<NavigationEntityProperty, EntityRelation>();

                foreach (NavigationEntityProperty property in dependentMetadata.NavigationScalarProperties)
                {
                    if (relations.ContainsKey(property))
                    {
                        EntityRelation relation = relations[property];

                        // The entity's dependent key values are joined with commas, with null as
                        // an empty string, and looked up in the principal type's dictionary. A
                        // miss clears the link. A change moves the entity between principal
                        // collections, as in the V1 method.
                        Dictionary<EntityProperty, object> valuesDictionary = new Dictionary<EntityProperty, object>();
                        int valueIndex = 0;
                        foreach (DataEntityProperty dataProperty in relation.DependentKeyProperties)
                        {
                            DataEntityProperty currentKeyProperty = dataProperty;
                            valuesDictionary.Add(currentKeyProperty, entity.GetValue(dataProperty));
                            valueIndex++;
                        }

                        Dictionary<string, IEntity> container = GetContainer(relation.PrincipalType);
                        string key = String.Join(",", valuesDictionary.Select((KeyValuePair<EntityProperty, object> o) => { if (o.Value == null) return ""; return o.Value.ToString(); }).ToArray());
                        IEntity principal = null;
                        if (container.ContainsKey(key))
                        {
                            principal = container[key];
                        }

                        var currentValue = entity.GetValue(property) as IEntity;
                        if (currentValue != principal)
                        {
                            if (currentValue != null)
                            {
                                var currentCollection = currentValue.GetValue(relation.PrincipalNavigationProperty) as IEntityCollection;

                                if (currentCollection != null)
                                {
                                    if (currentCollection.ContainsEntity(entity))
                                        currentCollection.RemoveNoTracking(entity);
                                }
                            }

                            entity.SetValueNoTracking(relation.DependentNavigationProperty, principal);

                            if (principal != null)
                            {
                                if (!relation.PrincipalNavigationProperty.IsScalar)
                                {
                                    var principalCollection = principal.GetValue(relation.PrincipalNavigationProperty) as IEntityCollection;
                                    if (principalCollection != null)
                                    {
                                        if (!principalCollection.ContainsEntity(entity))
                                            principalCollection.AddNoTracking(entity);
                                    }
                                }
                                else
                                {
                                    principal.SetValueNoTracking(relation.PrincipalNavigationProperty, entity);
                                }
                            }
                        }
                    }
                    else if (principalRelations.ContainsKey(property))
                    {
                        EntityRelation relation = principalRelations[property];

                        Dictionary<EntityProperty, object> valuesDictionary = new Dictionary<EntityProperty, object>();
                        int valueIndex = 0;
                        foreach (DataEntityProperty dataProperty in relation.PrincipalKeyProperties)
                        {
                            DataEntityProperty currentKeyProperty = dataProperty;
                            valuesDictionary.Add(currentKeyProperty, entity.GetValue(dataProperty));
                            valueIndex++;
                        }

                        Dictionary<string, IEntity> container = GetContainer(relation.DependentType);
                        string key = String.Join(",", valuesDictionary.Select((KeyValuePair<EntityProperty, object> o) => { if (o.Value == null) return ""; return o.Value.ToString(); }).ToArray());
                        IEntity dependent = null;
                        if (container.ContainsKey(key))
                        {
                            dependent = container[key];
                        }

                        var currentValue = entity.GetValue(property) as IEntity;
                        if (currentValue != dependent)
                        {
                            entity.SetValueNoTracking(relation.PrincipalNavigationProperty, dependent);

                            if (dependent != null)
                            {
                                if (relation.PrincipalNavigationProperty.IsScalar)
                                    dependent.SetValueNoTracking(relation.DependentNavigationProperty, entity);
                            }
                        }
                    }
                }
            } while (false);

            if (entityBase != null) entityBase.IsManagingForeignKeyRelationship = false;
        }

        /// <summary>
        /// Enters the monitor on syncRoot when created and exits it on Dispose. Monitor.Exit
        /// requires the owning thread, so the lock must be disposed on the thread that created it.
        /// </summary>
        internal IDisposable Lock()
        {
            return new EnterExitLock(syncRoot);
        }

        /// <summary>
        /// Asynchronously attach the collection of entities into the container.
        /// </summary>
        /// <param name="entities">The collection of entities to add into the container.</param>
        /// <returns>A task containing the collection of attached entities in the container.</returns>
        public Task<IList> AttachEntitiesAsync(System.Collections.IEnumerable entities)
        {
            // Runs the attach on a task from Task.Factory.StartNew while holding the container
            // lock for the whole call. Exceptions, including a Constraint conflict, fault the
            // returned task.
            return Task.Factory.StartNew(() =>
                {
                    using (Lock())
                        return AttachEntities(entities);
                });
        }

        /// <summary>
        /// Asynchronously attach the collection of entities into the container.
        /// </summary>
        /// <param name="entities">The collection of entities to add into the container.</param>
        /// <param name="conflictResolution"></param>
        /// <returns>A task containing the collection of attached entities in the container.</returns>
        public Task<IList> AttachEntitiesAsync(System.Collections.IEnumerable entities, EntityConflictResolution conflictResolution)
        {
            // Same locking as the overload above. The collection's own SyncRoot is also taken
            // inside AttachEntities.
            return Task.Factory.StartNew(() =>
                {
                    using (Lock())
                        return AttachEntities(entities, conflictResolution);
                });
        }

        /// <summary>
        /// Asynchronously attach the collection of entities into the container.
        /// </summary>
        /// <param name="entities">The collection of entities to add into the container.</param>
        /// <param name="conflictResolution"></param>
        /// <returns>A task containing the collection of attached entities in the container.</returns>
        public Task<IList<TEntity>> AttachEntitiesAsync<TEntity>(System.Collections.IEnumerable entities, EntityConflictResolution conflictResolution) where TEntity : IEntity
        {
            // Typed variant; the filtering to TEntity also happens while the lock is held.
            return Task.Factory.StartNew(() =>
                {
                    using (Lock())
                        return AttachEntities<TEntity>(entities, conflictResolution);
                });
        }

        /// <summary>
        /// Attach an entity into the container.
        /// </summary>
        /// <param name="entity">The entity to add into the container.</param>
        /// <returns>The attached entity in the container.</returns>
        public IEntity AttachEntity(IEntity entity)
        {
            // Defaults to Constraint, so an entity whose key is already stored throws.
            return AttachEntity(entity, EntityConflictResolution.Constraint);
        }

        /// <summary>
        /// Attach an entity into the container.
        /// </summary>
        /// <param name="entity">The entity to add into the container.</param>
        /// <param name="conflictResolution"></param>
        /// <returns>The attached entity in the container.</returns>
        public IEntity AttachEntity(IEntity entity, EntityConflictResolution conflictResolution)
        {
            // Wraps the entity in a List, which satisfies the ICollection cast in AttachEntities.
            // Returns the first reported entity, which is the stored instance when a merge
            // happened. Returns null when the entity was null or an Undefined conflict left it
            // unstored.
            IList entities = AttachEntities(new List<IEntity>(new IEntity[] { entity }), conflictResolution);
            if (entities.Count > 0)
                return entities[0] as IEntity;
            return null;
        }

        public void Clear<T>()
        {
            Type type = typeof(T);
            // Delegates to the Type overload for exactly typeof(T).
            Clear(type);
        }

        public void Clear(Type type)
        {
            // Empties the dictionary for exactly this type. Unlike RemoveEntity, it leaves each
            // entity's EntityContainer, state and navigation links as they are. A cleared entity
            // that is attached again is therefore reported as already owned and not stored.
            if (Entities.ContainsKey(type))
            {
                Entities[type].Clear();
            }
        }

        /// <summary>
        /// Read by the private AttachEntity. When true, sync dates are copied onto stored
        /// instances, and the temporary counter moves past incoming temporary keys.
        /// </summary>
        public bool EnableSynchronization { get; set; }

        /// <summary>
        /// Next temporary key; one counter serves all entity types in the container.
        /// </summary>
        private int TempIdentity { get; set; }

        public EntityContainer()
        {
            // Temporary keys start at -100 and count downward.
            TempIdentity = -100;
        }

        /// <summary>
        /// Prepares copies of the added, modified and deleted entities of this container for detecting pending changes.
        /// </summary>
        /// <param name="merge"></param>
        /// <returns>The collection of copied entities.</returns>
        private IEnumerable<IEntity> PrepareSavedEntities(bool merge)
        {
            // Copies each Added, Modified or Deleted entity of a type with metadata into a new
            // instance of that type. The copy carries the entity's state, its current and original
            // data values, and its writable public properties that aren't entity properties and
            // lack IgnoreDataMember. The reflection copy is shallow, so reference values are
            // shared with the source. With merge, PrepareSavedEntity also nests copies under
            // related copies.
            EntityCollection<IEntity> savedEntities = new EntityCollection<IEntity>();
            Dictionary<Type, EntityCollection<IEntity>> typedEntities = new Dictionary<Type, EntityCollection<IEntity>>();

            foreach (var pair in Entities)
            {
                EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(pair.Key);
                if (metadata == null) continue;

                EntityCollection<IEntity> collection = new EntityCollection<IEntity>();
                // Every type with metadata gets a collection, even one with no pending entities,
                // because PrepareSavedEntity files copies only for types present here. Entries are
                // keyed by metadata.EntityType.
                typedEntities.Add(metadata.EntityType, collection);

                foreach (var itemPair in pair.Value)
                {
                    IEntity sourceEntity = itemPair.Value;
                    EntityState state = sourceEntity.EntityAspect.EntityState;
                    if (state != EntityState.Added && state != EntityState.Deleted && state != EntityState.Modified)
                        continue;

                    // CreateInstance needs a public parameterless constructor. A type whose
                    // instance isn't an IEntity is skipped.
                    IEntity savedEntity = Activator.CreateInstance(metadata.EntityType) as IEntity;
                    if (savedEntity == null)
                        continue;

                    savedEntity.EntityAspect.EntityState = sourceEntity.EntityAspect.EntityState;

                    foreach (DataEntityProperty property in metadata.DataProperties)
                    {
                        if (sourceEntity.CurrentValues.ContainsKey(property))
                        {
                            if (!savedEntity.CurrentValues.ContainsKey(property))
                                savedEntity.CurrentValues.Add(property, sourceEntity.CurrentValues[property]);
                            else savedEntity.CurrentValues[property] = sourceEntity.CurrentValues[property];
                        }
                        if (sourceEntity.OriginalValues.ContainsKey(property))
                        {
                            if (!savedEntity.OriginalValues.ContainsKey(property))
                                savedEntity.OriginalValues.Add(property, sourceEntity.OriginalValues[property]);
                            else savedEntity.OriginalValues[property] = sourceEntity.OriginalValues[property];
                        }
                    }

                    PropertyInfo[] properties = pair.Key.GetProperties().Where(p => metadata.EntityProperties.FirstOrDefault(o => o.Name == p.Name) == null).ToArray();
                    foreach (PropertyInfo property in properties)
                    {
                        // Each property is copied on its own. Any failure reading or writing one
                        // is ignored, and the rest continue.
                        try
                        {
                            if (property.CanWrite)
                            {
                                if (property.GetAttribute<IgnoreDataMemberAttribute>() != null)
                                    continue;

                                property.SetValue(savedEntity, property.GetValue(sourceEntity, null), null);
                            }
                        }
                        catch { }
                    }

                    // Order matters in merge mode: a copy can be nested only under parents already
                    // prepared, that is, copies of types enumerated earlier in Entities.
                    if (merge) PrepareSavedEntity(savedEntity, typedEntities, savedEntities);
                    else savedEntities.Add(savedEntity);
                }
            }

            return savedEntities;
        }

        /// <summary>
        /// Files a prepared copy under its type, then looks for a parent among copies already filed
        /// under other types that have a collection property of this copy's type.
        /// </summary>
        private void PrepareSavedEntity(IEntity source, Dictionary<Type, EntityCollection<IEntity>> entities, EntityCollection<IEntity> savedEntities)
        {
            // The while(true) runs once: it returns when the type has no collection in the map,
            // and otherwise breaks to continue.
            Type entityType = source.EntityAspect.EntityType;
            while (true)
            {
                if (entities.ContainsKey(entityType)) break;
                return;
            }

            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entityType);
            // The copy is filed under its type and added to the top-level result first. It is
            // removed from the result again if it gets nested under a parent.
            entities[entityType].Add(source);
            savedEntities.Add(source);
            foreach (var pair in entities)
            {
                EntityMetadata savedMetadata = EntityMetadataStore.GetEntityMetadata(pair.Key);
                if (savedMetadata == null) continue;
                if (savedMetadata == metadata) continue;

                foreach (NavigationEntityProperty property in savedMetadata.NavigationProperties)
                {
                    if (property.IsScalar) continue;
                    if (property.DataType.GetItemType() != entityType) continue;

                    // Each childEntity here is a candidate parent. It counts as related when each
                    // of its key values equals the copy's data property whose
                    // RelatedNavigationPropertyKey names that key. A null on either side, or any
                    // mismatch, rules it out. Keys with no such property are not checked, so a
                    // parent with none of them counts as related. Example: a parent keyed 7 and a
                    // copy whose linked property is 7 are nested; 8 would not be.
                    foreach (IEntity childEntity in pair.Value)
                    {
                        var childKeyValues = childEntity.EntityAspect.EntityKeys;
                        bool isRelated = true;
                        foreach (var childKeyPair in childKeyValues)
                        {
                            DataEntityProperty sourceProperty = (from o in metadata.DataProperties where o.RelatedNavigationPropertyKey == childKeyPair.Key.Name select o).FirstOrDefault();
                            if (sourceProperty != null)
                            {
                                object sourceFKValue = source.GetValue(sourceProperty);

                                if (sourceFKValue != null)
                                {
                                    if (childKeyPair.Value != null)
                                    {
                                        if (sourceFKValue.Equals(childKeyPair.Value))
                                            continue;
                                    }
                                }
                                isRelated = false;
                            }
                        }
                        // The copy is added to the parent's collection once and leaves the
                        // top-level result, so it is reachable only through that parent.
                        if (isRelated)
                        {
                            IEntityCollection collection = childEntity.GetValue(property) as IEntityCollection;
                            if (!collection.ContainsEntity(source))
                                collection.AddNoTracking(source);
                            savedEntities.Remove(source);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Prepares a copy of an entity within this container for detecting pending changes.
        /// </summary>
        /// <param name="entity">The entity to be copied from.</param>
        /// <returns></returns>
        public IEntity PrepareEntity(IEntity entity)
        {
            // Copies one entity the same way PrepareSavedEntities does, but regardless of its
            // state. Returns null when the type has no metadata or the new instance isn't an
            // IEntity. The while(true) ends with an unconditional break, so it runs at most once
            // and the early breaks act as exits.
            IEntity savedEntity = null;

            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType);
            while (true)
            {
                if (metadata == null) break;

                savedEntity = Activator.CreateInstance(metadata.EntityType) as IEntity;
                if (savedEntity == null) break;

                savedEntity.EntityAspect.EntityState = entity.EntityAspect.EntityState;

                foreach (DataEntityProperty property in metadata.DataProperties)
                {
                    if (entity.CurrentValues.ContainsKey(property))
                    {
                        if (!savedEntity.CurrentValues.ContainsKey(property))
                            savedEntity.CurrentValues.Add(property, entity.CurrentValues[property]);
                        else savedEntity.CurrentValues[property] = entity.CurrentValues[property];
                    }
                    if (entity.OriginalValues.ContainsKey(property))
                    {
                        if (!savedEntity.OriginalValues.ContainsKey(property))
                            savedEntity.OriginalValues.Add(property, entity.OriginalValues[property]);
                        else savedEntity.OriginalValues[property] = entity.OriginalValues[property];
                    }
                }

                // Only writable public properties outside the entity's metadata are copied by
                // reflection. Failures on single properties are ignored.
                PropertyInfo[] properties =  entity.EntityAspect.EntityType.GetProperties().Where(p => metadata.EntityProperties.FirstOrDefault(o => o.Name == p.Name) == null && p.CanWrite).ToArray();
                foreach (PropertyInfo property in properties)
                {
                    try
                    {
                        if (property.CanWrite)
                        {
                            if (property.GetAttribute<IgnoreDataMemberAttribute>() != null)
                                continue;

                            property.SetValue(savedEntity, property.GetValue(entity, null), null);
                        }
                    }
                    catch { }
                }

                break;
            }

            return savedEntity;
        }

        public void ResetTempIdentity()
        {
            // Back to -100. Ids issued since the last reset will be issued again.
            TempIdentity = -100;
        }

        public int GetTempIdentity()
        {
            // Returns the current value, then decrements: the first call gives -100 and leaves
            // -101.
            return TempIdentity--;
        }

        private void UpdateTempIdFromAttachedEntity(IEntity entity)
        {
            // Only a single auto-incrementing key is considered. Its value is unboxed as int, so
            // the key must hold an int. Values above -100 are left alone; for -100 or less, the
            // counter moves one below. Example: counter -100 and key -105 give Math.Min(-100,
            // -106) = -106, so the next temporary key is -106.
            Type type = entity.EntityAspect.EntityType;
            while (true)
            {
                EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(type);
                if (metadata == null) break;
                if (metadata.KeyProperties.Count != 1) break;
                
                DataEntityProperty keyProperty = metadata.KeyProperties.First();
                if (!keyProperty.IsAutoIncrementing) break;

                int value = (int)entity.GetValue(keyProperty);
                if (value > -100) break;

                TempIdentity = Math.Min(TempIdentity, --value);

                break;
            }
        }

        /// <summary>
        /// Read by the private AttachEntity, where it turns on deriving Added, Modified or Deleted
        /// from the incoming entity's flags and dates.
        /// </summary>
        public bool PreparingPendingChanges { get; set; }

        /// <summary>
        /// Returns the collection of entities from this container.
        /// </summary>
        /// <returns></returns>
        private IEnumerable<IEntity> GetEntities(bool useSaferWay = false)
        {
            // Lazy iterator: the dictionaries are read while the caller enumerates. A change to
            // them therefore surfaces as an InvalidOperationException in the caller's loop or
            // ToList, which is where FindEntities and FinalizeSaveChanges catch it.
            if (!useSaferWay)
            {
                foreach (var entityDictionary in Entities)
                {
                    Dictionary<string, IEntity>.Enumerator enumerator = entityDictionary.Value.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        yield return enumerator.Current.Value;
                    }
                }
            }
            else
            {
                // The fallback snapshots the type list and each type's keys first, then reads
                // values by key. Additions during enumeration don't break it, and entries added
                // afterwards aren't returned.
                List<Type> types = Entities.Keys.ToList();
                foreach (Type type in types)
                {
                    Dictionary<string, IEntity> mapContainer = Entities[type];
                    List<string> keys = mapContainer.Keys.ToList();
                    foreach (string key in keys)
                    {
                        yield return mapContainer[key];
                    }
                }
            }
        }

        /// <summary>
        /// Retrieves the collection of entities from this container.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<T> GetEntities<T>()
        {
            // Looks only under exactly typeof(T). Returns null, not an empty sequence, when that
            // type has no dictionary.
            if (Entities.ContainsKey(typeof(T)))
                return Entities[typeof(T)].Values.OfType<T>();
            return null;
        }

        /// <summary>
        /// Return the collection of entities in this container that should be saved (all added, deleted or modified entities).
        /// </summary>
        public IEnumerable<IEntity> PrepareSavedEntities()
        {
            // Returns a flat list of copies with nothing nested.
            return PrepareSavedEntities(false);
        }

        /// <summary>
        /// Return the prepared copy of the specified entity if it should be saved.
        /// </summary>
        public IEntity PrepareSavedEntity(IEntity entity)
        {
            // Prepares every pending entity in merge mode on each call, then asks the resulting
            // collection for the copy matching entity. The cast requires EntityCollection to
            // implement IEntityCollection.
            return ((IEntityCollection)PrepareSavedEntities(true)).FindEntity(entity);
        }

        public Dictionary<string, IEntity> GetContainer<T>()
        {
            return GetContainer(typeof(T));
        }

        public Dictionary<string, IEntity> GetContainer(Type type)
        {
            // An unknown type gets an empty dictionary registered and returned, so lookups by type
            // also grow Entities.
            if (!Entities.ContainsKey(type))
            {
                Entities.Add(type, new Dictionary<string, IEntity>());
            }

            return Entities[type];
        }

        /// <summary>
        /// Finalizes the saving process and accepts the changes of the saved entities contained in this container.
        /// </summary>
        public List<IEntity> FinalizeSaveChanges(IList<IEntity> entities, IList<KeyMapping> keyMappings)
        {
            // Treats the call as not synchronizing.
            return FinalizeSaveChanges(entities, keyMappings, false);
        }

        /// <summary>
        /// Finalizes the saving process and accepts the changes of the saved entities contained in this container.
        /// </summary>
        public List<IEntity> FinalizeSaveChanges(IList<IEntity> entities, IList<KeyMapping> keyMappings, bool isSynchronizing)
        {
            // Container-wide finalization runs first, so stored entities already carry their real
            // keys when the returned entities are matched against them below.
            FinalizeSaveChanges(keyMappings, isSynchronizing);
            
            List<IEntity> ent = new List<IEntity>();
            // Flattens what TraverseEntity() yields for each returned entity, keeping the first
            // occurrence of each object.
            foreach (IEntity entity in entities)
            {
                foreach (IEntity childEntity in entity.TraverseEntity())
                {
                    if (ent.Contains(childEntity)) continue;
                    ent.Add(childEntity);
                }
            }

            List<IEntity> mergedEntities = new List<IEntity>();
            List<IEntity> managedEntities = new List<IEntity>();

            // Each returned entity is merged into the stored instance with the same type and key,
            // and that instance is returned in its place. Unmatched entities are returned as they
            // are.
            foreach (IEntity entity in ent)
            {
                var type = entity.EntityAspect.EntityType;
                var container = GetContainer(type);
                var key = entity.EntityAspect.EntityKeysValue;
                
                IEntity target = null;
                if (container.ContainsKey(key))
                {
                    target = container[key];
                }

                if (target != null)
                {
                    target.Merge(entity);
                    mergedEntities.Add(target);
                    managedEntities.Add(target);
                }
                else
                {
                    mergedEntities.Add(entity);
                }
            }
            
            // Relationships are repaired after all merges, so foreign key lookups see every merged
            // value. Nothing happens when ManageNavigationProperties is false or Version is
            // neither V1 nor V2.
            foreach (IEntity entity in managedEntities)
            {
                entity.EntityContainer.ManageRelationship(entity);
            }

            return mergedEntities;
        }

        /// <summary>
        /// Finalizes the saving process and accepts the changes of the saved entities contained in this container.
        /// </summary>
        public List<IEntity> FinalizeSaveChanges(IList<KeyMapping> keyMappings)
        {
            // Treats the call as not synchronizing.
            return FinalizeSaveChanges(keyMappings, false);
        }

        /// <summary>
        /// Finalizes the saving process and accepts the changes of the saved entities contained in this container.
        /// </summary>
        public List<IEntity> FinalizeSaveChanges(IList<KeyMapping> keyMappings, bool isSynchronizing)
        {
            // A null mapping list means no finalization and a null result.
            if (keyMappings == null)
                return null;

            List<IEntity> savedEntities;
            if (!isSynchronizing)
            {
                // Without synchronization, pending state decides. Deleted entities are removed
                // with their links cleared, Modified ones accept changes, and Added ones get their
                // temporary key replaced before accepting. The returned list is the snapshot taken
                // before these changes, removed entities included.
                savedEntities = FindEntities(FindEntityState.AnyAddedModifiedOrDeleted).ToList();

                foreach (IEntity entity in savedEntities)
                {
                    if (entity.EntityAspect.EntityState == EntityState.Deleted)
                    {
                        RemoveEntity(entity);
                        continue;
                    }
                    if (entity.EntityAspect.EntityState == EntityState.Modified)
                    {
                        entity.EntityAspect.AcceptChanges();
                        continue;
                    }

                    if (entity.EntityAspect.EntityState == EntityState.Added)
                    {
                        // Only the first auto-incrementing data property is remapped. Its
                        // temporary value is swapped for the real one before AcceptChanges, so the
                        // accepted value is the real key. SetValue moves the dictionary entry to the
                        // real key string.
                        var map = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType).DataProperties;
                        var property = map.FirstOrDefault(o => o.IsAutoIncrementing);
                        if (property != null)
                        {
                            var value = entity.GetValue(property);

                            var pair = keyMappings.FirstOrDefault(o => o.TempValue.Equals(value));
                            if (pair != null)
                                entity.SetValue(property, pair.RealValue);
                        }
                        entity.EntityAspect.AcceptChanges();
                    }
                }

                return savedEntities;
            }

            // With synchronization, an entity counts as unsaved when it was never synced or its
            // ModifiedDate is later than its LastSyncDate. If the first pass throws an exception
            // whose message contains "Collection was modified", the filter runs again over
            // snapshots. Any other exception is rethrown.
            try
            {
                savedEntities =
                    GetEntities().Where(
                        o =>
                        {
                            if (o.EntityAspect.LastSyncDate == null)
                                return true;
                            if (o.EntityAspect.ModifiedDate == null)
                                return false;

                            return o.EntityAspect.ModifiedDate.Value > o.EntityAspect.LastSyncDate.Value;
                        }).ToList();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Collection was modified"))
                {
                    savedEntities =
                    GetEntities(true).Where(
                        o =>
                        {
                            if (o.EntityAspect.LastSyncDate == null)
                                return true;
                            if (o.EntityAspect.ModifiedDate == null)
                                return false;

                            return o.EntityAspect.ModifiedDate.Value > o.EntityAspect.LastSyncDate.Value;
                        }).ToList();
                }
                else
                    throw ex;
            }

            // An entity modified after its last sync accepts its changes with the key left as is.
            // A never-synced entity has its temporary key remapped, then accepts. Example:
            // LastSyncDate 09:00 with ModifiedDate 09:30 only accepts.
            foreach (var entity in savedEntities)
            {
                var modifiedDateTimeValue = entity.EntityAspect.ModifiedDate;
                if (modifiedDateTimeValue != null && entity.EntityAspect.LastSyncDate != null &&
                    modifiedDateTimeValue.Value > entity.EntityAspect.LastSyncDate.Value)
                {
                    entity.EntityAspect.AcceptChanges();
                    continue;
                }

                if (entity.EntityAspect.LastSyncDate == null)
                {
                    var map = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType).DataProperties;
                    var dataProperty = map.Where(o => o.IsAutoIncrementing).FirstOrDefault();
                    if (dataProperty != null)
                    {
                        var value = entity.GetValue(dataProperty);

                        var pair = keyMappings.Where(o => o.TempValue.Equals(value)).FirstOrDefault();
                        if (pair != null)
                            entity.SetValue(dataProperty, pair.RealValue);
                    }
                    entity.EntityAspect.AcceptChanges();
                }
            }

            return savedEntities;
        }

        public List<IEntity> FinalizeServerSaveChanges(List<IEntity> entities, IList<KeyMapping> keyMappings, bool isSynchronizing = false)
        {
            // Like FinalizeSaveChanges with entities, except that finalization is limited to the
            // given entities through FinalizeClientSaveChanges instead of the whole container.
            FinalizeClientSaveChanges(entities, keyMappings, isSynchronizing);

            List<IEntity> ent = new List<IEntity>();
            foreach (IEntity entity in entities)
            {
                foreach (IEntity childEntity in entity.TraverseEntity())
                {
                    if (ent.Contains(childEntity)) continue;
                    ent.Add(childEntity);
                }
            }

            List<IEntity> mergedEntities = new List<IEntity>();
            List<IEntity> managedEntities = new List<IEntity>();

            foreach (IEntity entity in ent)
            {
                var type = entity.EntityAspect.EntityType;
                var container = GetContainer(type);
                var key = entity.EntityAspect.EntityKeysValue;

                IEntity target = null;
                if (container.ContainsKey(key))
                {
                    target = container[key];
                }

                if (target != null)
                {
                    target.Merge(entity);
                    mergedEntities.Add(target);
                    managedEntities.Add(target);
                }
                else
                {
                    mergedEntities.Add(entity);
                }
            }


            // Relationship repair after all merges, as in FinalizeSaveChanges.
            foreach (IEntity entity in managedEntities)
            {
                entity.EntityContainer.ManageRelationship(entity);
            }

            return mergedEntities;
        }

        /// <summary>
        /// Maps each given entity to the stored instance. Entities owned here are used directly,
        /// others are looked up by type and key, and those not found are left out. With key
        /// mappings, the same state-based or sync-based acceptance as FinalizeSaveChanges runs on
        /// those instances only. Returns the input list, not the mapped instances.
        /// </summary>
        public List<IEntity> FinalizeClientSaveChanges(List<IEntity> entities, IList<KeyMapping> keyMappings, bool isSynchronizing = false)
        {
            List<IEntity> mergedEntities = new List<IEntity>();
            foreach (IEntity entity in entities)
            {
                IEntityContainer childContainer = entity.EntityAspect.EntityContainer;
                if (childContainer == this)
                {
                    mergedEntities.Add(entity);
                    continue;
                }

                Type type = entity.EntityAspect.EntityType;
                Dictionary<string, IEntity> container = GetContainer(type);
                string key = entity.EntityAspect.EntityKeysValue;

                IEntity target = null;
                if (container.ContainsKey(key))
                {
                    target = container[key];
                }
                if (target != null)
                    mergedEntities.Add(target);
            }

            if (keyMappings != null)
            {
                if (!isSynchronizing)
                {
                    foreach (IEntity entity in mergedEntities)
                    {
                        if (entity.EntityAspect.EntityState == EntityState.Deleted)
                        {
                            RemoveEntity(entity);
                            continue;
                        }
                        if (entity.EntityAspect.EntityState == EntityState.Modified)
                        {
                            entity.EntityAspect.AcceptChanges();
                            continue;
                        }

                        if (entity.EntityAspect.EntityState == EntityState.Added)
                        {
                            var map = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType).DataProperties;
                            var property = map.FirstOrDefault(o => o.IsAutoIncrementing);
                            if (property != null)
                            {
                                var value = entity.GetValue(property);

                                var pair = keyMappings.FirstOrDefault(o => o.TempValue.Equals(value));
                                if (pair != null)
                                    entity.SetValue(property, pair.RealValue);
                            }
                            entity.EntityAspect.AcceptChanges();
                        }
                    }
                }
                else
                {
                    // There is no pre-filter here: an entity synced and not modified since then
                    // falls through both checks untouched.
                    foreach (IEntity entity in mergedEntities)
                    {
                        DateTime? modifiedDateTimeValue = entity.EntityAspect.ModifiedDate;
                        if (modifiedDateTimeValue != null && entity.EntityAspect.LastSyncDate != null &&
                            modifiedDateTimeValue.Value > entity.EntityAspect.LastSyncDate.Value)
                        {
                            entity.EntityAspect.AcceptChanges();
                            continue;
                        }

                        if (entity.EntityAspect.LastSyncDate == null)
                        {
                            var map = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType).DataProperties;
                            var property = map.Where(o => o.IsAutoIncrementing).FirstOrDefault();
                            if (property != null)
                            {
                                var value = entity.GetValue(property);

                                var pair = keyMappings.Where(o => o.TempValue.Equals(value)).FirstOrDefault();
                                if (pair != null)
                                    entity.SetValue(property, pair.RealValue);
                            }

                            entity.EntityAspect.AcceptChanges();
                        }
                    }
                }
            }

            return entities;
        }

        /// <summary>
        /// Finds entities that meet the specified criteria.
        /// </summary>
        /// <param name="findEntityState"></param>
        /// <returns></returns>
        public IEnumerable<IEntity> FindEntities(FindEntityState findEntityState)
        {
            // ToList runs inside the try, so enumeration failures are caught here. Any
            // FindEntityState other than the two named cases returns every stored entity.
            try
            {
                switch (findEntityState)
                {
                    case FindEntityState.AnyAddedModifiedOrDeleted:
                        return GetEntities().Where(o => o.EntityAspect.EntityState == EntityState.Added || o.EntityAspect.EntityState == EntityState.Deleted || o.EntityAspect.EntityState == EntityState.Modified).ToList();
                    case FindEntityState.Unchanged:
                        return GetEntities().Where(o => o.EntityAspect.EntityState == EntityState.Unchanged).ToList();
                    default:
                        return GetEntities().ToList();
                }
            }
            catch (Exception ex)
            {
                // Retried over key snapshots only when the message mentions a modified collection;
                // anything else is rethrown.
                if (ex.Message.Contains("Collection was modified"))
                {
                    switch (findEntityState)
                    {
                        case FindEntityState.AnyAddedModifiedOrDeleted:
                            return GetEntities(true).Where(o => o.EntityAspect.EntityState == EntityState.Added || o.EntityAspect.EntityState == EntityState.Deleted || o.EntityAspect.EntityState == EntityState.Modified).ToList();
                        case FindEntityState.Unchanged:
                            return GetEntities(true).Where(o => o.EntityAspect.EntityState == EntityState.Unchanged).ToList();
                        default:
                            return GetEntities(true).ToList();
                    }
                }
                throw ex;
            }
        }

        /// <summary>
        /// Finds entities that meet the specified criteria.
        /// </summary>
        /// <param name="findEntityState"></param>
        /// <returns></returns>
        public IEnumerable<T> FindEntities<T>(FindEntityState findEntityState) where T : IEntity
        {
            // Filters the materialized list by type, so subtypes of T are included.
            return FindEntities(findEntityState).OfType<T>();
        }

        /// <summary>
        /// Returns an entity in this container if it exists.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entity"></param>
        /// <returns></returns>
        public T FindEntity<T>(IEntity entity) where T: IEntity
        {
            // Looks under exactly typeof(T), not the entity's own EntityType, using the entity's
            // key string. Returns default(T) when the key is absent.
            var container = this.GetContainer<T>();
            var key = entity.EntityAspect.EntityKeysValue;
            if (container.ContainsKey(key))
                return (T)container[key];

            return default(T);
        }
        
        /// <summary>
        /// Returns an entity in this container if it exists.
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public object FindEntity(Type entityType, IEntity entity)
        {
            // Same lookup as FindEntity<T> with an explicit type; returns null when the key is
            // absent.
            var container = GetContainer(entityType);
            var key = entity.EntityAspect.EntityKeysValue;
            if (container.ContainsKey(key))
                return container[key];

            return null;
        }

        public T GetEntity<T>(object primaryKey, params object[] primaryKeys) where T : IEntity
        {
            // Builds a key string from the given values and looks it up under typeof(T). A null
            // primaryKey is left out rather than counted, so for a single-key type
            // GetEntity<T>(null, 5) looks up "5". The value count must equal the key property
            // count, or it throws. Values are joined with commas, so a two-part key of 10 and 2
            // looks up "10,2", and a null inside primaryKeys fails at ToString.
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(typeof(T));

            List<object> keyValues = new List<object>();

            if (primaryKey != null)
                keyValues.Add(primaryKey);
            
            for (int i = 0; i < primaryKeys.Length; i++)
                keyValues.Add(primaryKeys[i]);

            if (metadata.KeyProperties.Count != keyValues.Count)
                throw new Exception("Primary key count does not match.");

            Dictionary<EntityProperty, object> keysDictionary = new Dictionary<EntityProperty, object>();

            int keyIndex = 0;
            foreach (var property in metadata.KeyProperties)
            {
                keysDictionary.Add(property, keyValues[keyIndex]);
                keyIndex++;
            }

            string key = String.Join(",", keysDictionary.Values.Select(o => o.ToString()).ToArray());

            Dictionary<string, IEntity> container = GetContainer(typeof(T));
            if (container.ContainsKey(key))
                return (T)container[key];

            return default(T);
        }

        public void RejectChanges()
        {
            // Rejects changes on every stored entity that isn't Unchanged, enumerating the live
            // dictionaries.
            foreach (var pair in Entities)
            {
                foreach (var entityPair in pair.Value)
                {
                    var entity = entityPair.Value;
                    if (entity.EntityAspect.EntityState == EntityState.Unchanged) continue;

                    entity.EntityAspect.RejectChanges();
                }
            }
        }

        public void RejectChanges(IEnumerable entities)
        {
            // Works on any entities given, whether owned here or not; non-entities and Unchanged
            // ones are skipped.
            foreach (object item in entities)
            {
                IEntity entity = item as IEntity;
                if (entity == null) continue;
                if (entity.EntityAspect.EntityState == EntityState.Unchanged) continue;

                entity.EntityAspect.RejectChanges();
            }
        }

        public IList SynchronizeEntities(IEnumerable entities, DateTime lastSyncDate)
        {
            // Defaults to Constraint, so a key already stored throws.
            return SynchronizeEntities(entities, lastSyncDate, EntityConflictResolution.Constraint);
        }

        public IList SynchronizeEntities(IEnumerable entities, DateTime lastSyncDate, EntityConflictResolution conflictResolution)
        {
            // A null sequence returns null without attaching anything.
            if (entities == null)
                return null;

            // Each item is cast to IEntity, so a non-entity throws here, unlike in AttachEntities.
            // The sequence must also implement ICollection and is enumerated twice. Stamping
            // before the attach means that, under PreparingPendingChanges, these entities aren't
            // taken as Added.
            foreach (IEntity entity in entities)
                entity.EntityAspect.LastSyncDate = lastSyncDate;

            IList attachedEntities = AttachEntities(entities, conflictResolution);

            // The returned stored instances get lastSyncDate and a cleared ModifiedDate. The
            // synchronizing FinalizeSaveChanges filter then leaves them out until they are
            // modified after lastSyncDate.
            foreach (IEntity entity in attachedEntities)
            {
                entity.EntityAspect.ModifiedDate = null;
                entity.EntityAspect.LastSyncDate = lastSyncDate;
            }

            return attachedEntities;
        }

        public IList<T> SynchronizeEntities<T>(IEnumerable entities, DateTime lastSyncDate, EntityConflictResolution conflictResolution) where T : IEntity
        {
            // Entries that aren't T are dropped from the result but stay attached.
            return SynchronizeEntities(entities, lastSyncDate, conflictResolution).OfType<T>().ToList();
        }

        /// <summary>
        /// Disposable wrapper that holds a Monitor for its lifetime, so that Lock() can be used in
        /// a using block.
        /// </summary>
        private class EnterExitLock : IDisposable
        {
            private object lockPoint;

            public EnterExitLock(object lockPoint)
            {
                this.lockPoint = lockPoint;
                Monitor.Enter(this.lockPoint);
            }

            public void Dispose()
            {
                Monitor.Exit(lockPoint);
            }
        }
    }
}
