using System;

using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;





namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Represents a StoreDomains entity.
	/// </summary>
	public class StoreDomains : EntityBase
	{
		#region Property Metadata

		#region StoreId

		/// <summary>
		/// Metadata for property: StoreId.
		/// </summary>
		public new static EntityProperty StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreDomains, Guid>("StoreId", false, true, false, "Store"));

		/// <summary>
		/// Gets or sets the value of the StoreId property for this instance.
		/// </summary>
		[PrimaryKey]
		[ForeignKey(typeof(Store), "StoreId", "Store", Name = "FK_StoreDomains_Stores")]
		public new Guid StoreId
		{
			// StoreId is one half of a composite primary key with DomainName, so a store may list
			// many domains but each domain name only once per store. It is also the foreign key to
			// Store, and the two must agree.
			get { return (Guid)GetValue(StoreIdPropertyMetadata); }
			set { SetValue(StoreIdPropertyMetadata, value); }
		}
		#endregion StoreId

		#region DomainName

		/// <summary>
		/// Metadata for property: DomainName.
		/// </summary>
		public new static EntityProperty DomainNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreDomains, string>("DomainName", false, true, false, ""));

		/// <summary>
		/// Gets or sets the value of the DomainName property for this instance.
		/// </summary>
		[PrimaryKey]
		[MaxLength(250)]
		public new string DomainName
		{
			// The second key part is limited to 250 characters, and a longer name will not fit the
			// key column. Changing a domain name changes the identity of the row rather than
			// editing it in place.
			get { return (string)GetValue(DomainNamePropertyMetadata); }
			set { SetValue(DomainNamePropertyMetadata, value); }
		}
		#endregion DomainName

		#region SSLStatus

		/// <summary>
		/// Metadata for property: SSLStatus.
		/// </summary>
		public new static EntityProperty SSLStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreDomains, string>("SSLStatus", true, false, false, ""));

		/// <summary>
		/// Gets or sets the value of the SSLStatus property for this instance.
		/// </summary>
		[MaxLength(50)]
		public new string SSLStatus
		{
			// The certificate status is nullable free text of up to 50 characters, not an enum.
			// Readers must allow for null and for values they do not recognise.
			get { return (string)GetValue(SSLStatusPropertyMetadata); }
			set { SetValue(SSLStatusPropertyMetadata, value); }
		}
		#endregion SSLStatus

		#region Store

		/// <summary>
		/// Metadata for property: Store.
		/// </summary>
		public new static EntityProperty StorePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<StoreDomains, Store>("Store", false, "", QueryDirection.RelatedToBase));

		/// <summary>
		/// Gets or sets the value of the Store property for this instance.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Association)]
		public new Store Store
		{
			// This navigation resolves from the related end back to the base, through StoreId.
			// Assigning a Store without keeping StoreId in line leaves the key and the link
			// pointing at different stores.
			get { return (Store)GetValue(StorePropertyMetadata); }
			set { SetValue(StorePropertyMetadata, value); }
		}
		#endregion Store


		#region Initialization (Static and Non-Static)

		/// <summary>
		/// Relations are wired before any property metadata is used by the static constructor, so
		/// the first touch of this type registers them.
		/// </summary>
		static StoreDomains()
		{
			_Initialize();
		}

		internal new static void _Initialize()
		{
			// Every entity calls this same shared initializer, so it must tolerate being called
			// more than once.
			EntityRelations.Initialize();
		}

		#endregion Initialization (Static and Non-Static)

		#endregion Property Metadata
	}
}
