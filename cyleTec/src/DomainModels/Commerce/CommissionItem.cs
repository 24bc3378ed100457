using System;
using System.Collections.ObjectModel;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents the CommissionItem entity.
	/// </summary>
	public  class CommissionItem : EntityBase
	{
		/// <summary>
		/// Represents the meta data of the CommissionItemId property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CommissionItemIdPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the CommissionId property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CommissionIdPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the ProductId property of the CommissionItem type.
		/// </summary>
		public static EntityProperty ProductIdPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the CollectionId property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CollectionIdPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the CategoryId property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CategoryIdPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the Type property of the CommissionItem type.
		/// </summary>
		public static EntityProperty TypePropertyMetadata;
		/// <summary>
		/// Represents the meta data of the CommissionAmount property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CommissionAmountPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the CommissionPercentage property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CommissionPercentagePropertyMetadata;
		/// <summary>
		/// Represents the meta data of the Properties property of the CommissionItem type.
		/// </summary>
		public static EntityProperty PropertiesPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the IsDeleted property of the CommissionItem type.
		/// </summary>
		public static EntityProperty IsDeletedPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the CreatedBy property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CreatedByPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the CreatedDate property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CreatedDatePropertyMetadata;
		/// <summary>
		/// Represents the meta data of the ModifiedBy property of the CommissionItem type.
		/// </summary>
		public static EntityProperty ModifiedByPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the ModifiedDate property of the CommissionItem type.
		/// </summary>
		public static EntityProperty ModifiedDatePropertyMetadata;
		/// <summary>
		/// Represents the meta data of the Collection property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CollectionPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the Commission property of the CommissionItem type.
		/// </summary>
		public static EntityProperty CommissionPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the Product property of the CommissionItem type.
		/// </summary>
		public static EntityProperty ProductPropertyMetadata;
		/// <summary>
		/// Represents the meta data of the ProductType property of the CommissionItem type.
		/// </summary>
		public static EntityProperty ProductTypePropertyMetadata;

       static CommissionItem()
        {
			// CommissionItemId is this entity's only primary key, unlike CollectionProductPosition
			// where the key is a composite. The product, collection and category links are all
			// optional and are not part of the key.
			CommissionItemIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, Guid>("CommissionItemId", false, true, false, "", "", null, true, false, false));
			// The reference columns from CommissionId through CategoryId are registered as
			// nullable Guid? values. A rule can therefore leave any of them null, and nothing in
			// this class enforces that exactly one of them is set.
			CommissionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, Guid?>("CommissionId", true, false, false, "Commission", "", null, true, false, false));
			ProductIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, Guid?>("ProductId", true, false, false, "Product", "", null, true, false, false));
			CollectionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, Guid?>("CollectionId", true, false, false, "Collection", "", null, true, false, false));
			// CategoryId differs from the other foreign keys. Its navigation is "ProductType" and
			// its target key column is "ProductTypeId", not a property with its own name, which
			// matches the ForeignKey attribute on CategoryId. Both places must change together.
			CategoryIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, Guid?>("CategoryId", true, false, false, "ProductType", "ProductTypeId", null, true, false, false));
			// Type is free text of up to 255 characters. Nothing in this class ties its value to
			// which of CommissionAmount or CommissionPercentage is set.
			TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, String>("Type", true, false, false, "", "", null, true, false, false));
			// The fixed amount uses Decimal and the percentage uses Double, so the two values
			// follow different precision rules. Both can be null, and both can also be set at the
			// same time.
			CommissionAmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, Decimal?>("CommissionAmount", true, false, false, "", "", null, true, false, false));
			// CommissionPercentage is stored as a Double, so a value such as 0.1 cannot be held
			// exactly. Any rounding of the result is left to whatever code reads this value.
			CommissionPercentagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, Double?>("CommissionPercentage", true, false, false, "", "", null, true, false, false));
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, String>("Properties", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<CommissionItem, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			CollectionPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CommissionItem, Collection>("Collection", false, "", QueryDirection.Forward));
			CommissionPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CommissionItem, Commission>("Commission", false, "", QueryDirection.Forward));
			ProductPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CommissionItem, Product>("Product", false, "", QueryDirection.Forward));
			// The ProductType navigation is the one backed by CategoryId. The names differ, so
			// looking for a CategoryId-named navigation will find nothing.
			ProductTypePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<CommissionItem, ProductType>("ProductType", false, "", QueryDirection.Forward));
			_Initialize();
        }

		/// <summary>
		/// Unlike CollectionProductPosition, this only initialises relations. No synchronization or
		/// logical-delete property is registered for this type here, so IsDeleted is an ordinary
		/// column.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}

		/// <summary>
		/// Gets or sets the CommissionItemId value.
		/// </summary>
		[PrimaryKey]
		public  Guid CommissionItemId
		{ 
			get 
			{ 
				return (Guid)GetValue(CommissionItemIdPropertyMetadata); 
			}
			set 
			{ 
				SetValue(CommissionItemIdPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the CommissionId value.
		/// </summary>
		[ForeignKey(typeof(Commission), "CommissionId", "Commission", Name="FK_CommissionItems_Commissions")]
		public  Guid? CommissionId
		{ 
			get 
			{ 
				return (Guid?)GetValue(CommissionIdPropertyMetadata); 
			}
			set 
			{ 
				SetValue(CommissionIdPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the ProductId value.
		/// </summary>
		[ForeignKey(typeof(Product), "ProductId", "Product", Name="FK_CommissionItems_Products")]
		public  Guid? ProductId
		{ 
			get 
			{ 
				return (Guid?)GetValue(ProductIdPropertyMetadata); 
			}
			set 
			{ 
				SetValue(ProductIdPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the CollectionId value.
		/// </summary>
		[ForeignKey(typeof(Collection), "CollectionId", "Collection", Name="FK_CommissionItems_Collections")]
		public  Guid? CollectionId
		{ 
			get 
			{ 
				return (Guid?)GetValue(CollectionIdPropertyMetadata); 
			}
			set 
			{ 
				SetValue(CollectionIdPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the CategoryId value.
		/// </summary>
		[ForeignKey(typeof(ProductType), "ProductTypeId", "ProductType", Name="FK_CommissionItems_ProductTypes")]
		public  Guid? CategoryId
		{ 
			get 
			{ 
				return (Guid?)GetValue(CategoryIdPropertyMetadata); 
			}
			set 
			{ 
				SetValue(CategoryIdPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the Type value.
		/// </summary>
		[MaxLength(255)]
		public  String Type
		{ 
			get 
			{ 
				return (String)GetValue(TypePropertyMetadata); 
			}
			set 
			{ 
				SetValue(TypePropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the CommissionAmount value.
		/// </summary>
		public  Decimal? CommissionAmount
		{ 
			get 
			{ 
				return (Decimal?)GetValue(CommissionAmountPropertyMetadata); 
			}
			set 
			{ 
				SetValue(CommissionAmountPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the CommissionPercentage value.
		/// </summary>
		public  Double? CommissionPercentage
		{ 
			get 
			{ 
				return (Double?)GetValue(CommissionPercentagePropertyMetadata); 
			}
			set 
			{ 
				SetValue(CommissionPercentagePropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the Properties value.
		/// </summary>
		public  String Properties
		{ 
			get 
			{ 
				return (String)GetValue(PropertiesPropertyMetadata); 
			}
			set 
			{ 
				SetValue(PropertiesPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the IsDeleted value.
		/// </summary>
		public  Boolean IsDeleted
		{ 
			get 
			{ 
				return (Boolean)GetValue(IsDeletedPropertyMetadata); 
			}
			set 
			{ 
				SetValue(IsDeletedPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the CreatedBy value.
		/// </summary>
		[MaxLength(255)]
		public  String CreatedBy
		{ 
			get 
			{ 
				return (String)GetValue(CreatedByPropertyMetadata); 
			}
			set 
			{ 
				SetValue(CreatedByPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the CreatedDate value.
		/// </summary>
		public  DateTime CreatedDate
		{ 
			get 
			{ 
				return (DateTime)GetValue(CreatedDatePropertyMetadata); 
			}
			set 
			{ 
				SetValue(CreatedDatePropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the ModifiedBy value.
		/// </summary>
		[MaxLength(255)]
		public  String ModifiedBy
		{ 
			get 
			{ 
				return (String)GetValue(ModifiedByPropertyMetadata); 
			}
			set 
			{ 
				SetValue(ModifiedByPropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the ModifiedDate value.
		/// </summary>
		public  DateTime ModifiedDate
		{ 
			get 
			{ 
				return (DateTime)GetValue(ModifiedDatePropertyMetadata); 
			}
			set 
			{ 
				SetValue(ModifiedDatePropertyMetadata, value); 
			}
		}
		/// <summary>
		/// Gets or sets the associated Collection value.
		/// </summary>
		[NavigationProperty( NavigationPropertyType.Scalar )]
		public  Collection Collection {
			get 
			{
				return (Collection) GetValue(CollectionPropertyMetadata);
			}
			set 
			{
				SetValue(CollectionPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Gets or sets the associated Commission value.
		/// </summary>
		[NavigationProperty( NavigationPropertyType.Scalar )]
		public  Commission Commission {
			get 
			{
				return (Commission) GetValue(CommissionPropertyMetadata);
			}
			set 
			{
				SetValue(CommissionPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Gets or sets the associated Product value.
		/// </summary>
		[NavigationProperty( NavigationPropertyType.Scalar )]
		public  Product Product {
			get 
			{
				return (Product) GetValue(ProductPropertyMetadata);
			}
			set 
			{
				SetValue(ProductPropertyMetadata, value);
			}
		}
		/// <summary>
		/// Gets or sets the associated ProductType value.
		/// </summary>
		[NavigationProperty( NavigationPropertyType.Scalar )]
		public  ProductType ProductType {
			get 
			{
				return (ProductType) GetValue(ProductTypePropertyMetadata);
			}
			set 
			{
				SetValue(ProductTypePropertyMetadata, value);
			}
		}
	}
}
