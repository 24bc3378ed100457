/*
 * Extension helpers for framework entities: copying an entity by duplicating its tracked original
 * and current value maps, stamping ModifiedDate on modified commerce entities, and testing for the
 * Added or Detached state. Both Clone overloads first create the target instance and then hand off
 * to Clone(entity, newEntity) to copy the values. UpdateEntitiesModifiedDate reads the clock once
 * and passes that value to UpdateModifiedDate for each modified entity.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;

namespace cyleTec
{
	public static class EntityBaseExtensions
	{
		/// <summary>
		/// Clone the specified entity.
		/// </summary>
		/// <param name="entity">Instance to clone.</param>
		public static T Clone<T>(this EntityBase entity) where T : EntityBase, new()
		{
			// The new() constraint lets the caller choose the target type, which need not match
			// the source's runtime type.
			var entity1 = new T();
			Clone(entity, entity1);
			return entity1;
		}
		/// <summary>
		/// Updates the entities Modified date.
		/// </summary>
		/// <param name="entities">Entities.</param>
		public static void UpdateEntitiesModifiedDate(this IEnumerable<IEntity> entities)
		{
			// The clock is read once, so every entity stamped in one call gets the same local-time
			// ModifiedDate.
			var dateTime = DateTime.Now;
			foreach (var entity in entities)
			{
				// Entities in any state other than Modified keep their current dates.
				if (entity.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.Modified)
				{
					entity.UpdateModifiedDate(dateTime);
				}
			}
		}

        /// <summary>
        /// Updates the entity modified date.
        /// </summary>
        /// <param name="entity">Entity.</param>
        /// <param name="dateTime">Date time.</param>
        public static void UpdateModifiedDate(this IEntity entity, DateTime dateTime)
		{
			// Each supported type is tested separately, and an entity matching none of them is
			// left unchanged without error.
			if (entity is Order)
			{
				(entity as Order).ModifiedDate = dateTime;
			}
			if (entity is OrderDetail)
			{
				(entity as OrderDetail).ModifiedDate = dateTime;
			}
					
			if (entity is OrderProperty)
			{
				(entity as OrderProperty).ModifiedDate = dateTime;
			}

			if (entity is OrderDetailProperty)
			{
				(entity as OrderDetailProperty).ModifiedDate = dateTime;
			}

			if (entity is Transaction)
			{
				(entity as Transaction).ModifiedDate = dateTime;
			}
			if (entity is Fulfillment)
			{
				(entity as Fulfillment).ModifiedDate = dateTime;
			}
			if (entity is FulfillmentDetail)
			{
				(entity as FulfillmentDetail).ModifiedDate = dateTime;
			}
			if (entity is Refund)
			{
				(entity as Refund).ModifiedDate = dateTime;
			}
					
			if (entity is RefundDetail)
			{
				(entity as RefundDetail).ModifiedDate = dateTime;
			}

			if (entity is Customer)
			{
				(entity as Customer).ModifiedDate = dateTime;
			}

			if (entity is CustomerAddress)
			{
				(entity as CustomerAddress).ModifiedDate = dateTime;
			}

			if (entity is User)
			{
				(entity as User).ModifiedDate = dateTime;
			}

			if (entity is RegisterShift)
			{
				(entity as RegisterShift).ModifiedDate = dateTime;
			}

		}
		/// <summary>
		/// Clone the specified entity.
		/// </summary>
		/// <param name="entity">Instance to clone.</param>
		public static EntityBase Clone (this EntityBase entity)
		{
			// The type comes from EntityAspect.EntityType; Activator needs a public parameterless
			// constructor, and the as cast yields null for a non-EntityBase type.
			var newEntity = Activator.CreateInstance(entity.EntityAspect.EntityType) as EntityBase;
			Clone(entity, newEntity);
			return newEntity;
		}
		/// <summary>
		/// Clone the specified entity.
		/// </summary>
		/// <param name="entity">Instance to clone.</param>
		/// <param name="newEntity">New entity.</param>
		public static void Clone (EntityBase entity, EntityBase newEntity)
		{

			// The loops enumerate copies of the source maps, so writes into newEntity's maps never
			// alter what is being enumerated.
			var originalValues = new Dictionary<EntityProperty, object>(entity.OriginalValues);
			var currentValues = new Dictionary<EntityProperty, object>(entity.CurrentValues);
			foreach (var originalValue in originalValues)
			{
				// Only DataEntityProperty keys are copied, and entries newEntity already has that
				// the source lacks are kept.
				if (originalValue.Key is DataEntityProperty)
				{
					// An existing key is overwritten, because Add on a key already present throws.
					if (newEntity.OriginalValues.ContainsKey(originalValue.Key))
					{
						newEntity.OriginalValues[originalValue.Key] = originalValue.Value;
					}
					else
					{
						newEntity.OriginalValues.Add(originalValue.Key, originalValue.Value);
					}
				}
			}
			// Current values follow the same rules, so the copy carries both the baseline and the
			// edited values.
			foreach (var currentValue in currentValues)
			{
				if (currentValue.Key is DataEntityProperty)
				{
					if (newEntity.CurrentValues.ContainsKey(currentValue.Key))
					{
						newEntity.CurrentValues[currentValue.Key] = currentValue.Value;
					}
					else
					{
						newEntity.CurrentValues.Add(currentValue.Key, currentValue.Value);
					}
				}
			}
		}
		public static bool IsAddedOrDetached (this EntityBase entity)
		{
			// Every other state returns false.
			return (entity.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.Added || entity.EntityAspect.EntityState == Intersoft.Fensalix.Data.EntityState.Detached);
		}
	}
}
