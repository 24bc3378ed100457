using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace Intersoft.Fensalix.Data
{
    /// <summary>
    /// Reads primary key values either by reflection over attributes or through registered entity
    /// metadata.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Uses reflection to obtain the source type's properties decorated with PrimaryKeyAttribute
        /// and the corresponding values from the passed instance
        /// </summary>
        /// <param name="source">The source type</param>
        /// <param name="instance">An instance of the source type</param>
        /// <returns>Names and values of properties representing the keys of the pased instance</returns>
        public static Dictionary<string, object> GetKeyValues(this Type source, object instance)
        {
            // Keys are property names; a type with no PrimaryKeyAttribute properties yields an
            // empty dictionary.
            Dictionary<string, object> keys = new Dictionary<string, object>();
            var properties = source.GetProperties();
            for (var i = 0; i < properties.Length; i++ )
            {
                var propertyItem = properties[i];
                if (propertyItem.GetAttribute<PrimaryKeyAttribute>() != null)
                {
                    // The value is read by reflection on the instance, so the instance must be of
                    // the source type or a type derived from it.
                    var value = propertyItem.GetValue(instance, null);
                    keys.Add(propertyItem.Name, value);
                }
            }
            return keys;
        }

        /// <summary>
        /// Finds the properties represented by EntityMetadata corresponding to the Source type
        /// with which the passed instance implementing IEntity was registered and gets the
        /// corresponding values.
        /// </summary>
        /// <param name="source">The model type with which the entity must have been registered</param>
        /// <param name="instance">An instance of the entity</param>
        /// <returns>EntityProperties and corresponding passed values for source's properties marked as KeyProperty in EntityMetadata</returns>
        public static Dictionary<EntityProperty, object> GetKeyValues(this Type source, IEntity instance)
        {
            Dictionary<EntityProperty, object> values = new Dictionary<EntityProperty, object>();
            // An unregistered type gives an empty dictionary rather than null, so callers can
            // enumerate the result without checking it.
            EntityMetadata metadata = EntityMetadataStore.GetEntityMetadata(source);
            if (metadata != null)
            {
                // Casting each key property to DataEntityProperty throws if metadata holds another
                // EntityProperty kind.
                foreach(DataEntityProperty p in metadata.KeyProperties)
                {
                    values.Add(p, instance.GetValue(p));
                }
            }
            return values;
        }
    }
}
