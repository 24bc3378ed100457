/*
 * Models one inventory row for a product at an outlet as an entity. Its values are held through
 * the EntityBase GetValue and SetValue calls, not in instance fields. The static constructor
 * registers one EntityProperty per column plus the Product navigation, then calls _Initialize.
 * Each property getter and setter passes its registered metadata field, so a property only works
 * once that field has been assigned. ProductId and OutletId together form the key, giving one row
 * per product and outlet.
 */
using System;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data;

namespace cyleTec.DomainModels.Commerce {
    #region Metadata
    public partial class ProductInventory_List : EntityBase{
        #region Metadata

/// <summary>
/// These fields are static and shared by all instances. Each one is the handle that GetValue and
/// SetValue use to find a single column, so it must be assigned before any property is read.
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
public static EntityProperty ProductPropertyMetadata;

        static ProductInventory_List() {
            // A static constructor runs before the first instance is created or any static member
            // is used, so every field is registered before a getter can run. The second flag is
            // true only for ProductId and OutletId, the two [PrimaryKey] properties.
            ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory_List,System.Guid>("ProductId", false, true, false, "Product", "", null, true, false, false));
ProductHeaderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory_List,System.Guid?>("ProductHeaderId", true, false, false, "", "", null, true, false, false));
TrackInventoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory_List,bool?>("TrackInventory", true, false, false, "", "", null, true, false, false));
OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory_List,System.Guid>("OutletId", false, true, false, "", "", null, true, false, false));
TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory_List,System.String>("Type", false, false, false, "", "", null, true, false, false));
TotalInStockPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory_List,double>("TotalInStock", false, false, false, "", "", null, true, false, false));
OutletNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory_List,System.String>("OutletName", true, false, false, "", "", null, true, false, false));
IsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory_List,bool>("IsDefault", false, false, false, "", "", null, true, false, false));
AverageBuyingPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductInventory_List,System.Decimal?>("AverageBuyingPrice", true, false, false, "", "", null, true, false, false));
// The navigation is registered after ProductId, the scalar column it is keyed on. Its name matches
// the third argument of the ForeignKey attribute on ProductId.
ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductInventory_List,Product>("Product", false, "", QueryDirection.Expand));

            // This is called last, once every property of this type has been registered.
            _Initialize();
        }
        /// <summary>
        /// The new modifier hides the base member of the same name, so the call in the static
        /// constructor binds to this version.
        /// </summary>
        internal static new void _Initialize() {
            EntityRelations.Initialize();
        }
        #endregion
        #region Properties

[PrimaryKey]
[ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_ProductInventory_Lists_Products")]
public System.Guid ProductId
{
    // If GetValue yields null here, the unboxing cast to Guid throws instead of returning
    // Guid.Empty.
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

/// <summary>
/// TotalInStock is a double while AverageBuyingPrice is a decimal?. C# has no implicit conversion
/// between the two, so stock value needs an explicit cast, such as (decimal)TotalInStock *
/// AverageBuyingPrice. That product is null whenever the price is null.
/// </summary>
public double TotalInStock
{
    get { return (double)GetValue(TotalInStockPropertyMetadata); }
    set { SetValue(TotalInStockPropertyMetadata, value); }
}

[MaxLength(200)]
public string OutletName
{
    get { return (string)GetValue(OutletNamePropertyMetadata); }
    set { SetValue(OutletNamePropertyMetadata, value); }
}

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
