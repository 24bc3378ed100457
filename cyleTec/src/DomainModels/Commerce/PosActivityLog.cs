/*
 * Defines the stored record of a point-of-sale activity, linked by foreign keys to one Register
 * and one User, and pointing at another record only loosely through an EntityType string and an
 * EntityId Guid. Each column is a static EntityProperty registered with EntityMetadata, paired
 * with an instance property that reads and writes through GetValue and SetValue, so the EntityBase
 * storage holds every value. The static field initializers register all the properties in textual
 * order before the static constructor runs _Initialize. _Initialize then names SyncTime as the
 * synchronization column and IsDeleted as the logical-delete flag.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using System.Linq.Expressions;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Instances keep no fields of their own; every value lives behind EntityBase.GetValue and
	/// SetValue, keyed by the static metadata objects declared beside each property.
	/// </summary>
	public class PosActivityLog : EntityBase
	{
		
		/// <summary>
		/// Only this registration passes true as the third flag, which matches the
		/// PrimaryKeyAttribute on PosActivityLogId; the other data columns repeat the same argument
		/// pattern with that flag false.
		/// </summary>
		public static new EntityProperty PosActivityLogIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.Guid>("PosActivityLogId", false, true, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public new global::System.Guid PosActivityLogId
		{
			get
			{
				// The cast unboxes the stored object, so the Guid type given in the registration
				// must match this cast or the getter throws InvalidCastException.
				return (global::System.Guid)this.GetValue(PosActivityLogIdPropertyMetadata);
			}
			set
			{
				this.SetValue(PosActivityLogIdPropertyMetadata, value);
			}
		}

		public static new EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.String>("Name", false, false, false, "", "", null, true, false, false));
		
		/// <summary>
		/// Name, CreatedBy, ModifiedBy, EntityType and Category all share this 255-character limit.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public new global::System.String Name
		{
			get
			{
				return (global::System.String)this.GetValue(NamePropertyMetadata);
			}
			set
			{
				this.SetValue(NamePropertyMetadata, value);
			}
		}

		public static new EntityProperty TimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.DateTime>("Time", false, false, false, "", "", null, true, false, false));
		
		/// <summary>
		/// Time, CreatedDate, ModifiedDate and SyncTime are all declared for serialization as
		/// DateTimeKind.Utc.
		/// </summary>
		[Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public new global::System.DateTime Time
		{
			get
			{
				return (global::System.DateTime)this.GetValue(TimePropertyMetadata);
			}
			set
			{
				this.SetValue(TimePropertyMetadata, value);
			}
		}

		/// <summary>
		/// Properties and SyncTime are the only registrations in this class with true as the second
		/// flag; every other data column passes false.
		/// </summary>
		public static new EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.String>("Properties", true, false, false, "", "", null, true, false, false));
		
		public new global::System.String Properties
		{
			get
			{
				return (global::System.String)this.GetValue(PropertiesPropertyMetadata);
			}
			set
			{
				this.SetValue(PropertiesPropertyMetadata, value);
			}
		}

		public static new EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public new global::System.String CreatedBy
		{
			get
			{
				return (global::System.String)this.GetValue(CreatedByPropertyMetadata);
			}
			set
			{
				this.SetValue(CreatedByPropertyMetadata, value);
			}
		}

		public static new EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public new global::System.DateTime CreatedDate
		{
			get
			{
				return (global::System.DateTime)this.GetValue(CreatedDatePropertyMetadata);
			}
			set
			{
				this.SetValue(CreatedDatePropertyMetadata, value);
			}
		}

		public static new EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public new global::System.String ModifiedBy
		{
			get
			{
				return (global::System.String)this.GetValue(ModifiedByPropertyMetadata);
			}
			set
			{
				this.SetValue(ModifiedByPropertyMetadata, value);
			}
		}

		public static new EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public new global::System.DateTime ModifiedDate
		{
			get
			{
				return (global::System.DateTime)this.GetValue(ModifiedDatePropertyMetadata);
			}
			set
			{
				this.SetValue(ModifiedDatePropertyMetadata, value);
			}
		}

		/// <summary>
		/// SyncTime is a Nullable&lt;DateTime&gt;, so a null stored value casts to a null SyncTime
		/// rather than throwing, unlike the plain DateTime getters.
		/// </summary>
		public static new EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.Nullable<global::System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.DateTimeSerializationAttribute(global::System.DateTimeKind.Utc)]
		public new global::System.Nullable<global::System.DateTime> SyncTime
		{
			get
			{
				return (global::System.Nullable<global::System.DateTime>)this.GetValue(SyncTimePropertyMetadata);
			}
			set
			{
				this.SetValue(SyncTimePropertyMetadata, value);
			}
		}

		public static new EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
		
		public new global::System.Boolean IsDeleted
		{
			get
			{
				return (global::System.Boolean)this.GetValue(IsDeletedPropertyMetadata);
			}
			set
			{
				this.SetValue(IsDeletedPropertyMetadata, value);
			}
		}

		public static new EntityProperty TimeStampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.Byte[]>("TimeStamp", false, false, false, "", "", null, true, false, false));
		
		/// <summary>
		/// TimeStamp is a byte array limited to 8 bytes by this attribute.
		/// </summary>
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
		public new global::System.Byte[] TimeStamp
		{
			get
			{
				return (global::System.Byte[])this.GetValue(TimeStampPropertyMetadata);
			}
			set
			{
				this.SetValue(TimeStampPropertyMetadata, value);
			}
		}

		/// <summary>
		/// EntityType and EntityId identify a related record only by type name and Guid; unlike
		/// RegisterId and UserId, they carry no ForeignKeyAttribute and have no navigation
		/// property.
		/// </summary>
		public static new EntityProperty EntityTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.String>("EntityType", false, false, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public new global::System.String EntityType
		{
			get
			{
				return (global::System.String)this.GetValue(EntityTypePropertyMetadata);
			}
			set
			{
				this.SetValue(EntityTypePropertyMetadata, value);
			}
		}

		public static new EntityProperty EntityIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.Guid>("EntityId", false, false, false, "", "", null, true, false, false));
		
		public new global::System.Guid EntityId
		{
			get
			{
				return (global::System.Guid)this.GetValue(EntityIdPropertyMetadata);
			}
			set
			{
				this.SetValue(EntityIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// The fifth argument, Register, names the navigation property registered further down, and
		/// the ForeignKeyAttribute below ties RegisterId to the Register type under the constraint
		/// name it gives.
		/// </summary>
		public static new EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.Guid>("RegisterId", false, false, false, "Register", "", null, true, false, false));
		
		[Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Register), "RegisterId", "Register", Name="FK__PosActivityLogs_Registers")]
		public new global::System.Guid RegisterId
		{
			get
			{
				return (global::System.Guid)this.GetValue(RegisterIdPropertyMetadata);
			}
			set
			{
				this.SetValue(RegisterIdPropertyMetadata, value);
			}
		}

		public static new EntityProperty CategoryPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.String>("Category", false, false, false, "", "", null, true, false, false));
		
		[Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
		public new global::System.String Category
		{
			get
			{
				return (global::System.String)this.GetValue(CategoryPropertyMetadata);
			}
			set
			{
				this.SetValue(CategoryPropertyMetadata, value);
			}
		}

		/// <summary>
		/// UserId follows the same pattern as RegisterId: the fifth argument names the User
		/// navigation property, and the attribute points at the User type.
		/// </summary>
		public static new EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<PosActivityLog, global::System.Guid>("UserId", false, false, false, "User", "", null, true, false, false));
		
		[Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.User), "UserId", "User", Name="FK_PosActivityLogs_Users")]
		public new global::System.Guid UserId
		{
			get
			{
				return (global::System.Guid)this.GetValue(UserIdPropertyMetadata);
			}
			set
			{
				this.SetValue(UserIdPropertyMetadata, value);
			}
		}

		/// <summary>
		/// A NavigationScalarEntityProperty with QueryDirection.Outward, so Register is a single
		/// related object rather than a collection, paired with the RegisterId key above.
		/// </summary>
		public static new EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PosActivityLog, cyleTec.DomainModels.Commerce.Register>("Register", false, "", QueryDirection.Outward));
		
		[Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Child)]
		public new cyleTec.DomainModels.Commerce.Register Register
		{
			get
			{
				return (cyleTec.DomainModels.Commerce.Register)this.GetValue(RegisterPropertyMetadata);
			}
			set
			{
				this.SetValue(RegisterPropertyMetadata, value);
			}
		}

		/// <summary>
		/// Mirrors Register as a scalar navigation, paired with the UserId foreign key.
		/// </summary>
		public static new EntityProperty UserPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<PosActivityLog, cyleTec.DomainModels.Commerce.User>("User", false, "", QueryDirection.Outward));
		
		[Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Child)]
		public new cyleTec.DomainModels.Commerce.User User
		{
			get
			{
				return (cyleTec.DomainModels.Commerce.User)this.GetValue(UserPropertyMetadata);
			}
			set
			{
				this.SetValue(UserPropertyMetadata, value);
			}
		}

		/// <summary>
		/// C# runs every static field initializer above, in order, before this body, so all
		/// properties are already registered when _Initialize executes.
		/// </summary>
		static PosActivityLog()
		{

			_Initialize();

		}

		/// <summary>
		/// Being internal, this can also be called directly from elsewhere in the assembly, not
		/// only through the static constructor; EntityRelations.Initialize is called before the two
		/// registrations below.
		/// </summary>
		internal static new void _Initialize()
		{
			
			EntityRelations.Initialize();

			// The column is given by its string name, so renaming the SyncTime property without
			// changing this string would leave the registration naming no property.
			EntityMetadata.RegisterSynchronizationProperty(typeof(PosActivityLog), "SyncTime");
			
			// IsDeleted becomes the logical-delete flag, and like the line above it is matched by
			// name.
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(PosActivityLog), "IsDeleted");

		}
	}
}
