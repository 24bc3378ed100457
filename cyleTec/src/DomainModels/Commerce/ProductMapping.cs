/*
 * Links a product, through EntityId, to a string MappingId scoped by AccountId and AppId. It uses
 * the same registered-metadata pattern as the inventory entities. The static constructor registers
 * each column and the Product navigation, then calls _Initialize, and every property reads and
 * writes through its metadata field. The key has four columns, so one product can hold many
 * mappings across accounts, apps and identifiers.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;

namespace cyleTec.DomainModels.Commerce {
    #region Metadata
    public partial class ProductMapping : EntityBase{
        #region Metadata

public static EntityProperty AccountIdPropertyMetadata;
public static EntityProperty AppIdPropertyMetadata;
public static EntityProperty EntityIdPropertyMetadata;
public static EntityProperty MappingTypePropertyMetadata;
public static EntityProperty MappingIdPropertyMetadata;
public static EntityProperty ProductPropertyMetadata;

        static ProductMapping() {
            AccountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductMapping,System.String>("AccountId", false, true, false, "", "", null, true, false, false));
AppIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductMapping,System.String>("AppId", false, true, false, "", "", null, true, false, false));
// This column is named EntityId, so both the target entity name and its key column ProductId are
// passed here. The inventory entities pass only the entity name.
EntityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductMapping,System.Guid>("EntityId", false, true, false, "Product", "ProductId", null, true, false, false));
MappingTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductMapping,System.String>("MappingType", true, false, false, "", "", null, true, false, false));
MappingIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductMapping,System.String>("MappingId", false, true, false, "", "", null, true, false, false));
ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductMapping,Product>("Product", false, "", QueryDirection.Expand));

            _Initialize();
        }
        internal static new void _Initialize() {
            EntityRelations.Initialize();
        }
        #endregion
        #region Properties

[PrimaryKey]
[MaxLength(255)]
public string AccountId
{
    get { return (string)GetValue(AccountIdPropertyMetadata); }
    set { SetValue(AccountIdPropertyMetadata, value); }
}

[PrimaryKey]
[MaxLength(100)]
public string AppId
{
    get { return (string)GetValue(AppIdPropertyMetadata); }
    set { SetValue(AppIdPropertyMetadata, value); }
}

/// <summary>
/// EntityId is part of the four-column key. The ForeignKey attribute ties it to Product.ProductId
/// and to the Product navigation below.
/// </summary>
[PrimaryKey]
[ForeignKey(typeof(Product), "ProductId", "Product", Name = "ProductMappingProduct")]
public System.Guid EntityId
{
    get { return (System.Guid)GetValue(EntityIdPropertyMetadata); }
    set { SetValue(EntityIdPropertyMetadata, value); }
}

/// <summary>
/// MappingType is outside the key, so two rows that differ only in this column have the same key.
/// </summary>
[MaxLength(255)]
public string MappingType
{
    get { return (string)GetValue(MappingTypePropertyMetadata); }
    set { SetValue(MappingTypePropertyMetadata, value); }
}

[PrimaryKey]
[MaxLength(255)]
public string MappingId
{
    get { return (string)GetValue(MappingIdPropertyMetadata); }
    set { SetValue(MappingIdPropertyMetadata, value); }
}

/// <summary>
/// This navigation resolves the product named by EntityId. It is registered last in the static
/// constructor, after all scalar columns.
/// </summary>
[NavigationProperty(NavigationPropertyType.Scalar)]
public Product Product
{
    get { return (Product)GetValue(ProductPropertyMetadata); }
    set { SetValue(ProductPropertyMetadata, value); }
}
        #endregion
    }

    
    #endregion Metadata
}
