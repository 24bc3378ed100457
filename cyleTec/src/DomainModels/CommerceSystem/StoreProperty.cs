namespace cyleTec.DomainModels.CommerceSystem {
	using System;


	using Intersoft.Fensalix.Data;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Data.ComponentModel;
	using Intersoft.Fensalix.Data.EntityModel;

	using CommerceSystem = cyleTec.DomainModels.CommerceSystem;





	/// <summary>
	/// Defines the <see cref="CommerceSystem.StoreProperty" /> class which represents the
    /// 'cyleTec.DomainModels.CommerceSystem.StoreProperty' entity type.
	/// </summary>
	public class StoreProperty : EntityBase {
		/// <summary>
		/// Defines the <StorePropertyId/> property
		/// </summary>
		public static EntityProperty StorePropertyIdPropertyMetadata; 
		/// <summary>
		/// Defines the <StoreId/> property
		/// </summary>
		public static EntityProperty StoreIdPropertyMetadata; 
		/// <summary>
		/// Defines the <ReferenceCode/> property
		/// </summary>
		public static EntityProperty ReferenceCodePropertyMetadata; 
		/// <summary>
		/// Defines the <Properties/> property
		/// </summary>
		public static EntityProperty PropertiesPropertyMetadata; 
		/// <summary>
		/// Defines the <Type/> property
		/// </summary>
		public static EntityProperty TypePropertyMetadata; 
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
		/// Defines the <IsDeleted/> property
		/// </summary>
		public static EntityProperty IsDeletedPropertyMetadata; 
		/// <summary>
		/// Defines the <Timestamp/> property
		/// </summary>
		public static EntityProperty TimestampPropertyMetadata; 


		///Static constructor
		static StoreProperty() {
			// Unlike StoreMetafield, only StorePropertyId carries the key flag here, so a store
			// may hold many StoreProperty rows that share the same Type or ReferenceCode.
			StorePropertyIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.Guid>("StorePropertyId", false, true, false, "", "", (object)null, true, false, false));
			// StoreId is a plain column with no foreign key or navigation registered, so nothing
			// in this class checks that the store exists.
			StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.Guid>("StoreId", false, false, false, "", "", (object)null, true, false, false));
			ReferenceCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.String>("ReferenceCode", false, false, false, "", "", (object)null, true, false, false));
			// Properties is the only nullable text column in this class; ReferenceCode and Type
			// are registered as non-nullable strings even though a string can still hold null in
			// memory.
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.String>("Properties", true, false, false, "", "", (object)null, true, false, false));
			// Type is limited to 50 characters by its attribute but, unlike in StoreMetafield, is
			// not part of the key.
			TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.String>("Type", false, false, false, "", "", (object)null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.String>("CreatedBy", false, false, false, "", "", (object)null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.DateTime>("CreatedDate", false, false, false, "", "", (object)null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.String>("ModifiedBy", false, false, false, "", "", (object)null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.DateTime>("ModifiedDate", false, false, false, "", "", (object)null, true, false, false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.DateTime?>("SyncTime", true, false, false, "", "", (object)null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.Boolean>("IsDeleted", false, false, false, "", "", (object)null, true, false, false));
			// The audit, sync and soft-delete columns mirror StoreMetafield one for one, so sync
			// code can treat both entity types the same way.
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreProperty, System.Byte[]>("Timestamp", false, false, false, "", "", (object)null, true, false, false));

			// This must stay the last step of the static constructor so related metadata sees
			// every property above already registered.
			_Initialize ();
		}

		// Initializes additional metadata from related classes
		internal static void _Initialize()
		{
			// Shared with the other entities in this namespace; see the note in StoreMetafield.
			cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
		}




		/// <summary>
		/// Defines the StorePropertyId property
		/// </summary>
		[PrimaryKeyAttribute()]
				public System.Guid StorePropertyId {
			get { return (System.Guid)GetValue (StorePropertyIdPropertyMetadata);}
			set { SetValue (StorePropertyIdPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the StoreId property
		/// </summary>
				public System.Guid StoreId {
			get { return (System.Guid)GetValue (StoreIdPropertyMetadata);}
			set { SetValue (StoreIdPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the ReferenceCode property
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(250)]				public System.String ReferenceCode {
			// ReferenceCode allows 250 characters, five fewer than the audit user columns.
			get { return (System.String)GetValue (ReferenceCodePropertyMetadata);}
			set { SetValue (ReferenceCodePropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the Properties property
		/// </summary>
		public System.String Properties {
			get { return (System.String)GetValue (PropertiesPropertyMetadata);}
			set { SetValue (PropertiesPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the Type property
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]				public System.String Type {
			get { return (System.String)GetValue (TypePropertyMetadata);}
			set { SetValue (TypePropertyMetadata, value);}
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
			// A null SyncTime marks a row that has never been synchronised; a synced row carries a
			// value.
			set { SetValue (SyncTimePropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the IsDeleted property
		/// </summary>
				public System.Boolean IsDeleted {
			get { return (System.Boolean)GetValue (IsDeletedPropertyMetadata);}
			set { SetValue (IsDeletedPropertyMetadata, value);}
    	}
		/// <summary>
		/// Defines the Timestamp property
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]				public System.Byte[] Timestamp {
			// Soft deletion is a flag in IsDeleted, so deleted rows stay in storage and queries
			// must filter them out themselves.
			get { return (System.Byte[])GetValue (TimestampPropertyMetadata);}
			set { SetValue (TimestampPropertyMetadata, value);}
    	}

	}
}
