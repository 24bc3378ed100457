/*
 * Describes a comment attached to one Transfer and tied to one User, with Notes, created and
 * modified audit fields, an IsDeleted flag, an optional SyncTime, a Timestamp capped at 8 bytes
 * and a free-form Properties string. Each column is described by a static descriptor registered
 * with EntityMetadata, and every property routes its reads and writes through GetValue and
 * SetValue with that descriptor. The two Guid foreign keys each pair with a scalar navigation
 * property: TransferId with Transfer, and UserId with User. Static initializers register the
 * descriptors first, and then the static constructor runs the shared relation setup.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using Intersoft.CrossSlice.Core.Commerce.Runtime;
    using Intersoft.Fensalix.Data.EntityModel;
    using ComCF = Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.ComponentModel;
    using System.Data;


    public class TransferComment : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {

		#region Metadata Definition 

       /// <summary>
       /// TransferCommentId is the only primary key column. Nothing in this type assigns it a
       /// value.
       /// </summary>
       public static EntityProperty TransferCommentIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, System.Guid>("TransferCommentId", false, true, false, "", "", null, true, false, false));

       /// <summary>
       /// The descriptor names Transfer as its target but leaves the key column empty, and the
       /// ForeignKeyAttribute on TransferId supplies TransferId. UserId below follows the same
       /// pattern with User.
       /// </summary>
       public static EntityProperty TransferIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, System.Guid>("TransferId", false, false, false, "Transfer", "", null, true, false, false));

       public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, string>("Notes", false, false, false, "", "", default(string), true, false, false));

       public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, string>("CreatedBy", false, false, false, "", "", default(string), true, false, false));

       public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

       public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, string>("ModifiedBy", false, false, false, "", "", default(string), true, false, false));

       public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

       /// <summary>
       /// Registered as DateTime? with default(DateTime?), which is null. So unlike CreatedDate and
       /// ModifiedDate, this column can hold no value at all.
       /// </summary>
       public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, System.DateTime?>("SyncTime", true, false, false, "", "", default(System.DateTime?), true, false, false));

       public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));

       /// <summary>
       /// Timestamp is a byte array whose default is null. The property below caps its length at 8.
       /// </summary>
       public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, byte[]>("Timestamp", false, false, false, "", "", default(byte[]), true, false, false));

       public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, string>("Properties", true, false, false, "", "", default(string), true, false, false));

       public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<TransferComment, System.Guid>("UserId", false, false, false, "User", "", null, true, false, false));

       /// <summary>
       /// These are registered after the data columns because static initializers run in textual
       /// order. Both navigations are scalar and use QueryDirection.Up.
       /// </summary>
       public static EntityProperty TransferPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<TransferComment, cyleTec.DomainModels.Commerce.Transfer>("Transfer", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

       public static EntityProperty UserPropertyMetadata = EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<TransferComment, cyleTec.DomainModels.Commerce.User>("User", false, "", Intersoft.Fensalix.Data.QueryDirection.Up));

        /// <summary>
        /// Runs once per application domain, before the first use of the type, and after every
        /// descriptor above has been assigned.
        /// </summary>
        static TransferComment()
        {
            _Initialize();
        }

        internal static void _Initialize()
        {
            EntityRelations.Initialize();
        }
		#endregion



		#region Model Properties
		
        /// <summary>
        /// Guid is a value type, so the getter's unboxing cast throws NullReferenceException if the
        /// store holds null for this column.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.Guid TransferCommentId
        {
            get { return (System.Guid)this.GetValue(TransferCommentIdPropertyMetadata); }
            set { this.SetValue(TransferCommentIdPropertyMetadata, value); }
        }
		
        /// <summary>
        /// The relation is named FK_TransferComments_Transfers. TransferId and the Transfer
        /// navigation describe the same link through the Transfer's TransferId key.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Transfer), "TransferId", "Transfer", Name="FK_TransferComments_Transfers")]
        public System.Guid TransferId
        {
            get { return (System.Guid)this.GetValue(TransferIdPropertyMetadata); }
            set { this.SetValue(TransferIdPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Notes has no MaxLengthAttribute, unlike CreatedBy and ModifiedBy, which are capped at
        /// 255 characters.
        /// </summary>
        public string Notes
        {
            get { return (string)this.GetValue(NotesPropertyMetadata); }
            set { this.SetValue(NotesPropertyMetadata, value); }
        }
		
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CreatedBy
        {
            get { return (string)this.GetValue(CreatedByPropertyMetadata); }
            set { this.SetValue(CreatedByPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Non-nullable, so the cast needs a boxed DateTime in the store. A stored null makes it
        /// throw NullReferenceException.
        /// </summary>
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)this.GetValue(CreatedDatePropertyMetadata); }
            set { this.SetValue(CreatedDatePropertyMetadata, value); }
        }
		
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ModifiedBy
        {
            get { return (string)this.GetValue(ModifiedByPropertyMetadata); }
            set { this.SetValue(ModifiedByPropertyMetadata, value); }
        }
		
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)this.GetValue(ModifiedDatePropertyMetadata); }
            set { this.SetValue(ModifiedDatePropertyMetadata, value); }
        }
		
        /// <summary>
        /// Casting to DateTime? lets a stored null come back as null, and a boxed DateTime also
        /// unboxes into it. This makes SyncTime the only date here that may be absent.
        /// </summary>
        public System.DateTime? SyncTime
        {
            get { return (System.DateTime?)this.GetValue(SyncTimePropertyMetadata); }
            set { this.SetValue(SyncTimePropertyMetadata, value); }
        }
		
        /// <summary>
        /// A plain bool getter: the cast needs a boxed bool in the store, and a stored null throws
        /// NullReferenceException.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)this.GetValue(IsDeletedPropertyMetadata); }
            set { this.SetValue(IsDeletedPropertyMetadata, value); }
        }
		
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
        public byte[] Timestamp
        {
            get { return (byte[])this.GetValue(TimestampPropertyMetadata); }
            set { this.SetValue(TimestampPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Properties carries no length attribute, and it is one of only two columns here
        /// registered with true as the second descriptor argument, the other being SyncTime.
        /// </summary>
        public string Properties
        {
            get { return (string)this.GetValue(PropertiesPropertyMetadata); }
            set { this.SetValue(PropertiesPropertyMetadata, value); }
        }
		
        /// <summary>
        /// The relation is named FK_TransferComments_Users. The User navigation below resolves the
        /// record this Guid identifies.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.User), "UserId", "User", Name="FK_TransferComments_Users")]
        public System.Guid UserId
        {
            get { return (System.Guid)this.GetValue(UserIdPropertyMetadata); }
            set { this.SetValue(UserIdPropertyMetadata, value); }
        }
		
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
        public cyleTec.DomainModels.Commerce.Transfer Transfer
        {
            get { return (cyleTec.DomainModels.Commerce.Transfer)this.GetValue(TransferPropertyMetadata); }
            set { this.SetValue(TransferPropertyMetadata, value); }
        }
		
        /// <summary>
        /// Scalar navigation that UserId keys. Like Transfer above, it is read and written only
        /// through the value store, never through a field.
        /// </summary>
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
        public cyleTec.DomainModels.Commerce.User User
        {
            get { return (cyleTec.DomainModels.Commerce.User)this.GetValue(UserPropertyMetadata); }
            set { this.SetValue(UserPropertyMetadata, value); }
        }
		#endregion
		
		
    }
}
