/*
 * Defines a persisted record of one transaction within a register shift, tied to the shift and to
 * the user who made it. Each stored column is declared as a static EntityProperty registered with
 * Fensalix's EntityMetadata, and each instance property reads and writes its value through
 * EntityBase's GetValue/SetValue, keyed by that metadata object. The static constructor calls
 * _Initialize, which starts relation setup and marks SyncTime as the synchronization column and
 * IsDeleted as the logical-delete flag. Members marked IgnoreDataMember are not stored; they build
 * display text from the stored values. UserName builds a full name from the loaded User,
 * UserInitial turns that name into initials, and TransactionName maps Type and Amount to a label.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Administration;

using System.Text.RegularExpressions;

namespace cyleTec.DomainModels.Commerce
{
	/// <summary>
	/// Class RegisterShiftTransaction.
	/// </summary>
	public class RegisterShiftTransaction : EntityBase
	{
	    /// <summary>
	    ///  Gets/Sets RegisterShiftTransactionId value.
	    /// </summary>
        public static EntityProperty RegisterShiftTransactionIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.Guid>(name: "RegisterShiftTransactionId",  isPrimaryKey: true));
	    /// <summary>
	    ///  Gets/Sets RegisterShiftId value.
	    /// </summary>
        public static EntityProperty RegisterShiftIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.Guid>(name: "RegisterShiftId",  relationName: "RegisterShift"));
	    /// <summary>
	    ///  Gets/Sets UserId value.
	    /// </summary>
        public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.Guid>(name: "UserId",  relationName: "User"));
	    /// <summary>
	    ///  Gets/Sets Amount value.
	    /// </summary>
        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.Decimal>(name: "Amount"));
	    /// <summary>
	    ///  Gets/Sets Notes value.
	    /// </summary>
        public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.String>(name: "Notes", allowNull: true));
	    /// <summary>
	    ///  Gets/Sets TransactionDate value.
	    /// </summary>
        public static EntityProperty TransactionDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.DateTime>(name: "TransactionDate"));
	    /// <summary>
	    ///  Gets/Sets CreatedBy value.
	    /// </summary>
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.String>(name: "CreatedBy"));
	    /// <summary>
	    ///  Gets/Sets CreatedDate value.
	    /// </summary>
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.DateTime>(name: "CreatedDate"));
	    /// <summary>
	    ///  Gets/Sets ModifiedBy value.
	    /// </summary>
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.String>(name: "ModifiedBy"));
	    /// <summary>
	    ///  Gets/Sets ModifiedDate value.
	    /// </summary>
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.DateTime>(name: "ModifiedDate"));
	    /// <summary>
	    ///  Gets/Sets SyncTime value.
	    /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, System.Nullable<global::System.DateTime>>(name: "SyncTime", allowNull: true));
	    /// <summary>
	    ///  Gets/Sets IsDeleted value.
	    /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.Boolean>(name: "IsDeleted"));
	    /// <summary>
	    ///  Gets/Sets Timestamp value.
	    /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, byte[]>(name: "Timestamp"));
	    /// <summary>
	    ///  Gets/Sets Type value.
	    /// </summary>
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(
			new DataEntityProperty<RegisterShiftTransaction, global::System.String>(name: "Type"));
	    /// <summary>
	    ///  Gets/Sets RegisterShift value.
	    /// </summary>
        public static EntityProperty RegisterShiftPropertyMetadata = EntityMetadata.Register(
			new NavigationScalarEntityProperty<RegisterShiftTransaction, RegisterShift>(name: "RegisterShift", direction: QueryDirection.Left));
	    /// <summary>
	    ///  Gets/Sets User value.
	    /// </summary>
        public static EntityProperty UserPropertyMetadata = EntityMetadata.Register(
			new NavigationScalarEntityProperty<RegisterShiftTransaction, User>(name: "User", direction: QueryDirection.Left));
		
		/// <summary>
		/// C# runs all static field initializers before the static constructor body, so every
		/// PropertyMetadata field above is already registered when _Initialize runs.
		/// </summary>
		static RegisterShiftTransaction()
		{
			// Runs once per type, before the first instance is created or any static member is
			// used.
			_Initialize();
		}
		
		/// <summary>
		/// The relations are initialized first, and only then are the synchronization and
		/// logical-delete columns named for this type.
		/// </summary>
		internal static void _Initialize()
		{
			// This call activates relations initialization process ...
			EntityRelations.Initialize();
			// The name "SyncTime" must match the name given to SyncTimePropertyMetadata, because
			// the two are linked only by this string.
			EntityMetadata.RegisterSynchronizationProperty(typeof(global::cyleTec.DomainModels.Commerce.RegisterShiftTransaction), "SyncTime");
			// The name "IsDeleted" must match the name registered in IsDeletedPropertyMetadata;
			// renaming one without the other breaks the link.
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(global::cyleTec.DomainModels.Commerce.RegisterShiftTransaction), "IsDeleted");
		}
		#region Properties
	    /// <summary>
	    ///  Gets/Sets RegisterShiftTransactionId value.
	    /// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
		public global::System.Guid RegisterShiftTransactionId
		{
			// The value has no backing field; it lives in EntityBase storage under the metadata
			// key, and GetValue returns object, so the cast unboxes it to Guid.
			get { return (global::System.Guid)GetValue(RegisterShiftTransactionIdPropertyMetadata); }
			set { SetValue(RegisterShiftTransactionIdPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets RegisterShiftId value.
	    /// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.RegisterShift), "RegisterShiftId", "RegisterShift", Name = "FK_RegisterShiftTransactions_RegisterShifts")]
		public global::System.Guid RegisterShiftId
		{
			// Matched to the RegisterShift navigation property through the relationName
			// "RegisterShift" given in its metadata.
			get { return (global::System.Guid)GetValue(RegisterShiftIdPropertyMetadata); }
			set { SetValue(RegisterShiftIdPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets UserId value.
	    /// </summary>
		[global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.User), "UserId", "User", Name = "FK_RegisterShiftTransactions_Users")]
		public global::System.Guid UserId
		{
			// Matched to the User navigation property through the relationName "User" in its
			// metadata.
			get { return (global::System.Guid)GetValue(UserIdPropertyMetadata); }
			set { SetValue(UserIdPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets Amount value.
	    /// </summary>
		public global::System.Decimal Amount
		{
			// The sign of this value decides whether TransactionName reads "Add" or "Borrowed" for
			// rows that are neither an open nor a close.
			get { return (global::System.Decimal)GetValue(AmountPropertyMetadata); }
			set { SetValue(AmountPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets Notes value.
	    /// </summary>
		[MaxLength(500)]
		public global::System.String Notes
		{
			// The only string column here registered with allowNull: true; NotesVisible checks it
			// for null or empty.
			get { return (global::System.String)GetValue(NotesPropertyMetadata); }
			set { SetValue(NotesPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets TransactionDate value.
	    /// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public global::System.DateTime TransactionDate
		{
			// Marked for UTC serialization, like the other non-null dates in this type.
			get { return (global::System.DateTime)GetValue(TransactionDatePropertyMetadata); }
			set { SetValue(TransactionDatePropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets CreatedBy value.
	    /// </summary>
		[MaxLength(255)]
		public global::System.String CreatedBy
		{
			get { return (global::System.String)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets CreatedDate value.
	    /// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public global::System.DateTime CreatedDate
		{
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
			// Nullable, so the cast yields null when no sync time has been set.
			get { return (global::System.Nullable<global::System.DateTime>)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets IsDeleted value.
	    /// </summary>
		public global::System.Boolean IsDeleted
		{
			get { return (global::System.Boolean)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets Timestamp value.
	    /// </summary>
		[MaxLength(8)]
		public byte[] Timestamp
		{
			// Byte array capped at 8 by its MaxLength attribute.
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets Type value.
	    /// </summary>
		[MaxLength(20)]
		public global::System.String Type
		{
			// Capped at 20 characters. TransactionName compares it case-sensitively with "open"
			// and "close".
			get { return (global::System.String)GetValue(TypePropertyMetadata); }
			set { SetValue(TypePropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets RegisterShift value.
	    /// </summary>
		[NavigationProperty(NavigationPropertyType.Parent)]
		public global::cyleTec.DomainModels.Commerce.RegisterShift RegisterShift
		{
			get { return (global::cyleTec.DomainModels.Commerce.RegisterShift)GetValue(RegisterShiftPropertyMetadata); }
			set { SetValue(RegisterShiftPropertyMetadata, value); }
		}
	    /// <summary>
	    ///  Gets/Sets User value.
	    /// </summary>
		[NavigationProperty(NavigationPropertyType.Parent)]
		public global::cyleTec.DomainModels.Commerce.User User
		{
			// UserName checks this navigation for null, so it can be null when no User has been
			// loaded.
			get { return (global::cyleTec.DomainModels.Commerce.User)GetValue(UserPropertyMetadata); }
			set { SetValue(UserPropertyMetadata, value); }
		}
		#endregion Properties

		#region Methods
		
		
		/// <summary>
		/// IgnoreDataMember keeps this and the other derived members below out of data-contract
		/// serialization.
		/// </summary>
		[IgnoreDataMember]
		public string EntityName
		{
			get { return "Register Shift Transaction"; }
		}
		[IgnoreDataMember]
		public string PrimaryKey
		{
			get {
			    // Guid.ToString() with no format argument gives the hyphenated 36-character form.
			    return (this.RegisterShiftTransactionId.ToString());
			}
		}
		[IgnoreDataMember]
		public bool NotesVisible
		{
			get {
// Only null or "" give false, so a Notes value of just spaces still counts as visible.
if(!string.IsNullOrEmpty(this.Notes))
{
        return true;
}
else
{
return false;}
			}
			
		}

		/// <summary>
		/// Plain auto-properties with no metadata, so they are neither stored nor tracked and hold
		/// whatever a caller last set.
		/// </summary>
		[IgnoreDataMember]
		public bool IsNotFirstItem { get; set; }
		[IgnoreDataMember]
		public bool IsNotLastItem { get; set; }
		[IgnoreDataMember]
		public string UserInitial
		{
			get {
   
// Each match captures a letter that starts a word, swallows the letters after it and at most one
// space, and leaves only the captured letter. For "Abc Def", "Abc " becomes "A" and "Def" becomes
// "D", giving "AD". Other characters pass through, so "Ab-Cd" gives "A-C".
const string pattern = @"(\b[a-zA-Z])[a-zA-Z]* ?";
if (UserName != null)
{
// ToUpper is applied after the replacement, so "abc def" also gives "AD".
var userInitials = new Regex(pattern).Replace(UserName, "$1").ToUpper();
return userInitials;
}
// When User is not loaded, UserName is "", and the result here is "" as well.
return "";
			}
			
		}

		[IgnoreDataMember]
		public string TransactionName
		{
			get {
// An exact, case-sensitive match, so a Type of "Close" falls through to the Amount test.
if (this.Type == "close") {
	return "Close Shift";
}
else if (this.Type == "open") {
return "Open Shift";
}
else {
	// Strictly greater than zero: an Amount of 5 gives "Add", while 0 or -5 gives "Borrowed".
	if (Amount>0) {
	return "Add";
 }
	else {
	return "Borrowed";
 }

}
			}
			
		}

		[IgnoreDataMember]
		public string UserName
		{
			get {
// With no User loaded the result is "" rather than a lone space.
if (this.User != null) {
	// String concatenation treats a null part as empty, so FirstName "Abc" with a null LastName
	// gives "Abc " with a trailing space.
	return this.User.FirstName + " "+ this.User.LastName;
}
else
{
return "";
}
			}
			
		}
		#endregion Methods
	}
}
