/*
 * Models a link between two Product records: one is the main product and the other is its add-on.
 * Each is held twice, as a Guid foreign key and as a Product navigation property. Every column and
 * navigation gets one static EntityProperty object, registered with EntityMetadata in the static
 * constructor. Each instance property then reads and writes its value through the base class's
 * GetValue and SetValue, keyed by that object, so the class declares no backing fields of its own.
 * The static constructor runs before the type is first used, registers all thirteen properties,
 * and only then calls _Initialize.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents the entity model for ProductAddOn.
	/// </summary>
	public class ProductAddOn : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		/// <summary>
		/// There is one shared descriptor per property, in the same order as the registrations and
		/// the properties below. These fields are public and static, so every instance and any code
		/// that looks up metadata by descriptor uses the same objects. Reassigning one would change
		/// what the matching getter and setter read and write for every instance.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductAddOnIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AddonProductIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalSyncTimePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsActivePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AddonProductPropertyMetadata;


		/// <summary>
		/// The static constructor assigns each metadata field from the object that
		/// EntityMetadata.Register returns for a new property description. For each data column,
		/// the type argument equals the type its getter later casts GetValue's result to, for
		/// example Guid for ProductAddOnId and Nullable&lt;DateTime&gt; for SyncTime.
		/// </summary>
		static ProductAddOn()
		{
			// The third argument is true only here, matching the PrimaryKeyAttribute on
			// ProductAddOnId; every other data registration in this class passes false.
			ProductAddOnIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, System.Guid>("ProductAddOnId", false, true, false, "", "", null, true, false, false));
			// The fifth argument names a navigation property, here Product, tying this key column
			// to the Product navigation registered below, as the ForeignKeyAttribute on ProductId
			// also does.
			ProductIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, System.Guid>("ProductId", false, false, false, "Product", "", null, true, false, false));
			// This registration names AddonProduct as its navigation and passes "ProductId" as the
			// sixth argument, the same Product column that the ForeignKeyAttribute on
			// AddonProductId points to.
			AddonProductIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, System.Guid>("AddonProductId", false, false, false, "AddonProduct", "ProductId", null, true, false, false));
			CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			// SyncTime and ExternalSyncTime are the only nullable columns here, and they are the
			// only registrations in this class that pass true as the second argument; the string
			// ModifiedBy passes false.
			SyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
			ExternalSyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, System.Nullable<System.DateTime>>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
			IsActivePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, bool>("IsActive", false, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			TimestampPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductAddOn, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			// Both navigation registrations target Product with QueryDirection.Forward. They
			// differ only by name, Product and AddonProduct, and those are the names the two key
			// registrations above refer to.
			ProductPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductAddOn, Product>("Product", false, "", Intersoft.Fensalix.Data.QueryDirection.Forward));
			AddonProductPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductAddOn, Product>("AddonProduct", false, "", Intersoft.Fensalix.Data.QueryDirection.Forward));

			// _Initialize is called last, once every metadata field has been assigned.
			_Initialize();
		}
		/// <summary>
		/// This method is internal and static, so other code in the assembly can reach it; its only
		/// step is the call to EntityRelations.Initialize.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}

		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public System.Guid ProductAddOnId
		{
			get { return (System.Guid)GetValue(ProductAddOnIdPropertyMetadata); }
			set { SetValue(ProductAddOnIdPropertyMetadata, value); }
		}
		/// <summary>
		/// Both foreign keys point at Product.ProductId, so the same Product type is referenced
		/// twice. The distinct constraint names and navigation names are what keep the two
		/// relations apart.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Product), "ProductId", "Product", Name = "FK_ProductAddOns_Products")]
		public System.Guid ProductId
		{
			get { return (System.Guid)GetValue(ProductIdPropertyMetadata); }
			set { SetValue(ProductIdPropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Product), "ProductId", "AddonProduct", Name = "FK_ProductAddOns_Products1")]
		public System.Guid AddonProductId
		{
			get { return (System.Guid)GetValue(AddonProductIdPropertyMetadata); }
			set { SetValue(AddonProductIdPropertyMetadata, value); }
		}
		public System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string ModifiedBy
		{
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
		public System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		public System.Nullable<System.DateTime> SyncTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}
		public System.Nullable<System.DateTime> ExternalSyncTime
		{
			get { return (System.Nullable<System.DateTime>)GetValue(ExternalSyncTimePropertyMetadata); }
			set { SetValue(ExternalSyncTimePropertyMetadata, value); }
		}
		public bool IsActive
		{
			get { return (bool)GetValue(IsActivePropertyMetadata); }
			set { SetValue(IsActivePropertyMetadata, value); }
		}
		public bool IsDeleted
		{
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
		/// <summary>
		/// Timestamp is the only reference-typed array column here, limited to 8 by
		/// MaxLengthAttribute. Every other column is a value type or the string ModifiedBy.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
		public byte[] Timestamp
		{
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}
		/// <summary>
		/// This setter stores only the Product object under ProductPropertyMetadata; it does not
		/// itself write ProductId.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Association)]
		public cyleTec.DomainModels.Commerce.Product Product
		{
			get { return (cyleTec.DomainModels.Commerce.Product)GetValue(ProductPropertyMetadata); }
			set { SetValue(ProductPropertyMetadata, value); }
		}
		/// <summary>
		/// This setter stores only the AddonProduct object; AddonProductId is written separately
		/// through its own property.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Association)]
		public cyleTec.DomainModels.Commerce.Product AddonProduct
		{
			get { return (cyleTec.DomainModels.Commerce.Product)GetValue(AddonProductPropertyMetadata); }
			set { SetValue(AddonProductPropertyMetadata, value); }
		}
	}
}
