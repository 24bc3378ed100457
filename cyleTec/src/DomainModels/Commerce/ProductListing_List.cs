/*
 * Models a flat row that carries product fields (SKU, name, variant name and count, image URL,
 * unit measurement) next to channel fields (channel id and status, price, quantity, errors, link
 * status, last publish date). Unlike ProductAddOn, it registers no navigation properties and
 * declares no foreign keys, so all 27 properties are plain data columns. Seven properties carry
 * PrimaryKeyAttribute, so an instance is identified by their combined values rather than by a
 * single Guid. As in ProductAddOn, static EntityProperty fields are registered in the static
 * constructor, and each instance property reads and writes through GetValue and SetValue keyed by
 * its field.
 */
using System;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents the entity model for ProductListing_List.
	/// </summary>
	public class ProductListing_List : Intersoft.Fensalix.Data.EntityModel.EntityBase
	{
		/// <summary>
		/// There are 27 descriptors, one per column, declared in the same order as the
		/// registrations in the static constructor and the properties below.
		/// </summary>
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductHeaderIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SKUPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TypePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty VariantCountPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ImageUrlPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty VariantNamePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsActivePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty MappingIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty LinkedProductHeaderIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty LinkedProductNamePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty LinkedProductPricePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalReferenceIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ChannelStatusPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsValidPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ChannelPricePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ChannelQuantityPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ErrorsPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty LastPublishDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ChannelIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StoreSalesChannelIdPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty UnitMeasurementPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty LinkStatusPropertyMetadata;
		public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ChannelPropertiesPropertyMetadata;


		/// <summary>
		/// The static constructor registers every column before calling _Initialize. Each
		/// registration's type argument equals the type its getter casts to, for example
		/// Nullable&lt;double&gt; for ChannelQuantity and Nullable&lt;decimal&gt; for ChannelPrice.
		/// </summary>
		static ProductListing_List()
		{
			// The third argument is true here and for ProductHeaderId, Type, Name, IsActive,
			// ModifiedDate and CreatedDate. These are exactly the seven properties carrying
			// PrimaryKeyAttribute.
			ProductIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Guid>("ProductId", false, true, false, "", "", null, true, false, false));
			ProductHeaderIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Guid>("ProductHeaderId", false, true, false, "", "", null, true, false, false));
			// SKU passes true as the second argument, while Type and Name, also strings, pass
			// false. Across this class, false goes only to the seven key columns and to IsValid.
			SKUPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("SKU", true, false, false, "", "", null, true, false, false));
			// Type is registered with false, true as its second and third arguments, the same
			// pattern as the other key columns.
			TypePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("Type", false, true, false, "", "", null, true, false, false));
			VariantCountPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Nullable<int>>("VariantCount", true, false, false, "", "", null, true, false, false));
			ImageUrlPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("ImageUrl", true, false, false, "", "", null, true, false, false));
			NamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("Name", false, true, false, "", "", null, true, false, false));
			VariantNamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("VariantName", true, false, false, "", "", null, true, false, false));
			IsActivePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, bool>("IsActive", false, true, false, "", "", null, true, false, false));
			MappingIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Nullable<System.Guid>>("MappingId", true, false, false, "", "", null, true, false, false));
			LinkedProductHeaderIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Nullable<System.Guid>>("LinkedProductHeaderId", true, false, false, "", "", null, true, false, false));
			LinkedProductNamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("LinkedProductName", true, false, false, "", "", null, true, false, false));
			// Like the other nullable properties, LinkedProductPrice passes true as its second
			// argument, unlike the non-nullable properties.
			LinkedProductPricePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Nullable<decimal>>("LinkedProductPrice", true, false, false, "", "", null, true, false, false));
			ExternalReferenceIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("ExternalReferenceId", true, false, false, "", "", null, true, false, false));
			ChannelStatusPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("ChannelStatus", true, false, false, "", "", null, true, false, false));
			// IsValid is the only non-key column passing false as its second and third arguments,
			// and its type, bool, cannot hold null.
			IsValidPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, bool>("IsValid", false, false, false, "", "", null, true, false, false));
			ChannelPricePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Nullable<decimal>>("ChannelPrice", true, false, false, "", "", null, true, false, false));
			ChannelQuantityPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Nullable<double>>("ChannelQuantity", true, false, false, "", "", null, true, false, false));
			ErrorsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("Errors", true, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.DateTime>("ModifiedDate", false, true, false, "", "", null, true, false, false));
			LastPublishDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Nullable<System.DateTime>>("LastPublishDate", true, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.DateTime>("CreatedDate", false, true, false, "", "", null, true, false, false));
			ChannelIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("ChannelId", true, false, false, "", "", null, true, false, false));
			StoreSalesChannelIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, System.Nullable<System.Guid>>("StoreSalesChannelId", true, false, false, "", "", null, true, false, false));
			UnitMeasurementPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("UnitMeasurement", true, false, false, "", "", null, true, false, false));
			LinkStatusPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("LinkStatus", true, false, false, "", "", null, true, false, false));
			ChannelPropertiesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductListing_List, string>("ChannelProperties", true, false, false, "", "", null, true, false, false));

			// _Initialize runs last, after all 27 metadata fields are assigned.
			_Initialize();
		}
		/// <summary>
		/// This is the same single step as ProductAddOn._Initialize, so EntityRelations.Initialize
		/// is called from the static constructor of each of the two classes.
		/// </summary>
		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}

		/// <summary>
		/// ProductId is the first of seven key parts, so it does not identify a row on its own. A
		/// key match needs all seven values. For example, two rows with equal ProductId and
		/// ProductHeaderId but Type values that differ have different keys.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public System.Guid ProductId
		{
			get { return (System.Guid)GetValue(ProductIdPropertyMetadata); }
			set { SetValue(ProductIdPropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public System.Guid ProductHeaderId
		{
			get { return (System.Guid)GetValue(ProductHeaderIdPropertyMetadata); }
			set { SetValue(ProductHeaderIdPropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string SKU
		{
			get { return (string)GetValue(SKUPropertyMetadata); }
			set { SetValue(SKUPropertyMetadata, value); }
		}
		/// <summary>
		/// Type is both a key part and limited to 50 characters by MaxLengthAttribute.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
		public string Type
		{
			get { return (string)GetValue(TypePropertyMetadata); }
			set { SetValue(TypePropertyMetadata, value); }
		}
		/// <summary>
		/// VariantCount is registered as Nullable&lt;int&gt;, so a row can carry no count at all,
		/// as distinct from a count of zero.
		/// </summary>
		public System.Nullable<int> VariantCount
		{
			get { return (System.Nullable<int>)GetValue(VariantCountPropertyMetadata); }
			set { SetValue(VariantCountPropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string ImageUrl
		{
			get { return (string)GetValue(ImageUrlPropertyMetadata); }
			set { SetValue(ImageUrlPropertyMetadata, value); }
		}
		/// <summary>
		/// Name is a key part limited to 200 characters, while VariantName, which is not a key,
		/// allows 4000.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(200)]
		public string Name
		{
			get { return (string)GetValue(NamePropertyMetadata); }
			set { SetValue(NamePropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]
		public string VariantName
		{
			get { return (string)GetValue(VariantNamePropertyMetadata); }
			set { SetValue(VariantNamePropertyMetadata, value); }
		}
		/// <summary>
		/// IsActive is part of the key. The same ProductId with IsActive true and with IsActive
		/// false therefore yields two different key values.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public bool IsActive
		{
			get { return (bool)GetValue(IsActivePropertyMetadata); }
			set { SetValue(IsActivePropertyMetadata, value); }
		}
		/// <summary>
		/// MappingId, LinkedProductHeaderId and StoreSalesChannelId are nullable Guids with no
		/// ForeignKeyAttribute, so this class declares no relation for any of them.
		/// </summary>
		public System.Nullable<System.Guid> MappingId
		{
			get { return (System.Nullable<System.Guid>)GetValue(MappingIdPropertyMetadata); }
			set { SetValue(MappingIdPropertyMetadata, value); }
		}
		public System.Nullable<System.Guid> LinkedProductHeaderId
		{
			get { return (System.Nullable<System.Guid>)GetValue(LinkedProductHeaderIdPropertyMetadata); }
			set { SetValue(LinkedProductHeaderIdPropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]
		public string LinkedProductName
		{
			get { return (string)GetValue(LinkedProductNamePropertyMetadata); }
			set { SetValue(LinkedProductNamePropertyMetadata, value); }
		}
		/// <summary>
		/// LinkedProductPrice and ChannelPrice are both Nullable&lt;decimal&gt;, so either can be
		/// null on its own while the other holds a value.
		/// </summary>
		public System.Nullable<decimal> LinkedProductPrice
		{
			get { return (System.Nullable<decimal>)GetValue(LinkedProductPricePropertyMetadata); }
			set { SetValue(LinkedProductPricePropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]
		public string ExternalReferenceId
		{
			get { return (string)GetValue(ExternalReferenceIdPropertyMetadata); }
			set { SetValue(ExternalReferenceIdPropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(4000)]
		public string ChannelStatus
		{
			get { return (string)GetValue(ChannelStatusPropertyMetadata); }
			set { SetValue(ChannelStatusPropertyMetadata, value); }
		}
		/// <summary>
		/// IsValid is a plain bool, so unlike ChannelPrice or LastPublishDate its getter always
		/// yields true or false.
		/// </summary>
		public bool IsValid
		{
			get { return (bool)GetValue(IsValidPropertyMetadata); }
			set { SetValue(IsValidPropertyMetadata, value); }
		}
		public System.Nullable<decimal> ChannelPrice
		{
			get { return (System.Nullable<decimal>)GetValue(ChannelPricePropertyMetadata); }
			set { SetValue(ChannelPricePropertyMetadata, value); }
		}
		/// <summary>
		/// ChannelQuantity is Nullable&lt;double&gt;, while both price columns use
		/// Nullable&lt;decimal&gt;.
		/// </summary>
		public System.Nullable<double> ChannelQuantity
		{
			get { return (System.Nullable<double>)GetValue(ChannelQuantityPropertyMetadata); }
			set { SetValue(ChannelQuantityPropertyMetadata, value); }
		}
		/// <summary>
		/// Errors and ChannelProperties are the only string properties in this class without a
		/// MaxLengthAttribute; every other string has a limit of 50, 200, 255 or 4000.
		/// </summary>
		public string Errors
		{
			get { return (string)GetValue(ErrorsPropertyMetadata); }
			set { SetValue(ErrorsPropertyMetadata, value); }
		}
		/// <summary>
		/// ModifiedDate and CreatedDate are both key parts, so setting ModifiedDate on an instance
		/// changes its key value.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
		/// <summary>
		/// LastPublishDate is nullable, unlike ModifiedDate and CreatedDate, which are non-nullable
		/// DateTime values.
		/// </summary>
		public System.Nullable<System.DateTime> LastPublishDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue(LastPublishDatePropertyMetadata); }
			set { SetValue(LastPublishDatePropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
		/// <summary>
		/// ChannelId is a string limited to 255 characters, while StoreSalesChannelId below is a
		/// nullable Guid.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public string ChannelId
		{
			get { return (string)GetValue(ChannelIdPropertyMetadata); }
			set { SetValue(ChannelIdPropertyMetadata, value); }
		}
		public System.Nullable<System.Guid> StoreSalesChannelId
		{
			get { return (System.Nullable<System.Guid>)GetValue(StoreSalesChannelIdPropertyMetadata); }
			set { SetValue(StoreSalesChannelIdPropertyMetadata, value); }
		}
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
		public string UnitMeasurement
		{
			get { return (string)GetValue(UnitMeasurementPropertyMetadata); }
			set { SetValue(UnitMeasurementPropertyMetadata, value); }
		}
		/// <summary>
		/// LinkStatus is held as a string limited to 50 characters; no set of allowed values is
		/// declared in this class.
		/// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
		public string LinkStatus
		{
			get { return (string)GetValue(LinkStatusPropertyMetadata); }
			set { SetValue(LinkStatusPropertyMetadata, value); }
		}
		public string ChannelProperties
		{
			get { return (string)GetValue(ChannelPropertiesPropertyMetadata); }
			set { SetValue(ChannelPropertiesPropertyMetadata, value); }
		}
	}
}
