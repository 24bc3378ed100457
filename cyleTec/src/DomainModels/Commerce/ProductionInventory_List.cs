/*
 * Models an inventory row for a product at an outlet. It has the same columns, key and
 * registration order as ProductInventory_List, plus a DetailItems string. The static constructor
 * registers each column and the Product navigation before calling _Initialize. Each property goes
 * through GetValue or SetValue with its metadata field. ProductId and OutletId form the key, so
 * each product has at most one row per outlet.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;

namespace cyleTec.DomainModels.Commerce {
    #region Metadata
    public partial class ProductionInventory_List : EntityBase{
        #region Metadata

/// <summary>
/// These static handles are shared by all instances. A property can only be read or written after
/// its handle has been assigned in the static constructor.
/// </summary>
public static EntityProperty ProductIdPropertyMetadata;
public static EntityProperty ProductHeaderIdPropertyMetadata;
public static EntityProperty TrackInventoryPropertyMetadata;
public static EntityProperty OutletIdPropertyMetadata;
public static EntityProperty TypePropertyMetadata;
public static EntityProperty TotalInStockPropertyMetadata;
public static EntityProperty OutletNamePropertyMetadata;
public static EntityProperty IsDefaultPropertyMetadata;
public static EntityProperty AverageBuyingPricePropertyMetadata;
public static EntityProperty DetailItemsPropertyMetadata;
public static EntityProperty ProductPropertyMetadata;

        /// <summary>
        /// This runs once per type, before the first instance is created or any static member is
        /// used. The second flag is true only for ProductId and OutletId, matching the [PrimaryKey]
        /// attributes below.
        /// </summary>
        static ProductionInventory_List() {
            ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,System.Guid>("ProductId", false, true, false, "Product", "", null, true, false, false));
ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,System.Guid?>("ProductHeaderId", true, false, false, "", "", null, true, false, false));
TrackInventoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,bool?>("TrackInventory", true, false, false, "", "", null, true, false, false));
OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,System.Guid>("OutletId", false, true, false, "", "", null, true, false, false));
TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,System.String>("Type", false, false, false, "", "", null, true, false, false));
TotalInStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,double>("TotalInStock", false, false, false, "", "", null, true, false, false));
OutletNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,System.String>("OutletName", true, false, false, "", "", null, true, false, false));
IsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,bool>("IsDefault", false, false, false, "", "", null, true, false, false));
AverageBuyingPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,System.Decimal?>("AverageBuyingPrice", true, false, false, "", "", null, true, false, false));
// DetailItems is registered before Product, which keeps the scalar columns ahead of the navigation
// as in the other entities. It is a plain string with no length attribute.
DetailItemsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductionInventory_List,System.String>("DetailItems", true, false, false, "", "", null, true, false, false));
ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductionInventory_List,Product>("Product", false, "", QueryDirection.Expand));

            _Initialize();
        }
        /// <summary>
        /// The new modifier hides the base _Initialize. A call made through the base type reaches
        /// the base version, not this one.
        /// </summary>
        internal static new void _Initialize() {
            EntityRelations.Initialize();
        }
        #endregion
        #region Properties

/// <summary>
/// This ForeignKey name differs from the one on ProductInventory_List, so the two entities relate
/// to Product under separate names.
/// </summary>
[PrimaryKey]
[ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_ProductionInventory_Lists_Products")]
public System.Guid ProductId
{
    get { return (System.Guid)GetValue(ProductIdPropertyMetadata); }
    set { SetValue(ProductIdPropertyMetadata, value); }
}

public System.Guid? ProductHeaderId
{
    get { return (System.Guid?)GetValue(ProductHeaderIdPropertyMetadata); }
    set { SetValue(ProductHeaderIdPropertyMetadata, value); }
}

public bool? TrackInventory
{
    get { return (bool?)GetValue(TrackInventoryPropertyMetadata); }
    set { SetValue(TrackInventoryPropertyMetadata, value); }
}

/// <summary>
/// OutletId is the second key column; together with ProductId it identifies a single row.
/// OutletName is stored as its own column on this row.
/// </summary>
[PrimaryKey]
public System.Guid OutletId
{
    get { return (System.Guid)GetValue(OutletIdPropertyMetadata); }
    set { SetValue(OutletIdPropertyMetadata, value); }
}

[MaxLength(50)]
public string Type
{
    get { return (string)GetValue(TypePropertyMetadata); }
    set { SetValue(TypePropertyMetadata, value); }
}

public double TotalInStock
{
    // TotalInStock is a double while AverageBuyingPrice is a decimal?, so combining them needs an
    // explicit cast. The result is null whenever the price is null.
    get { return (double)GetValue(TotalInStockPropertyMetadata); }
    set { SetValue(TotalInStockPropertyMetadata, value); }
}

[MaxLength(200)]
public string OutletName
{
    get { return (string)GetValue(OutletNamePropertyMetadata); }
    set { SetValue(OutletNamePropertyMetadata, value); }
}

/// <summary>
/// Unlike TrackInventory, this flag is non-nullable, so it has no unset state that differs from
/// false.
/// </summary>
public bool IsDefault
{
    get { return (bool)GetValue(IsDefaultPropertyMetadata); }
    set { SetValue(IsDefaultPropertyMetadata, value); }
}

public decimal? AverageBuyingPrice
{
    get { return (decimal?)GetValue(AverageBuyingPricePropertyMetadata); }
    set { SetValue(AverageBuyingPricePropertyMetadata, value); }
}

public string DetailItems
{
    get { return (string)GetValue(DetailItemsPropertyMetadata); }
    set { SetValue(DetailItemsPropertyMetadata, value); }
}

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
