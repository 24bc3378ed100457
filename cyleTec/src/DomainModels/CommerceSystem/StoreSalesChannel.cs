namespace cyleTec.DomainModels.CommerceSystem {
	using System;


	using Intersoft.Fensalix.Data;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Data.ComponentModel;
	using Intersoft.Fensalix.Data.EntityModel;

	using CommerceSystem = cyleTec.DomainModels.CommerceSystem;





	/// <summary>
	/// Defines the <see cref="CommerceSystem.StoreSalesChannel" /> class which represents the
    /// 'cyleTec.DomainModels.CommerceSystem.StoreSalesChannel' entity type.
	/// </summary>
	public class StoreSalesChannel : EntityBase {
		/// <summary>
		/// Defines the <StoreSalesChannelId/> property
		/// </summary>
		public static EntityProperty StoreSalesChannelIdPropertyMetadata; 
		/// <summary>
		/// Defines the <StoreId/> property
		/// </summary>
		public static EntityProperty StoreIdPropertyMetadata; 
		/// <summary>
		/// Defines the <SalesChannelId/> property
		/// </summary>
		public static EntityProperty SalesChannelIdPropertyMetadata; 
		/// <summary>
		/// Defines the <Properties/> property
		/// </summary>
		public static EntityProperty PropertiesPropertyMetadata; 
		/// <summary>
		/// Defines the <IsActive/> property
		/// </summary>
		public static EntityProperty IsActivePropertyMetadata; 
		/// <summary>
		/// Defines the <IsDeleted/> property
		/// </summary>
		public static EntityProperty IsDeletedPropertyMetadata; 
		/// <summary>
		/// Defines the <CreatedBy/> property
		/// </summary>
		public static EntityProperty CreatedByPropertyMetadata; 
		/// <summary>
		/// Defines the <CreatedDate/> property
		/// </summary>
		public static EntityProperty CreatedDatePropertyMetadata; 
		/// <summary>
		/// Defines the <ModifiedBy/> property
		/// </summary>
		public static EntityProperty ModifiedByPropertyMetadata; 
		/// <summary>
		/// Defines the <ModifiedDate/> property
		/// </summary>
		public static EntityProperty ModifiedDatePropertyMetadata; 
		/// <summary>
		/// Defines the <SyncTime/> property
		/// </summary>
		public static EntityProperty SyncTimePropertyMetadata; 
		/// <summary>
		/// Defines the <Timestamp/> property
		/// </summary>
		public static EntityProperty TimestampPropertyMetadata; 
		/// <summary>
		/// Defines the <AccountId/> property
		/// </summary>
		public static EntityProperty AccountIdPropertyMetadata; 
		/// <summary>
		/// Defines the <SystemProperties/> property
		/// </summary>
		public static EntityProperty SystemPropertiesPropertyMetadata; 
		/// <summary>
		/// Defines the <IntegrationProperties/> property
		/// </summary>
		public static EntityProperty IntegrationPropertiesPropertyMetadata; 
		/// <summary>
		/// Defines the <SalesChannel/> property
		/// </summary>
		public static EntityProperty SalesChannelPropertyMetadata; 


		///Static constructor
		static StoreSalesChannel() {
			// StoreSalesChannelId alone is the key, so one store can be linked to the same sales
			// channel more than once; nothing in this class prevents duplicate StoreId and
			// SalesChannelId pairs.
			StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.Guid>("StoreSalesChannelId", false, true, false, "", "", (object)null, true, false, false));
			StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.Guid>("StoreId", false, false, false, "", "", (object)null, true, false, false));
			// The fifth argument, "SalesChannel", ties this key column to the navigation property
			// registered below; renaming either side without the other breaks the link between
			// them.
			SalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.Guid>("SalesChannelId", false, false, false, "SalesChannel", "", (object)null, true, false, false));
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.String>("Properties", true, false, false, "", "", (object)null, true, false, false));
			// IsActive and IsDeleted are separate flags, so a link can be switched off yet kept,
			// or soft-deleted, and the two states can be combined.
			IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.Boolean>("IsActive", false, false, false, "", "", (object)null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.Boolean>("IsDeleted", false, false, false, "", "", (object)null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.String>("CreatedBy", false, false, false, "", "", (object)null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.DateTime>("CreatedDate", false, false, false, "", "", (object)null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.String>("ModifiedBy", false, false, false, "", "", (object)null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.DateTime>("ModifiedDate", false, false, false, "", "", (object)null, true, false, false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.DateTime?>("SyncTime", true, false, false, "", "", (object)null, true, false, false));
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.Byte[]>("Timestamp", false, false, false, "", "", (object)null, true, false, false));
			// AccountId, SystemProperties and IntegrationProperties are registered as nullable, so
			// a link may exist before any channel account or settings are filled in.
			AccountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.String>("AccountId", true, false, false, "", "", (object)null, true, false, false));
			SystemPropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.String>("SystemProperties", true, false, false, "", "", (object)null, true, false, false));
			IntegrationPropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreSalesChannel, System.String>("IntegrationProperties", true, false, false, "", "", (object)null, true, false, false));
			// This must be registered after SalesChannelIdPropertyMetadata, which names it; it
			// holds the related SalesChannel object rather than a column value.
			SalesChannelPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<StoreSalesChannel, CommerceSystem . SalesChannel>("SalesChannel", false, "", Intersoft.Fensalix.Data.QueryDirection.Ascending));

			// This runs after the navigation property is registered, so relation setup in
			// EntityRelations can wire SalesChannelId to SalesChannel.
			_Initialize ();
		}

		// Initializes additional metadata from related classes
		internal static void _Initialize()
		{
			// Shared with the other entities in this namespace; see the note in StoreMetafield.
			cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
		}




		/// <summary>
		/// Defines the StoreSalesChannelId property
		/// </summary>
		[PrimaryKeyAttribute()]
				public System.Guid StoreSalesChannelId {
			get { return (System.Guid)GetValue (StoreSalesChannelIdPropertyMetadata);}
			set { SetValue (StoreSalesChannelIdPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the StoreId property
		/// </summary>
				public System.Guid StoreId {
			get { return (System.Guid)GetValue (StoreIdPropertyMetadata);}
			set { SetValue (StoreIdPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the SalesChannelId property
		/// </summary>
				[ForeignKeyAttribute(typeof(cyleTec.DomainModels.CommerceSystem.SalesChannel), "SalesChannelId", "SalesChannel", Name="FK_StoreSalesChannels_SalesChannels")]
				public System.Guid SalesChannelId {
			// The ForeignKey attribute names the same target key and navigation as the
			// registration above, and the two must stay in step.
			get { return (System.Guid)GetValue (SalesChannelIdPropertyMetadata);}
			set { SetValue (SalesChannelIdPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the Properties property
		/// </summary>
		public System.String Properties {
			get { return (System.String)GetValue (PropertiesPropertyMetadata);}
			set { SetValue (PropertiesPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the IsActive property
		/// </summary>
				public System.Boolean IsActive {
			get { return (System.Boolean)GetValue (IsActivePropertyMetadata);}
			// A false IsActive leaves the record and its settings in place.
			set { SetValue (IsActivePropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the IsDeleted property
		/// </summary>
				public System.Boolean IsDeleted {
			get { return (System.Boolean)GetValue (IsDeletedPropertyMetadata);}
			set { SetValue (IsDeletedPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the CreatedBy property
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]				public System.String CreatedBy {
			get { return (System.String)GetValue (CreatedByPropertyMetadata);}
			set { SetValue (CreatedByPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the CreatedDate property
		/// </summary>
				public System.DateTime CreatedDate {
			get { return (System.DateTime)GetValue (CreatedDatePropertyMetadata);}
			set { SetValue (CreatedDatePropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the ModifiedBy property
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]				public System.String ModifiedBy {
			get { return (System.String)GetValue (ModifiedByPropertyMetadata);}
			set { SetValue (ModifiedByPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the ModifiedDate property
		/// </summary>
				public System.DateTime ModifiedDate {
			get { return (System.DateTime)GetValue (ModifiedDatePropertyMetadata);}
			set { SetValue (ModifiedDatePropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the SyncTime property
		/// </summary>
				public System.DateTime? SyncTime {
			get { return (System.DateTime?)GetValue (SyncTimePropertyMetadata);}
			set { SetValue (SyncTimePropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the Timestamp property
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]				public System.Byte[] Timestamp {
			get { return (System.Byte[])GetValue (TimestampPropertyMetadata);}
			set { SetValue (TimestampPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the AccountId property
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
				public System.String AccountId {
			get { return (System.String)GetValue (AccountIdPropertyMetadata);}
			// AccountId is limited to 255 characters and may be null when no channel account is
			// set.
			set { SetValue (AccountIdPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the SystemProperties property
		/// </summary>
		public System.String SystemProperties {
			get { return (System.String)GetValue (SystemPropertiesPropertyMetadata);}
			set { SetValue (SystemPropertiesPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the IntegrationProperties property
		/// </summary>
		public System.String IntegrationProperties {
			get { return (System.String)GetValue (IntegrationPropertiesPropertyMetadata);}
			// These settings are free text with no length limit, so their format is up to the code
			// that reads them.
			set { SetValue (IntegrationPropertiesPropertyMetadata, value);}
    	}

		/// <summary>
		/// Defines the SalesChannel property
		/// </summary>
				[NavigationPropertyAttribute(NavigationPropertyType.Scalar)]
				public CommerceSystem.SalesChannel SalesChannel {
			// This may be null when the related SalesChannel has not been loaded, even though
			// SalesChannelId holds a value.
			get { return (CommerceSystem.SalesChannel)GetValue (SalesChannelPropertyMetadata);}
			set { SetValue (SalesChannelPropertyMetadata, value);}
    	}
	}
}
