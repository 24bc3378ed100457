// Stand-in for the Fensalix framework's EntityRelation: written from its callers.
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>A foreign-key relation between a principal and a dependent entity type.</summary>
    public class EntityRelation
    {
        public EntityRelation(string name,
            Type principalType, EntityProperty[] principalKeyProperties, Multiplicity principalMultiplicity, NavigationEntityProperty principalNavigationProperty,
            Type dependentType, EntityProperty[] dependentKeyProperties, Multiplicity dependentMultiplicity, NavigationEntityProperty dependentNavigationProperty)
        {
            Name = name;
            PrincipalType = principalType;
            PrincipalKeyProperties = principalKeyProperties;
            PrincipalMultiplicity = principalMultiplicity;
            PrincipalNavigationProperty = principalNavigationProperty;
            DependentType = dependentType;
            DependentKeyProperties = dependentKeyProperties;
            DependentMultiplicity = dependentMultiplicity;
            DependentNavigationProperty = dependentNavigationProperty;
        }

        public string Name { get; private set; }
        public Type PrincipalType { get; private set; }
        public EntityProperty[] PrincipalKeyProperties { get; private set; }
        public Multiplicity PrincipalMultiplicity { get; private set; }
        public NavigationEntityProperty PrincipalNavigationProperty { get; private set; }
        public Type DependentType { get; private set; }
        public EntityProperty[] DependentKeyProperties { get; private set; }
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
                    Dictionary<EntityProperty, EntityRelation> keys = Map(store.DependentKeyRelationMap, relation.DependentType);
                    foreach (EntityProperty key in relation.DependentKeyProperties)
                        if (key != null)
                            keys[key] = relation;
                }
            }
            return relation;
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
