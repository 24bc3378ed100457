// Stand-in for the Fensalix framework's EntityProperty: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>Describes one property of an entity type; entities keep their values keyed by it.</summary>
    public abstract class EntityProperty
    {
        protected EntityProperty(Type entityType, string propertyName, Type dataType, bool isNullable)
        {
            EntityType = entityType;
            Name = propertyName;
            DataType = dataType;
            IsNullable = isNullable;
        }

        public Type EntityType { get; private set; }
        public string Name { get; set; }
        public Type DataType { get; private set; }
        public bool IsNullable { get; protected set; }

        public override string ToString()
        {
            return EntityType.Name + "." + Name;
        }
    }
}
