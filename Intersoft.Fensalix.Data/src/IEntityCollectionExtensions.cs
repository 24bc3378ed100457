using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.Fensalix.Data
{
    public static class IEntityCollectionExtensions
    {
        /// <summary>
        /// Adds the specified item to collection while change tracking is suspended on the owner
        /// </summary>
        /// <param name="source">The collection</param>
        /// <param name="item">The item being added to collection</param>
        internal static void AddNoTracking(this IEntityCollection source, IEntity item)
        {
            // With no owner the item is not added at all, so callers see no change and no error.
            if (source.Owner != null)
            {
                // The owner's previous flag is saved and restored so a caller that had already
                // suspended tracking stays suspended afterwards.
                var suspendTrackChanges = source.Owner.SuspendTrackChanges;
                source.Owner.SuspendTrackChanges = true;
                ((IList)source).Add(item);
                source.Owner.SuspendTrackChanges = suspendTrackChanges;
            }
        }        

        /// <summary>
        /// Determines whether the source collection contains the specified entity or not
        /// </summary>
        /// <param name="source">The source collection</param>
        /// <param name="entity">The entity to match</param>
        /// <returns>True if contains otherwise false</returns>
        public static bool ContainsEntity(this IEntityCollection source, IEntity entity)
        {
            return source.FindEntity(entity) != null;
        }

        /// <summary>
        /// Finds entities in the collection represented by the passed property values (dictioary of EntityProperty and value)
        /// </summary>
        /// <param name="source">The source collection</param>
        /// <param name="entityValues">The passed property values (dictioary of EntityProperty and value)</param>
        /// <returns>IList of entities found</returns>
        public static IList FindEntities(this IEntityCollection source, Dictionary<EntityProperty, object> entityValues)
        {
            IList foundEntities = new List<IEntity>();
            foreach (IEntity entity in source)
            {
                bool matchAllValues = true;
                foreach (var p in entityValues)
                {
                    // Values are compared with object.Equals, so boxed values such as two equal
                    // ints match, and two null values match.
                    if (!object.Equals(entity.GetValue(p.Key), p.Value))
                    {
                        matchAllValues = false;
                        break;
                    }
                }

                // An empty entityValues dictionary matches every entity in the collection.
                if (matchAllValues)
                {
                    foundEntities.Add(entity);
                }
            }

            return foundEntities;
        }

        /// <summary>
        /// Finds an entity in collection matching the passed entity's keys
        /// </summary>
        /// <param name="source">Source entity collection</param>
        /// <param name="entity">The entity to match</param>
        /// <returns>An instance of entity if found otherwise null</returns>
        public static IEntity FindEntity(this IEntityCollection source, IEntity entity)
        {
            // Matching goes by entity type and key values, not by reference, so a different
            // instance with equal keys is found.
            var entityKeys = entity.EntityAspect.EntityKeys;
            return source.FindEntity(entity.EntityAspect.EntityType, entityKeys);
        }      

        /// <summary>
        /// Finds an entity in collection match the type and the dictionary keys
        /// </summary>
        /// <param name="source">Source entity collection</param>
        /// <param name="entityType">The type to be matched</param>
        /// <param name="entityKeys">The keys to be matched</param>
        /// <returns>An instance of entity if found otherwise null</returns>
        public static IEntity FindEntity(this IEntityCollection source, Type entityType, Dictionary<EntityProperty, object> entityKeys)
        {
            // Returns the first match in enumeration order; later entities with the same keys are
            // never returned.
            foreach (var item in source)
            {
                IEntity existingEntity = (IEntity)item;
                if (existingEntity.IsMatch(entityType, entityKeys))
                {
                    return existingEntity;
                }
            }

            return null;
        }

        /// <summary>
        /// Removes the specified item from collection while change tracking is suspended on the owner
        /// </summary>
        /// <param name="source">The collection</param>
        /// <param name="item">The item to remove</param>
        internal static void RemoveNoTracking(this IEntityCollection source, IEntity item)
        {
            // Unlike AddNoTracking there is no null check on Owner, and the flag is restored
            // without try/finally, so an exception from Remove leaves tracking suspended.
            var suspendTrackChanges = source.Owner.SuspendTrackChanges;
            source.Owner.SuspendTrackChanges = true;
            ((IList)source).Remove(item);

            // Restore back the suspendtrackchanges flag back on the owner
            source.Owner.SuspendTrackChanges = suspendTrackChanges;
        }
    }
}
