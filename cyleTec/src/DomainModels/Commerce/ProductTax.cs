using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Validation;
using Intersoft.Fensalix.Data.Query;
using System;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// <para>Represents the ProductTax entity.</para>
    /// </summary>
    public class ProductTax : EntityBase
    {
        #region EntityProperty fields

        /// <summary>
        /// Provides information about the ProductId property.
        /// </summary>
        public static EntityProperty ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, Guid>("ProductId", false, true, false, "Product", "", null, true, false, false));

        /// <summary>
        /// Provides information about the OutletId property.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, Guid>("OutletId", false, true, false, "Outlet", "", null, true, false, false));

        /// <summary>
        /// Provides information about the TaxId property.
        /// </summary>
        public static EntityProperty TaxIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, Guid>("TaxId", false, false, false, "Tax", "", null, true, false, false));

        /// <summary>
        /// Provides information about the CreatedBy property.
        /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, String>("CreatedBy", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the CreatedDate property.
        /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the ModifiedBy property.
        /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the ModifiedDate property.
        /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the SyncTime property.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the IsDeleted property.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the Timestamp property.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ProductTax, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Provides information about the Outlet property.
        /// </summary>
        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductTax, Outlet>("Outlet", false, "", QueryDirection.Master));

        /// <summary>
        /// Provides information about the Product property.
        /// </summary>
        public static EntityProperty ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductTax, Product>("Product", false, "", QueryDirection.Master));

        /// <summary>
        /// Provides information about the Tax property.
        /// </summary>
        public static EntityProperty TaxPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ProductTax, Tax>("Tax", false, "", QueryDirection.Master));

        #endregion

/// <summary>
/// The static constructor runs before the first use of ProductTax in a given process, so its
/// relations and sync rules are registered before any instance is created, queried or synchronized.
/// </summary>
static ProductTax()
{
_Initialize();
} 

/// <summary>
/// EntityRelations.Initialize is called first so the relation metadata exists before this type
/// registers its sync and logical delete properties. The method is internal so other code in the
/// assembly can force the registration without touching the type.
/// </summary>
internal static void _Initialize()
{EntityRelations.Initialize();

            // The property named here must match the registered SyncTime metadata exactly.
            // SyncTime is the only nullable audit field, so a row that has never been synchronized
            // can hold null.
            EntityMetadata.RegisterSynchronizationProperty(typeof(ProductTax), "SyncTime");
            // IsDeleted is registered as the logical delete flag, so deleting a ProductTax sets
            // the flag instead of removing the row, and the deletion can still sync. Renaming the
            // property without updating this string breaks that link.
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductTax), "IsDeleted");
}

        /// <summary>
        /// Gets or sets the ProductId value.
        /// </summary>
        [PrimaryKey()]
        [ForeignKey(typeof(Product), "ProductId", "Product", Name = "FK_ProductTaxes_Products")]
        public Guid ProductId
        {
            // ProductId and OutletId together form the composite primary key, so a product has at
            // most one ProductTax row per outlet. Changing either value on a saved row changes its
            // identity instead of editing it.
            get { return (Guid)GetValue(ProductIdPropertyMetadata); }
            set { SetValue(ProductIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the OutletId value.
        /// </summary>
        [PrimaryKey()]
        [ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_ProductTaxes_Outlets")]
        public Guid OutletId
        {
            // OutletId is the second half of the composite key. The same product at two outlets
            // produces two separate rows, each of which can point to a different tax.
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the TaxId value.
        /// </summary>
        [ForeignKey(typeof(Tax), "TaxId", "Tax", Name = "FK_ProductTaxes_Taxes")]
        public Guid TaxId
        {
            // TaxId is a foreign key outside the key, so the tax for a product and outlet pair can
            // be reassigned without creating a new row.
            get { return (Guid)GetValue(TaxIdPropertyMetadata); }
            set { SetValue(TaxIdPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the CreatedBy value.
        /// </summary>
        [MaxLength(255)]
        public String CreatedBy
        {
            get { return (String)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the CreatedDate value.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            // Dates are serialized as UTC, so values assigned here should already be UTC to avoid
            // a shift when the record is stored or sent.
            get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the ModifiedBy value.
        /// </summary>
        [MaxLength(255)]
        public String ModifiedBy
        {
            get { return (String)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the ModifiedDate value.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the SyncTime value.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the IsDeleted value.
        /// </summary>
        public Boolean IsDeleted
        {
            get { return (Boolean)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets or sets the Timestamp value.
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            // The Timestamp is limited to eight bytes by MaxLength.
            get { return (Byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets the related Outlet value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Master)]
        public Outlet Outlet
        {
            // The Outlet, Product and Tax navigation properties are the master side of their
            // foreign keys. They resolve the parent records from OutletId, ProductId and TaxId.
            get { return (Outlet)GetValue(OutletPropertyMetadata); }
            set { SetValue(OutletPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets the related Product value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Master)]
        public Product Product
        {
            get { return (Product)GetValue(ProductPropertyMetadata); }
            set { SetValue(ProductPropertyMetadata, value); }
        }

        /// <summary>
        /// Gets the related Tax value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Master)]
        public Tax Tax
        {
            get { return (Tax)GetValue(TaxPropertyMetadata); }
            set { SetValue(TaxPropertyMetadata, value); }
        }

    }
}
