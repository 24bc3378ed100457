using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>
    /// Entity property carrying key, foreign-key and default-value details for the data layer.
    /// </summary>
    public abstract class DataEntityProperty : EntityProperty
    {
        private string relatedNavigationPropertyKey;
        /// <summary>
        /// Cache keyed first by related key name, then by target entity type.
        /// </summary>
        private Dictionary<string, Dictionary<Type, DataEntityProperty>> relatedNavigationPropertyReferences;

        protected DataEntityProperty(Type entityType, string propertyName, Type dataType, bool isNullable)
            : base(entityType, propertyName, dataType, isNullable)
        { }

        public object DefaultValue { get; set; }
        public bool IsAutoIncrementing { get; protected set; }
        /// <summary>
        /// Whether this property refers to a complex type
        /// </summary>
        public bool IsComplexType { get; protected set; }
        /// <summary>
        /// Whether the value of this property is computed.
        /// </summary>
        public bool IsComputed { get; protected set; }
        /// <summary>
        /// Whether this property is used as a foreign key on its declaring data entity
        /// </summary>
        public bool IsForeignKeyProperty { get; protected set; }
        /// <summary>
        /// Whether this property is a native data entity property to be persisted on the source
        /// </summary>
        public bool IsNativeProperty { get; protected set; }
        /// <summary>
        /// Indicates whether the value of this property is a part of the Target's key.
        /// </summary>
        public bool IsPartOfKey { get; protected set; }
        public List<string> RelatedNavigationProperties { get; internal set; }
        public string RelatedNavigationPropertyKey
        {
            // Falls back to the property's own Name when no related key was given, so this never
            // returns empty.
            get { return string.IsNullOrEmpty(relatedNavigationPropertyKey) ? Name : relatedNavigationPropertyKey; }
            protected set { relatedNavigationPropertyKey = value; }
        }
        public List<string> RelatedNavigationPropertyKeys { get; internal set; }
        public string RelatedNavigationPropertyName { get; protected set; }
        /// <summary>
        /// A cache of referenced properties accessed by related navigation property
        /// on this property.
        /// </summary>
        private Dictionary<string, Dictionary<Type, DataEntityProperty>> RelatedNavigationPropertyReferences
        {
            get { return relatedNavigationPropertyReferences ?? (relatedNavigationPropertyReferences = new Dictionary<string, Dictionary<Type, DataEntityProperty>>()); }
        }

        /// <summary>
        /// Resolves the property on the target entity that the related key at targetIndex names,
        /// caching the result per key and type.
        /// </summary>
        internal DataEntityProperty GetRelatedKeyPropertyReference(int targetIndex, EntityMetadata targetMetadata)
        {
            // Throws if RelatedNavigationPropertyKeys is null or targetIndex is out of range.
            string relatedNavigationPropertyKey = RelatedNavigationPropertyKeys[targetIndex];
            Dictionary<Type, DataEntityProperty> references;

            if (!RelatedNavigationPropertyReferences.ContainsKey(relatedNavigationPropertyKey))
            {
                references = new Dictionary<Type, DataEntityProperty>();
                RelatedNavigationPropertyReferences.Add(relatedNavigationPropertyKey, references);
            }
            else
                references = RelatedNavigationPropertyReferences[relatedNavigationPropertyKey];

            // A missing match is cached as null too, so the lookup runs only once per key and
            // type.
            if (!references.ContainsKey(targetMetadata.EntityType))
            {
                // The match is by exact, case-sensitive name; a property that is not a
                // DataEntityProperty yields null.
                var value = targetMetadata.EntityProperties.FirstOrDefault(o => o.Name == relatedNavigationPropertyKey) as DataEntityProperty;
                references.Add(targetMetadata.EntityType, value);
            }

            return references[targetMetadata.EntityType];
        }
    }
}
