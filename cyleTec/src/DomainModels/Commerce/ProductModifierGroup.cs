/*
 * Define two link entities for the commerce model, each joining two other entities through a pair
 * of Guid ids that together form its primary key. Each class's static constructor registers one
 * metadata object per property with the Fensalix entity model, stores it in a static field, then
 * calls _Initialize to run EntityRelations.Initialize and name SyncTime as the synchronization
 * property and IsDeleted as the logical-delete property. No instance fields are declared: every
 * property accessor goes through the inherited GetValue and SetValue, keyed by those static
 * metadata fields. The id properties carry the foreign-key attributes, and the navigation
 * properties expose the joined entities.
 */
namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Links a product to a modifier group. The key is the pair ProductId plus ModifierGroupId, so
	/// the same ProductId may appear with many different ModifierGroupId values, and the reverse,
	/// but each pair identifies one row.
	/// </summary>
	public class ProductModifierGroup : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		/// <summary>
		/// Metadata handles assigned once in the static constructor and used by each accessor below
		/// as the key for GetValue and SetValue; the ten data entries precede the three navigation
		/// entries, matching the registration order.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductIdPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifierGroupIdPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty PositionPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalSyncTimePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsActivePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifierGroupPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CompactProductPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductPropertyMetadata;

		/// <summary>
		/// C# runs this before the first use of the type, so the metadata fields are set before any
		/// accessor can pass them to GetValue or SetValue.
		/// </summary>
		static ProductModifierGroup ()
		{
			// The second boolean argument is true only for the two key ids, and the string names
			// the navigation properties tied to this id; here it lists both CompactProduct and
			// Product, matching the two foreign-key attributes on ProductId.
			ProductIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, global::System.Guid>("ProductId", false, true, false, "CompactProduct,Product", "", null, true, false, false));
			ModifierGroupIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, global::System.Guid>("ModifierGroupId", false, true, false, "ModifierGroup", "", null, true, false, false));
			// Among the data registrations, the first boolean is true only for the properties
			// typed as nullable: Position, SyncTime and ExternalSyncTime.
			PositionPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, global::System.Nullable<int>>("Position", true, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			SyncTimePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, global::System.Nullable<global::System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
			ExternalSyncTimePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, global::System.Nullable<global::System.DateTime>>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
			IsActivePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, bool>("IsActive", false, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			TimestampPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductModifierGroup, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			// Navigation registrations use the entity type, not an id type, and
			// QueryDirection.Join; the names must match the strings given in the id registrations
			// above.
			ModifierGroupPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductModifierGroup, ModifierGroup>("ModifierGroup", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Join));
			CompactProductPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductModifierGroup, CompactProduct>("CompactProduct", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Join));
			ProductPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductModifierGroup, Product>("Product", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Join));

			// Runs only after every Register call, so the properties named in _Initialize are
			// already registered when it refers to them by string.
			_Initialize();
		}
		internal static void _Initialize()
		{
			// Called before the property-role registrations below, so it runs on each type
			// initialization of this class.
			EntityRelations.Initialize();
			// The string must stay in step with the registered property name "SyncTime" if that
			// property is renamed.
			global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterSynchronizationProperty(typeof(ProductModifierGroup), "SyncTime");
			// Refers by name to the IsDeleted property registered above; keep the string and the
			// property name in step.
			global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductModifierGroup), "IsDeleted");
		}

		/// <summary>
		/// One of two primary-key attributes in this class, so the key is composite. Both foreign
		/// keys use this same column, once toward CompactProduct and once toward Product.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.CompactProduct), "ProductId", "CompactProduct", Name = "FK_ProductModifierGroups_CompactProducts")]
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.Product), "ProductId", "Product", Name = "FK_ProductModifierGroups_Products")]
		public System.Guid ProductId
		{
			get {
				// An unboxing cast to Guid: if GetValue ever returned null here, the cast would
				// throw a NullReferenceException rather than yield Guid.Empty.
				return (global::System.Guid)GetValue(ProductIdPropertyMetadata);
			}
			set {
				SetValue(ProductIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Second half of the composite key, and the only foreign key toward ModifierGroup.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.ModifierGroup), "ModifierGroupId", "ModifierGroup", Name = "FK_ProductModifierGroups_ModifierGroups")]
		public System.Guid ModifierGroupId
		{
			get {
				return (global::System.Guid)GetValue(ModifierGroupIdPropertyMetadata);
			}
			set {
				SetValue(ModifierGroupIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Nullable, so a null from GetValue casts cleanly to an empty Position instead of
		/// throwing, unlike the Guid, bool and DateTime accessors.
		/// </summary>
		public System.Nullable<int> Position
		{
			get {
				return (global::System.Nullable<int>)GetValue(PositionPropertyMetadata);
			}
			set {
				SetValue(PositionPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Limited to 255 characters by the attribute; the same limit applies to ModifiedBy.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string CreatedBy
		{
			get {
				return (string)GetValue(CreatedByPropertyMetadata);
			}
			set {
				SetValue(CreatedByPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Marked for UTC serialization, as are ModifiedDate, SyncTime and ExternalSyncTime.
		/// </summary>
		[global::Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public System.DateTime CreatedDate
		{
			get {
				return (global::System.DateTime)GetValue(CreatedDatePropertyMetadata);
			}
			set {
				SetValue(CreatedDatePropertyMetadata, value);
			}
		}

		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string ModifiedBy
		{
			get {
				return (string)GetValue(ModifiedByPropertyMetadata);
			}
			set {
				SetValue(ModifiedByPropertyMetadata, value);
			}
		}

		[global::Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
		{
			get {
				return (global::System.DateTime)GetValue(ModifiedDatePropertyMetadata);
			}
			set {
				SetValue(ModifiedDatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// The property registered in _Initialize as the synchronization property; it may be null.
		/// </summary>
		[global::Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public System.Nullable<global::System.DateTime> SyncTime
		{
			get {
				return (global::System.Nullable<global::System.DateTime>)GetValue(SyncTimePropertyMetadata);
			}
			set {
				SetValue(SyncTimePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Separate from SyncTime and not registered for any role in _Initialize.
		/// </summary>
		[global::Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public System.Nullable<global::System.DateTime> ExternalSyncTime
		{
			get {
				return (global::System.Nullable<global::System.DateTime>)GetValue(ExternalSyncTimePropertyMetadata);
			}
			set {
				SetValue(ExternalSyncTimePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Only ProductModifierGroup has this flag; ProductTag declares IsDeleted but no IsActive.
		/// </summary>
		public bool IsActive
		{
			get {
				return (bool)GetValue(IsActivePropertyMetadata);
			}
			set {
				SetValue(IsActivePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Registered in _Initialize as the logical-delete property of this type.
		/// </summary>
		public bool IsDeleted
		{
			get {
				return (bool)GetValue(IsDeletedPropertyMetadata);
			}
			set {
				SetValue(IsDeletedPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Byte array limited to 8 bytes by the attribute.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
		public byte[] Timestamp
		{
			get {
				return (byte[])GetValue(TimestampPropertyMetadata);
			}
			set {
				SetValue(TimestampPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Declared one-to-one; registered for the same ModifierGroup name that the ModifierGroupId
		/// registration and foreign key point to.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.OneToOne)]
		public global::cyleTec.DomainModels.Commerce.ModifierGroup ModifierGroup
		{
			get {
				return (global::cyleTec.DomainModels.Commerce.ModifierGroup)GetValue(ModifierGroupPropertyMetadata);
			}
			set {
				SetValue(ModifierGroupPropertyMetadata, value);
			}
		}

		/// <summary>
		/// One of two navigation properties reached through ProductId; its foreign key is named for
		/// CompactProducts.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.OneToOne)]
		public global::cyleTec.DomainModels.Commerce.CompactProduct CompactProduct
		{
			get {
				return (global::cyleTec.DomainModels.Commerce.CompactProduct)GetValue(CompactProductPropertyMetadata);
			}
			set {
				SetValue(CompactProductPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The other navigation property reached through ProductId, paired with the Products
		/// foreign key on the same id.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.OneToOne)]
		public global::cyleTec.DomainModels.Commerce.Product Product
		{
			get {
				return (global::cyleTec.DomainModels.Commerce.Product)GetValue(ProductPropertyMetadata);
			}
			set {
				SetValue(ProductPropertyMetadata, value);
			}
		}
	}
}
namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Links a product header to a tag through the composite key ProductHeaderId plus TagId, and
	/// follows the same registration and accessor pattern as ProductModifierGroup, without
	/// Position, ExternalSyncTime or IsActive.
	/// </summary>
	public class ProductTag : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		/// <summary>
		/// Eleven metadata handles: nine data properties followed by two navigation properties,
		/// each assigned in the static constructor below.
		/// </summary>
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductHeaderIdPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TagIdPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductHeaderPropertyMetadata;
		public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TagPropertyMetadata;

		/// <summary>
		/// Runs before the first use of ProductTag, so every accessor finds its metadata field
		/// already set.
		/// </summary>
		static ProductTag ()
		{
			// Key id whose navigation string names only ProductHeader, matching its single
			// foreign-key attribute.
			ProductHeaderIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductTag, global::System.Guid>("ProductHeaderId", false, true, false, "ProductHeader", "", null, true, false, false));
			TagIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductTag, global::System.Guid>("TagId", false, true, false, "Tag", "", null, true, false, false));
			CreatedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductTag, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductTag, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductTag, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductTag, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			SyncTimePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductTag, global::System.Nullable<global::System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductTag, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			TimestampPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductTag, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			// The navigation names here, ProductHeader and Tag, must match the strings passed with
			// the two id registrations above.
			ProductHeaderPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductTag, ProductHeader>("ProductHeader", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Join));
			TagPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductTag, Tag>("Tag", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Join));

			// Called after all registrations so the names used in _Initialize refer to properties
			// already registered.
			_Initialize();
		}
		internal static void _Initialize()
		{
			// Invoked first, before the property-role registrations for this type.
			EntityRelations.Initialize();
			// The string must stay in step with the property named "SyncTime" registered above.
			global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterSynchronizationProperty(typeof(ProductTag), "SyncTime");
			// IsDeleted is named here as the logical-delete property; a rename must update this
			// string too.
			global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.RegisterLogicalDeleteProperty(typeof(ProductTag), "IsDeleted");
		}

		/// <summary>
		/// First half of the composite primary key; it is also the foreign key toward
		/// ProductHeader.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.ProductHeader), "ProductHeaderId", "ProductHeader", Name = "FK_ProductTags_ProductHeaders")]
		public System.Guid ProductHeaderId
		{
			get {
				return (global::System.Guid)GetValue(ProductHeaderIdPropertyMetadata);
			}
			set {
				SetValue(ProductHeaderIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Second half of the composite key and the foreign key toward Tag; rows differ when either
		/// id differs.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.Tag), "TagId", "Tag", Name = "FK_ProductTags_Tags")]
		public System.Guid TagId
		{
			get {
				// Unboxing cast: a null from GetValue would throw here rather than return an empty
				// Guid.
				return (global::System.Guid)GetValue(TagIdPropertyMetadata);
			}
			set {
				SetValue(TagIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// At most 255 characters, as for ModifiedBy.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string CreatedBy
		{
			get {
				return (string)GetValue(CreatedByPropertyMetadata);
			}
			set {
				SetValue(CreatedByPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Serialized as UTC, like ModifiedDate and SyncTime.
		/// </summary>
		[global::Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public System.DateTime CreatedDate
		{
			get {
				return (global::System.DateTime)GetValue(CreatedDatePropertyMetadata);
			}
			set {
				SetValue(CreatedDatePropertyMetadata, value);
			}
		}

		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string ModifiedBy
		{
			get {
				return (string)GetValue(ModifiedByPropertyMetadata);
			}
			set {
				SetValue(ModifiedByPropertyMetadata, value);
			}
		}

		[global::Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public System.DateTime ModifiedDate
		{
			get {
				return (global::System.DateTime)GetValue(ModifiedDatePropertyMetadata);
			}
			set {
				SetValue(ModifiedDatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Nullable, and named as the synchronization property in _Initialize.
		/// </summary>
		[global::Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public System.Nullable<global::System.DateTime> SyncTime
		{
			get {
				return (global::System.Nullable<global::System.DateTime>)GetValue(SyncTimePropertyMetadata);
			}
			set {
				SetValue(SyncTimePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Named as the logical-delete property in _Initialize.
		/// </summary>
		public bool IsDeleted
		{
			get {
				return (bool)GetValue(IsDeletedPropertyMetadata);
			}
			set {
				SetValue(IsDeletedPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Byte array limited to 8 bytes by the attribute.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
		public byte[] Timestamp
		{
			get {
				return (byte[])GetValue(TimestampPropertyMetadata);
			}
			set {
				SetValue(TimestampPropertyMetadata, value);
			}
		}

		/// <summary>
		/// One-to-one navigation to the header reached through ProductHeaderId.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.OneToOne)]
		public global::cyleTec.DomainModels.Commerce.ProductHeader ProductHeader
		{
			get {
				return (global::cyleTec.DomainModels.Commerce.ProductHeader)GetValue(ProductHeaderPropertyMetadata);
			}
			set {
				SetValue(ProductHeaderPropertyMetadata, value);
			}
		}

		/// <summary>
		/// One-to-one navigation to the tag reached through TagId.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.OneToOne)]
		public global::cyleTec.DomainModels.Commerce.Tag Tag
		{
			get {
				return (global::cyleTec.DomainModels.Commerce.Tag)GetValue(TagPropertyMetadata);
			}
			set {
				SetValue(TagPropertyMetadata, value);
			}
		}
	}
}
