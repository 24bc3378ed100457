/*
 * Holds a note linked by foreign keys to an Order and a User, together with a properties string,
 * created and modified fields, a nullable sync time, a deleted flag and an 8-byte timestamp. It
 * also exposes the related Order and User as single-object navigation properties. Every value goes
 * through the base class's GetValue and SetValue, using a static EntityProperty descriptor
 * registered with EntityMetadata. The scalar ids and the navigation objects are registered as
 * separate properties, and the ForeignKey attributes tie each id to its navigation name. Static
 * initializers register the descriptors before the static constructor runs
 * EntityRelations.Initialize.
 */
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Unlike NavigationMenu, this class does not override Initialize, so it presets no navigation
    /// values on new instances.
    /// </summary>
    public class OrderComment : EntityBase
    {
        /// <summary>
        /// Primary key descriptor; its third argument is true, matching the other key descriptors.
        /// </summary>
        public static EntityProperty OrderCommentIdPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, System.Guid>("OrderCommentId", false, 
			true, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the OrderCommentId value.
        /// </summary>
        [PrimaryKey]
        public System.Guid OrderCommentId
        {
            get { return (System.Guid)GetValue(OrderCommentIdPropertyMetadata); }
            set { SetValue(OrderCommentIdPropertyMetadata, value); }
        }


		/// <summary>
		/// The fifth argument, "Order", matches both the Order navigation property below and the
		/// third ForeignKey argument. Non-key columns elsewhere pass an empty string there.
		/// </summary>
		public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, System.Guid>("OrderId", false, 
			false, false, "Order", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the OrderId value.
        /// </summary>
        [ForeignKey(typeof (Order), "OrderId", "Order", Name = "FK_OrderComments_Orders")]
        public System.Guid OrderId
        {
            // The ForeignKey attribute points this value at Order's OrderId under the constraint
            // name FK_OrderComments_Orders.
            get { return (System.Guid)GetValue(OrderIdPropertyMetadata); }
            set { SetValue(OrderIdPropertyMetadata, value); }
        }


		/// <summary>
		/// Built the same way as OrderId: "User" matches the User navigation property, and the
		/// constraint is named FK_OrderComments_Users.
		/// </summary>
		public static EntityProperty UserIdPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, System.Guid>("UserId", false, 
			false, false, "User", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the UserId value.
        /// </summary>
        [ForeignKey(typeof (User), "UserId", "User", Name = "FK_OrderComments_Users")]
        public System.Guid UserId
        {
            get { return (System.Guid)GetValue(UserIdPropertyMetadata); }
            set { SetValue(UserIdPropertyMetadata, value); }
        }


		/// <summary>
		/// Notes passes false as the second argument and has no MaxLength, unlike Properties, which
		/// passes true.
		/// </summary>
		public static EntityProperty NotesPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, string>("Notes", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the Notes value.
        /// </summary>
        public string Notes
        {
            get { return (string)GetValue(NotesPropertyMetadata); }
            set { SetValue(NotesPropertyMetadata, value); }
        }


		public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, string>("Properties", true, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the Properties value.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }


		public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, string>("CreatedBy", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the CreatedBy value.
        /// </summary>
        [MaxLength(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }


		public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, System.DateTime>("CreatedDate", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the CreatedDate value.
        /// </summary>
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }


		public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, string>("ModifiedBy", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the ModifiedBy value.
        /// </summary>
        [MaxLength(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }


		public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, System.DateTime>("ModifiedDate", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the ModifiedDate value.
        /// </summary>
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }


		/// <summary>
		/// The second argument is true here, as on the other nullable columns in this class and in
		/// OrderDetailCommission.
		/// </summary>
		public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, System.Nullable<System.DateTime>>("SyncTime", true, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the SyncTime value.
        /// </summary>
        public System.Nullable<System.DateTime> SyncTime
        {
            // The Nullable cast accepts a null stored value, so HasValue separates "no sync time"
            // from a real DateTime.
            get { return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }


		public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, bool>("IsDeleted", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the IsDeleted value.
        /// </summary>
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }


		/// <summary>
		/// Capped at 8 bytes by MaxLength; the getter returns the array from GetValue without
		/// copying it.
		/// </summary>
		public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
                                               new DataEntityProperty<OrderComment, byte[]>("Timestamp", false, 
			false, false, "", "", null, true, false, false));
		/// <summary>
        /// Gets or sets the Timestamp value.
        /// </summary>
        [MaxLength(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }


        /// <summary>
        /// Single-object navigation descriptor using QueryDirection.ContentLast, the opposite
        /// direction to NavigationMenu's item list.
        /// </summary>
        public static EntityProperty OrderPropertyMetadata = EntityMetadata.Register(
                                               new NavigationScalarEntityProperty<OrderComment, Order>("Order", false, 
                                               "", QueryDirection.ContentLast));
        /// <summary>
        /// Gets or sets the Order value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public Order Order
        {
            // The setter stores only the Order object under its own descriptor; nothing here
            // copies its key into OrderId.
            get { return (Order)GetValue(OrderPropertyMetadata); }
            set { SetValue(OrderPropertyMetadata, value); }
        }


        /// <summary>
        /// Same pattern as Order: a scalar navigation with ContentLast, paired by name with the
        /// UserId foreign key.
        /// </summary>
        public static EntityProperty UserPropertyMetadata = EntityMetadata.Register(
                                               new NavigationScalarEntityProperty<OrderComment, User>("User", false, 
                                               "", QueryDirection.ContentLast));
        /// <summary>
        /// Gets or sets the User value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Scalar)]
        public User User
        {
            get { return (User)GetValue(UserPropertyMetadata); }
            set { SetValue(UserPropertyMetadata, value); }
        }


		/// <summary>
		/// Initializes a new instance of the <see cref="OrderComment" /> class.
		/// </summary>
		public OrderComment()
		{
		}

		#region metadata

		/// <summary>
		/// The field initializers above have already registered every descriptor by the time this
		/// runs, once per type, before first use.
		/// </summary>
		static OrderComment()
		{
			_Initialize();
		}

		internal static void _Initialize()
		{
			EntityRelations.Initialize();
		}
		#endregion
    }
}
