/*
 * Defines a persisted record that links a user to a register, with a login date and an optional
 * logout date. It follows the same Fensalix pattern as other entities: each column is a static
 * EntityProperty registered with EntityMetadata, and each instance property stores and fetches its
 * value through EntityBase's GetValue/SetValue under that metadata key. Foreign keys RegisterId
 * and UserId pair with the Register and User parent navigation properties through their relation
 * names. The static constructor runs _Initialize, which starts relation setup and registers
 * SyncTime and IsDeleted as the synchronization and logical-delete columns. Two members,
 * EntityName and PrimaryKey, are not serialized and give a fixed label and the key as text.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Administration;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Class RegisterUsageHistory.
	/// </summary>
	public class RegisterUsageHistory : EntityBase
	{
	    /// <summary>
	    ///  Gets/Sets RegisterUserId value.
	    /// </summary>
        public static EntityProperty RegisterUserIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, global::System.Guid>(name: "RegisterUserId",  isPrimaryKey: true));
	    /// <summary>
	    ///  Gets/Sets RegisterId value.
	    /// </summary>
        public static EntityProperty RegisterIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, global::System.Guid>(name: "RegisterId",  relationName: "Register"));
	    /// <summary>
	    ///  Gets/Sets UserId value.
	    /// </summary>
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, global::System.Guid>(name: "UserId",  relationName: "User"));
	    /// <summary>
	    ///  Gets/Sets LoggedInDate value.
	    /// </summary>
        public static EntityProperty LoggedInDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, global::System.DateTime>(name: "LoggedInDate"));
	    /// <summary>
	    ///  Gets/Sets LoggedOutDate value.
	    /// </summary>
        public static EntityProperty LoggedOutDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, System.Nullable<global::System.DateTime>>(name: "LoggedOutDate", allowNull: true));
	    /// <summary>
	    ///  Gets/Sets CreatedBy value.
	    /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, global::System.String>(name: "CreatedBy"));
	    /// <summary>
	    ///  Gets/Sets CreatedDate value.
	    /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, global::System.DateTime>(name: "CreatedDate"));
	    /// <summary>
	    ///  Gets/Sets ModifiedBy value.
	    /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, global::System.String>(name: "ModifiedBy"));
	    /// <summary>
	    ///  Gets/Sets ModifiedDate value.
	    /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, global::System.DateTime>(name: "ModifiedDate"));
	    /// <summary>
	    ///  Gets/Sets SyncTime value.
	    /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, System.Nullable<global::System.DateTime>>(name: "SyncTime", allowNull: true));
	    /// <summary>
	    ///  Gets/Sets IsDeleted value.
	    /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, global::System.Boolean>(name: "IsDeleted"));
	    /// <summary>
	    ///  Gets/Sets Timestamp value.
	    /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterUsageHistory, byte[]>(name: "Timestamp"));
	    /// <summary>
	    ///  Gets/Sets Register value.
	    /// </summary>
        public static EntityProperty RegisterPropertyMetadata = EntityMetadata.Register(
			new NavigationScalarEntityProperty<RegisterUsageHistory, Register>(name: "Register", direction: QueryDirection.Left));
	    /// <summary>
	    ///  Gets/Sets User value.
	    /// </summary>
        public static EntityProperty UserPropertyMetadata = EntityMetadata.Register(
			new NavigationScalarEntityProperty<RegisterUsageHistory, User>(name: "User", direction: QueryDirection.Left));
		
		/// <summary>
		/// Static field initializers finish before this body runs, so the metadata fields exist
		/// before _Initialize refers to them by name.
		/// </summary>
		static RegisterUsageHistory()
		{
			// Runs once for the type, before the first instance or static member access.
			_Initialize();
		}
		
		/// <summary>
		/// Relations are initialized before the synchronization and logical-delete columns are
		/// named.
		/// </summary>
		internal static void _Initialize()
		{
			// This call activates relations initialization process ...
			EntityRelations.Initialize();
			// Tied to the column only by the string "SyncTime", which must match the name in
			// SyncTimePropertyMetadata.
			EntityMetadata.RegisterSynchronizationProperty(typeof(global::cyleTec.DomainModels.Commerce.RegisterUsageHistory), "SyncTime");
			// Tied to the column only by the string "IsDeleted", which must match
			// IsDeletedPropertyMetadata.
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(global::cyleTec.DomainModels.Commerce.RegisterUsageHistory), "IsDeleted");
		}
		#region Properties
	    /// <summary>
	    ///  Gets/Sets RegisterUserId value.
	    /// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public global::System.Guid RegisterUserId
		{
			// The primary key of the row. GetValue returns object, and the cast unboxes it to
			// Guid.
			get { return (global::System.Guid)GetValue(RegisterUserIdPropertyMetadata); }
			set { SetValue(RegisterUserIdPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets RegisterId value.
	    /// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.Register), "RegisterId", "Register", Name = "FK_RegisterUsageHistories_Registers")]
		public global::System.Guid RegisterId
		{
			// Named FK_RegisterUsageHistories_Registers and linked to the Register navigation
			// property through the relationName "Register".
			get { return (global::System.Guid)GetValue(RegisterIdPropertyMetadata); }
			set { SetValue(RegisterIdPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets UserId value.
	    /// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.User), "UserId", "User", Name = "FK_RegisterUsageHistories_Users")]
		public global::System.Guid UserId
		{
			// Named FK_RegisterUsageHistories_Users and linked to the User navigation property
			// through the relationName "User".
			get { return (global::System.Guid)GetValue(UserIdPropertyMetadata); }
			set { SetValue(UserIdPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets LoggedInDate value.
	    /// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public global::System.DateTime LoggedInDate
		{
			// Non-nullable and serialized as UTC, so every row carries a login date.
			get { return (global::System.DateTime)GetValue(LoggedInDatePropertyMetadata); }
			set { SetValue(LoggedInDatePropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets LoggedOutDate value.
	    /// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public global::System.Nullable<global::System.DateTime> LoggedOutDate
		{
			// The only date column here registered with allowNull: true; it reads back as null
			// until a value is set.
			get { return (global::System.Nullable<global::System.DateTime>)GetValue(LoggedOutDatePropertyMetadata); }
			set { SetValue(LoggedOutDatePropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets CreatedBy value.
	    /// </summary>
		[MaxLength(255)]
		public global::System.String CreatedBy
		{
			// Limited to 255 characters by MaxLength, as is ModifiedBy.
			get { return (global::System.String)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets CreatedDate value.
	    /// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public global::System.DateTime CreatedDate
		{
			// Serialized as UTC, like the other date columns in this type.
			get { return (global::System.DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets ModifiedBy value.
	    /// </summary>
		[MaxLength(255)]
		public global::System.String ModifiedBy
		{
			get { return (global::System.String)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets ModifiedDate value.
	    /// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public global::System.DateTime ModifiedDate
		{
			get { return (global::System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets SyncTime value.
	    /// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public global::System.Nullable<global::System.DateTime> SyncTime
		{
			// A nullable UTC date. _Initialize registers this column as the one used for
			// synchronization.
			get { return (global::System.Nullable<global::System.DateTime>)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets IsDeleted value.
	    /// </summary>
		public global::System.Boolean IsDeleted
		{
			// _Initialize registers this flag as the type's logical-delete column.
			get { return (global::System.Boolean)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets Timestamp value.
	    /// </summary>
		[MaxLength(8)]
		public byte[] Timestamp
		{
			// A byte array capped at 8 by MaxLength.
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets Register value.
	    /// </summary>
		[NavigationProperty(NavigationPropertyType.Parent)]
		public global::cyleTec.DomainModels.Commerce.Register Register
		{
			// A parent navigation declared with QueryDirection.Left in its metadata, and matched
			// to RegisterId.
			get { return (global::cyleTec.DomainModels.Commerce.Register)GetValue(RegisterPropertyMetadata); }
			set { SetValue(RegisterPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets User value.
	    /// </summary>
		[NavigationProperty(NavigationPropertyType.Parent)]
		public global::cyleTec.DomainModels.Commerce.User User
		{
			// A parent navigation declared with QueryDirection.Left in its metadata, and matched
			// to UserId.
			get { return (global::cyleTec.DomainModels.Commerce.User)GetValue(UserPropertyMetadata); }
			set { SetValue(UserPropertyMetadata, value); }
		}
		#endregion Properties
	
		#region Methods
		
		/// <summary>
		/// IgnoreDataMember keeps this label out of data-contract serialization.
		/// </summary>
		[IgnoreDataMember]
		public string EntityName
		{
			// A fixed literal returned exactly as written and not derived from the type name, so
			// any code that compares against it must use this exact text.
			get { return "Registter Usage History"; }
		}
		/// <summary>
		/// Not serialized, like EntityName. Guid.ToString() with no format gives the hyphenated
		/// 36-character form.
		/// </summary>
		[IgnoreDataMember]
		public string PrimaryKey
		{
			get {
			    // This returns the RegisterUserId key, so each history row reports its own value.
			    return this.RegisterUserId.ToString();
			}
			
		}
		#endregion Methods
	}
}
