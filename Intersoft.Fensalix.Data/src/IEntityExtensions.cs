using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.Fensalix.Data
{
    public static class IEntityExtensions
    {
        /// <summary>
        /// Determines whether the source entity matches the passed item or not
        /// </summary>
        /// <param name="source">The source entity</param>
        /// <param name="item">The item to match</param>
        /// <returns>True if match otherwise false</returns>
        public static bool IsMatch(this IEntity source, IEntity item)
        {
            return item.IsMatch(source.EntityAspect.EntityType, source.EntityAspect.EntityKeys);
        }

        /// <summary>
        /// Determines whether the source entity matches the entity type and the entity keys
        /// </summary>
        /// <param name="source">The source entity</param>
        /// <param name="entityType">The entity type to match</param>
        /// <param name="entityKeys">The entity keys to match</param>
        /// <returns>True if match otherwise false</returns>
        public static bool IsMatch(this IEntity source, Type entityType, Dictionary<EntityProperty, object> entityKeys)
        {
            // The type must be exactly equal; a derived or base type never matches.
            if(source.EntityAspect.EntityType == entityType)
            {
                var keys = source.EntityAspect.EntityKeys;
                // Key counts must be equal first, so the loop only has to check that each key here
                // exists in entityKeys with an equal value.
                if (keys.Count == entityKeys.Count)
                {
                    bool isMatch = true;
                    foreach (var p in keys)
                    {
                        if (entityKeys.ContainsKey(p.Key))
                        {
                            // Equals is called on the passed value, so a null key value there
                            // fails the match.
                            if (entityKeys[p.Key] != null && entityKeys[p.Key].Equals(p.Value))
                                continue;
                            // The loop does not stop at the first mismatch; it keeps going but the
                            // result stays false.
                            isMatch = false;
                        }
                        else
                            isMatch = false;
                    }

                    if (isMatch)
                        return true;
                }
            }

            return false;
        }                

        /// <summary>
        /// Sets a temporary identity on the entity if the corresponding model specifies autoincrementing property. 
        /// Temporary values are resolved back with actual values once the entity is successfully saved to its origin
        /// </summary>
        /// <param name="entity">The hosting entity</param>
        /// <param name="entityContainer">The entity container of the entity</param>
        public static void SetTempIdentity(this IEntity entity, IEntityContainer entityContainer)
        {
            EntityMetadata entityMetadata = EntityMetadataStore.GetEntityMetadata(entity.EntityAspect.EntityType);
            if (entityMetadata == null)
                return;

            // Only single-key models get a temporary identity; composite keys are left untouched
            // even if a part is autoincrementing.
            if (entityMetadata.KeyProperties.Count == 1)
            {
                var keyProperty = entityMetadata.KeyProperties.FirstOrDefault();
                if (keyProperty != null && keyProperty.IsAutoIncrementing)
                {
                    entity.SetValue(keyProperty, entityContainer.GetTempIdentity());
                }
            }
        }

        /// <summary>
        /// Sets the value on the entity's property without actually updating the entity
        /// </summary>
        /// <param name="entity">The destination entity</param>
        /// <param name="property">The entity property</param>
        /// <param name="value">The value to set</param>
        public static void SetValueNoTracking(this IEntity entity, EntityProperty property, object value)
        {
            // try/finally ensures the previous flag comes back even when SetValue throws.
            var suspendTrackChanges = entity.SuspendTrackChanges;
            entity.SuspendTrackChanges = true;
            try{
                entity.SetValue(property, value);
            }
            finally
            {
                // Restore back the suspendtrackchanges flag back on the entity
                entity.SuspendTrackChanges = suspendTrackChanges;
            }
        }

        /// <summary>
        /// Returns the entity itself first, followed by every related entity reached through
        /// navigation properties, depth first.
        /// </summary>
        public static IEnumerable<IEntity> TraverseEntity(this IEntity entity)
        {
            List<IEntity> attachedEntities = new List<IEntity>();
            TraverseEntity(entity, attachedEntities, null);
            return attachedEntities;
        }

        private static void TraverseEntity(IEntity source, List<IEntity> attachedEntities, List<Type> path)
        {
            var entityBase = source as EntityBase;
            if (entityBase != null)
            {
                // The flag is cleared at the end, not in a finally block, so an exception during
                // traversal leaves it set.
                entityBase.IsTraversingEntity = true;            
            }

            Type sourceType = source.EntityAspect.EntityType;            
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(sourceType);
            // One path list is shared by the whole walk and holds the types from the root down to
            // the current entity; a type is removed once its branch is finished, so later branches
            // and siblings can still descend into it.
            if (path == null)
                path = new List<Type>();

            path.Add(sourceType);
            attachedEntities.Add(source);
            foreach (NavigationEntityProperty np in metadata.NavigationProperties)
            {
                if (np.IsScalar)
                {
                    // Skipping types already on the path stops cycles such as parent to child to
                    // parent from recursing forever.
                    if (!path.Contains(np.DataType))      
                    {
                        IEntity singleValue = source.GetValue(np) as IEntity;
                        if (singleValue != null)
                        {
                            TraverseEntity(singleValue, attachedEntities, path);
                        }
                    }
                }
                else
                {
                    Type itemType = np.DataType.GetItemType();
                    if (!path.Contains(itemType))
                    {
                        IEntityCollection entityCollection = source.GetValue(np) as IEntityCollection;
                        if (entityCollection != null)
                        {
                            // The collection is copied with ToList before recursion so changes
                            // made while traversing do not break the enumeration.
                            foreach (IEntity item in entityCollection.OfType<IEntity>().ToList())
                            {
                                TraverseEntity(item, attachedEntities, path);
                            }
                        }
                    }
                }
            }

            path.RemoveAt(path.Count - 1);

            if (entityBase != null)
            {
                entityBase.IsTraversingEntity = false;
            }
        }
    }
}
