// Stand-in for the Fensalix framework's EntityMetadataStore: written from its callers.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>Holds the EntityMetadata of each entity type and the maps of registered EntityRelations.</summary>
    public class EntityMetadataStore
    {
        private static readonly EntityMetadataStore instance = new EntityMetadataStore();
        private readonly Dictionary<Type, EntityMetadata> metadata = new Dictionary<Type, EntityMetadata>();

        private EntityMetadataStore()
        {
            PrincipalNavigationRelationMap = new Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>>();
            DependentNavigationRelationMap = new Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>>();
            DependentKeyRelationMap = new Dictionary<Type, Dictionary<string, List<EntityRelation>>>();
        }

        public static EntityMetadataStore Instance
        {
            get { return instance; }
        }

        public Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>> PrincipalNavigationRelationMap { get; private set; }
        public Dictionary<Type, Dictionary<NavigationEntityProperty, EntityRelation>> DependentNavigationRelationMap { get; private set; }
        /// <summary>Dependent type, then foreign-key property name, to the relations through that key.</summary>
        public Dictionary<Type, Dictionary<string, List<EntityRelation>>> DependentKeyRelationMap { get; private set; }

        internal EntityMetadata GetOrCreate(Type entityType)
        {
            lock (metadata)
            {
                EntityMetadata result;
                if (!metadata.TryGetValue(entityType, out result))
                    metadata[entityType] = result = new EntityMetadata(entityType);
                return result;
            }
        }

        /// <summary>
        /// The metadata of the type or of its nearest registered base type; null if none. The
        /// type's static constructor (where entity classes register) runs first.
        /// </summary>
        public static EntityMetadata GetEntityMetadata(Type entityType)
        {
            for (Type type = entityType; type != null && type != typeof(object); type = type.BaseType)
            {
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
                lock (instance.metadata)
                {
                    EntityMetadata result;
                    if (instance.metadata.TryGetValue(type, out result))
                        return result;
                }
            }
            return null;
        }
    }
}
