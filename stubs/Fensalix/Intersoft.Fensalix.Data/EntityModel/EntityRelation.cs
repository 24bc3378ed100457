// Stand-in for the Fensalix framework's EntityRelation: written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>A foreign-key relation between a principal and a dependent entity type.</summary>
    public class EntityRelation
    {
        public EntityRelation(string name,
            Type principalType, EntityProperty[] principalKeyProperties, Multiplicity principalMultiplicity, EntityProperty principalNavigationProperty,
            Type dependentType, EntityProperty[] dependentKeyProperties, Multiplicity dependentMultiplicity, EntityProperty dependentNavigationProperty)
        {
            Name = name;
            PrincipalType = principalType;
            PrincipalKeyProperties = ToData(principalKeyProperties);
            PrincipalMultiplicity = principalMultiplicity;
            // The app's entity classes declare their metadata fields as EntityProperty.
            PrincipalNavigationProperty = principalNavigationProperty as NavigationEntityProperty;
            DependentType = dependentType;
            DependentKeyProperties = ToData(dependentKeyProperties);
            DependentMultiplicity = dependentMultiplicity;
            DependentNavigationProperty = dependentNavigationProperty as NavigationEntityProperty;
        }

        public string Name { get; private set; }
        public Type PrincipalType { get; private set; }
        public DataEntityProperty[] PrincipalKeyProperties { get; private set; }
        public Multiplicity PrincipalMultiplicity { get; private set; }
        public NavigationEntityProperty PrincipalNavigationProperty { get; private set; }
        public Type DependentType { get; private set; }
        public DataEntityProperty[] DependentKeyProperties { get; private set; }
        public Multiplicity DependentMultiplicity { get; private set; }
        public NavigationEntityProperty DependentNavigationProperty { get; private set; }

        /// <summary>Enters the relation into the store's maps and returns it.</summary>
        public static EntityRelation Register(EntityRelation relation)
        {
            EntityMetadataStore store = EntityMetadataStore.Instance;
            lock (store)
            {
                if (relation.PrincipalNavigationProperty != null)
                    Map(store.PrincipalNavigationRelationMap, relation.PrincipalType)[relation.PrincipalNavigationProperty] = relation;
                if (relation.DependentNavigationProperty != null)
                    Map(store.DependentNavigationRelationMap, relation.DependentType)[relation.DependentNavigationProperty] = relation;
                if (relation.DependentKeyProperties != null)
                {
                    Dictionary<string, List<EntityRelation>> keys;
                    if (!store.DependentKeyRelationMap.TryGetValue(relation.DependentType, out keys))
                        store.DependentKeyRelationMap[relation.DependentType] = keys = new Dictionary<string, List<EntityRelation>>();
                    foreach (EntityProperty key in relation.DependentKeyProperties)
                    {
                        if (key == null)
                            continue;
                        List<EntityRelation> relations;
                        if (!keys.TryGetValue(key.Name, out relations))
                            keys[key.Name] = relations = new List<EntityRelation>();
                        relations.Add(relation);
                    }
                }
            }
            return relation;
        }

        private static DataEntityProperty[] ToData(EntityProperty[] properties)
        {
            return properties == null ? null : Array.ConvertAll(properties, p => (DataEntityProperty)p);
        }

        private static Dictionary<TKey, EntityRelation> Map<TKey>(Dictionary<Type, Dictionary<TKey, EntityRelation>> maps, Type type)
        {
            Dictionary<TKey, EntityRelation> map;
            if (!maps.TryGetValue(type, out map))
                maps[type] = map = new Dictionary<TKey, EntityRelation>();
            return map;
        }
    }
}
