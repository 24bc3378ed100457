namespace cyleTec.DomainModels.CommerceSystem {
	using System;


	using Intersoft.Fensalix.Data;
	using Intersoft.Fensalix;
	using Intersoft.Fensalix.Data.ComponentModel;
	using Intersoft.Fensalix.Data.EntityModel;

	using CommerceSystem = cyleTec.DomainModels.CommerceSystem;





	/// <summary>
	/// Defines the <see cref="CommerceSystem.StoreMetafield" /> class which represents the
    /// 'cyleTec.DomainModels.CommerceSystem.StoreMetafield' entity type.
	/// </summary>
	public class StoreMetafield : EntityBase {
		/// <summary>
		/// Defines the <StoreId/> property
		/// </summary>
		public static EntityProperty StoreIdPropertyMetadata; 
		/// <summary>
		/// Defines the <Type/> property
		/// </summary>
		public static EntityProperty TypePropertyMetadata; 
		/// <summary>
		/// Defines the <Value/> property
		/// </summary>
		public static EntityProperty ValuePropertyMetadata; 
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
		static StoreMetafield() {
			// The second flag is set only on key columns in this file, matching the [PrimaryKey]
			// attributes on StoreId and Type; StoreId and Type together form a composite key, so
			// one store holds at most one value per Type.
			StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.Guid>("StoreId", false, true, false, "", "", (object)null, true, false, false));
			// Type is part of the key, so changing it on a saved record changes the record's
			// identity rather than editing it in place.
			TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.String>("Type", false, true, false, "", "", (object)null, true, false, false));
			// The first flag is true only for columns whose CLR type can be null here (Value,
			// SyncTime), so Value may be left empty while StoreId and Type may not.
			ValuePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.String>("Value", true, false, false, "", "", (object)null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.String>("CreatedBy", false, false, false, "", "", (object)null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.DateTime>("CreatedDate", false, false, false, "", "", (object)null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.String>("ModifiedBy", false, false, false, "", "", (object)null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.DateTime>("ModifiedDate", false, false, false, "", "", (object)null, true, false, false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.DateTime?>("SyncTime", true, false, false, "", "", (object)null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.Boolean>("IsDeleted", false, false, false, "", "", (object)null, true, false, false));
			// Each Register call must run before its property getter or setter is used, because
			// GetValue and SetValue look up values through these static handles; a handle left
			// unregistered would be null at access time.
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<StoreMetafield, System.Byte[]>("Timestamp", false, false, false, "", "", (object)null, true, false, false));

			// This runs after all registrations so that relation setup in EntityRelations can
			// refer to the handles registered above.
			_Initialize ();
		}

		// Initializes additional metadata from related classes
		internal static void _Initialize()
		{
			// Every entity class in this namespace calls the same Initialize, so it is reached
			// from whichever entity type is touched first.
			cyleTec.DomainModels.CommerceSystem.EntityRelations.Initialize();
		}




		/// <summary>
		/// Defines the StoreId property
		/// </summary>
		[PrimaryKeyAttribute()]
				public System.Guid StoreId {
			// The unboxing cast relies on the registered type matching exactly; registering
			// StoreId with a different type would make this cast throw.
			get { return (System.Guid)GetValue (StoreIdPropertyMetadata);}
			set { SetValue (StoreIdPropertyMetadata, value);}
    	}
    
    	/// <summary>
    	/// Defines the Type property
    	/// </summary>
   		[PrimaryKeyAttribute()]
    	[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
				public System.String Type {
    		get { return (System.String)GetValue(TypePropertyMetadata);}
    		set { SetValue(TypePropertyMetadata, value); }
		}
		/// <summary>
		/// Defines the Value property
		/// </summary>
		public System.String Value {
			get { return (System.String)GetValue (ValuePropertyMetadata);}
			set { SetValue (ValuePropertyMetadata, value);}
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
			// SyncTime is nullable, so a record that has never been synchronised can be told apart
			// from one synced at DateTime.MinValue.
			get { return (System.DateTime?)GetValue (SyncTimePropertyMetadata);}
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
			// Timestamp is capped at 8 bytes and travels as a raw array, so callers that compare
			// versions should compare contents, not references.
			get { return (System.Byte[])GetValue (TimestampPropertyMetadata);}
			set { SetValue (TimestampPropertyMetadata, value);}
    	}

	}
}
