// Stand-in for the Fensalix framework's NavigationEntityProperty: written from its callers.
using System;

namespace Intersoft.Fensalix.Data.EntityModel
{
    /// <summary>A property that holds a related entity (scalar) or a list of them.</summary>
    public abstract class NavigationEntityProperty : EntityProperty
    {
        protected NavigationEntityProperty(Type entityType, string propertyName, Type dataType, bool isNullable, bool isScalar, string relatedPropertyName, QueryDirection queryDirection)
            : base(entityType, propertyName, dataType, isNullable)
        {
            IsScalar = isScalar;
            RelatedPropertyName = relatedPropertyName;
            QueryDirection = queryDirection;
        }

        public bool IsScalar { get; private set; }
        public string RelatedPropertyName { get; private set; }
        public QueryDirection QueryDirection { get; private set; }

        /// <summary>Object-initializer names of RelatedPropertyName and QueryDirection.</summary>
        public string InverseProperty { get { return RelatedPropertyName; } set { RelatedPropertyName = value; } }
        public QueryDirection Direction { get { return QueryDirection; } set { QueryDirection = value; } }

        protected static string FirstNonEmpty(params string[] values)
        {
            foreach (string value in values)
                if (!string.IsNullOrEmpty(value))
                    return value;
            return string.Empty;
        }
    }
}
