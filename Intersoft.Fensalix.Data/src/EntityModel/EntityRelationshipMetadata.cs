/*
 * Describes a relationship to a target type through a navigation property and the foreign key
 * properties that back it.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data.EntityModel
{
    public class EntityRelationshipMetadata
    {
        public List<DataEntityProperty> ForeignKeyProperties { get; set; }
        /// <summary>
        /// Whether the associated navigation property is a scalar property
        /// </summary>
        public bool? IsScalar
        {
            get
            {
                // Null means no navigation property is set, which is different from a false flag.
                if (NavigationProperty != null)
                    return NavigationProperty.IsScalar;
                return null;
            }
        }
        public NavigationEntityProperty NavigationProperty { get; set; }
        public Type TargetType { get; set; }
    }
}
