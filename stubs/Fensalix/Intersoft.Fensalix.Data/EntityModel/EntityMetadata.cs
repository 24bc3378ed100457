// Stand-in for the Fensalix framework's EntityMetadata: written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>
    /// The registered properties of one entity type: keys, data, navigation and foreign-key
    /// properties, and the relationships that a foreign key's RelatedNavigationPropertyName names.
    /// Entity classes fill it from their static constructors through Register.
    /// </summary>
    public class EntityMetadata
    {
        public EntityMetadata(Type entityType)
        {
            EntityType = entityType;
            EntityProperties = new List<EntityProperty>();
            DataProperties = new List<DataEntityProperty>();
            KeyProperties = new List<DataEntityProperty>();
            ForeignKeyProperties = new List<DataEntityProperty>();
            NavigationProperties = new List<NavigationEntityProperty>();
            NavigationListProperties = new List<NavigationEntityProperty>();
            NavigationScalarProperties = new List<NavigationEntityProperty>();
            EntityPropertyMap = new Dictionary<string, EntityProperty>();
            RelationshipMetadataFromNavigationProperty = new Dictionary<NavigationEntityProperty, EntityRelationshipMetadata>();
            RelationshipMetadataFromNavigationPropertyType = new Dictionary<Type, EntityRelationshipMetadata>();
            RelationshipMetadataFromForeignKeyProperty = new Dictionary<DataEntityProperty, List<EntityRelationshipMetadata>>();
        }

        public Type EntityType { get; private set; }
        public List<EntityProperty> EntityProperties { get; private set; }
        public List<DataEntityProperty> DataProperties { get; private set; }
        public List<DataEntityProperty> KeyProperties { get; private set; }
        public List<DataEntityProperty> ForeignKeyProperties { get; private set; }
        public List<NavigationEntityProperty> NavigationProperties { get; private set; }
        public List<NavigationEntityProperty> NavigationListProperties { get; private set; }
        public List<NavigationEntityProperty> NavigationScalarProperties { get; private set; }
        public Dictionary<string, EntityProperty> EntityPropertyMap { get; private set; }
        public Dictionary<NavigationEntityProperty, EntityRelationshipMetadata> RelationshipMetadataFromNavigationProperty { get; private set; }
        public Dictionary<Type, EntityRelationshipMetadata> RelationshipMetadataFromNavigationPropertyType { get; private set; }
        public Dictionary<DataEntityProperty, List<EntityRelationshipMetadata>> RelationshipMetadataFromForeignKeyProperty { get; private set; }

        public bool HasForeignKey(EntityProperty property)
        {
            return ForeignKeyProperties.Contains(property as DataEntityProperty);
        }

        /// <summary>The property that records the last synchronization time (RegisterSynchronizationProperty).</summary>
        public string SynchronizationPropertyName { get; set; }
        public EntityProperty SynchronizationProperty
        {
            get { return GetProperty(SynchronizationPropertyName); }
        }

        /// <summary>The property that marks a row deleted instead of removing it (RegisterLogicalDeleteProperty).</summary>
        public string LogicalDeletePropertyName { get; set; }
        public EntityProperty LogicalDeleteProperty
        {
            get { return GetProperty(LogicalDeletePropertyName); }
        }

        /// <summary>The property that keeps the entity's synchronization state as JSON.</summary>
        public string SynchronizationStatePropertyName { get; set; }
        public EntityProperty SynchronizationStateProperty
        {
            get { return GetProperty(SynchronizationStatePropertyName); }
        }

        public EntityProperty GetProperty(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            return EntityProperties.FirstOrDefault(p => p.Name == name);
        }

        internal void Add(EntityProperty property)
        {
            EntityProperty existing = GetProperty(property.Name);
            if (existing != null)
                Remove(existing);

            EntityProperties.Add(property);
            EntityPropertyMap[property.Name] = property;

            DataEntityProperty data = property as DataEntityProperty;
            if (data != null)
            {
                DataProperties.Add(data);
                if (data.IsPartOfKey)
                    KeyProperties.Add(data);
                if (data.IsForeignKeyProperty)
                    ForeignKeyProperties.Add(data);
            }

            NavigationEntityProperty navigation = property as NavigationEntityProperty;
            if (navigation != null)
            {
                NavigationProperties.Add(navigation);
                if (!navigation.IsScalar)
                    NavigationListProperties.Add(navigation);
                else
                    NavigationScalarProperties.Add(navigation);
            }

            BuildRelationships();
        }

        private void Remove(EntityProperty property)
        {
            EntityProperties.Remove(property);
            EntityPropertyMap.Remove(property.Name);
            DataEntityProperty data = property as DataEntityProperty;
            if (data != null)
            {
                DataProperties.Remove(data);
                KeyProperties.Remove(data);
                ForeignKeyProperties.Remove(data);
            }
            NavigationEntityProperty navigation = property as NavigationEntityProperty;
            if (navigation != null)
            {
                NavigationProperties.Remove(navigation);
                NavigationListProperties.Remove(navigation);
                NavigationScalarProperties.Remove(navigation);
            }
        }

        /// <summary>Links each scalar navigation property with the foreign keys that name it.</summary>
        private void BuildRelationships()
        {
            RelationshipMetadataFromNavigationProperty.Clear();
            RelationshipMetadataFromNavigationPropertyType.Clear();
            RelationshipMetadataFromForeignKeyProperty.Clear();

            foreach (NavigationEntityProperty navigation in NavigationProperties.Where(n => n.IsScalar))
            {
                List<DataEntityProperty> keys = ForeignKeyProperties
                    .Where(k => k.RelatedNavigationPropertyName == navigation.Name).ToList();
                if (keys.Count == 0)
                    continue;

                EntityRelationshipMetadata relationship = new EntityRelationshipMetadata
                {
                    NavigationProperty = navigation,
                    TargetType = navigation.DataType,
                    ForeignKeyProperties = keys
                };

                RelationshipMetadataFromNavigationProperty[navigation] = relationship;
                if (!RelationshipMetadataFromNavigationPropertyType.ContainsKey(navigation.DataType))
                    RelationshipMetadataFromNavigationPropertyType[navigation.DataType] = relationship;
                foreach (DataEntityProperty key in keys)
                {
                    List<EntityRelationshipMetadata> list;
                    if (!RelationshipMetadataFromForeignKeyProperty.TryGetValue(key, out list))
                        RelationshipMetadataFromForeignKeyProperty[key] = list = new List<EntityRelationshipMetadata>();
                    list.Add(relationship);
                }
            }
        }

        public static EntityProperty Register(EntityProperty property)
        {
            EntityMetadataStore.Instance.GetOrCreate(property.EntityType).Add(property);
            return property;
        }

        public static void RegisterSynchronizationProperty(Type entityType, string propertyName)
        {
            EntityMetadataStore.Instance.GetOrCreate(entityType).SynchronizationPropertyName = propertyName;
        }

        public static void RegisterLogicalDeleteProperty(Type entityType, string propertyName)
        {
            EntityMetadataStore.Instance.GetOrCreate(entityType).LogicalDeletePropertyName = propertyName;
        }

        public static void RegisterSynchronizationStateProperty(Type entityType, string propertyName)
        {
            EntityMetadataStore.Instance.GetOrCreate(entityType).SynchronizationStatePropertyName = propertyName;
        }
    }
}
