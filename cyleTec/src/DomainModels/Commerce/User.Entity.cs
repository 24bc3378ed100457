/*
 * Describes the User entity to the data layer. Each stored column and each relation gets a static
 * descriptor, registered with EntityMetadata once, when the type is first used. Every property
 * then reads and writes its value through GetValue and SetValue with that descriptor, not through
 * a backing field. After all descriptors are registered, the static constructor calls _Initialize,
 * which sets up relations and names SyncTime and IsDeleted as the synchronization and
 * logical-delete columns. Each instance's Initialize then creates the relation lists bound to that
 * user.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
	public partial class User : EntityBase
	{
		/// <summary>
		/// Descriptors for the plain columns, UserId through Properties. They are shared by every
		/// User instance and are the keys under which GetValue and SetValue store each value, so a
		/// property and its descriptor must always be used together.
		/// </summary>
		public static EntityProperty UserIdPropertyMetadata;
		public static EntityProperty StoreIdPropertyMetadata;
		public static EntityProperty OutletIdPropertyMetadata;
		public static EntityProperty FirstNamePropertyMetadata;
		public static EntityProperty LastNamePropertyMetadata;
		public static EntityProperty EmailPropertyMetadata;
		public static EntityProperty PhotoUrlPropertyMetadata;
		public static EntityProperty PhonePropertyMetadata;
		public static EntityProperty IsAccountOwnerPropertyMetadata;
		public static EntityProperty BioPropertyMetadata;
		public static EntityProperty UrlPropertyMetadata;
		public static EntityProperty ReceiveAnnouncementsPropertyMetadata;
		public static EntityProperty PermissionsPropertyMetadata;
		public static EntityProperty RolesPropertyMetadata;
		public static EntityProperty CreatedByPropertyMetadata;
		public static EntityProperty CreatedDatePropertyMetadata;
		public static EntityProperty ModifiedByPropertyMetadata;
		public static EntityProperty ModifiedDatePropertyMetadata;
		public static EntityProperty SyncTimePropertyMetadata;
		public static EntityProperty IsDeletedPropertyMetadata;
		public static EntityProperty TimestampPropertyMetadata;
		public static EntityProperty IsActivePropertyMetadata;
		public static EntityProperty InviteStatusPropertyMetadata;
		public static EntityProperty PropertiesPropertyMetadata;
		/// <summary>
		/// From here on the descriptors are for relations rather than columns: most are one-to-many
		/// lists, while Outlet, Store and UserLogin point to a single related entity.
		/// </summary>
		public static EntityProperty ActivityLogsPropertyMetadata;
		public static EntityProperty OrdersPropertyMetadata;
		/// <summary>
		/// A second list of the same Order type as Orders, kept under its own descriptor so the two
		/// relations stay apart.
		/// </summary>
		public static EntityProperty Orders1PropertyMetadata;
		public static EntityProperty OutletPropertyMetadata;
		public static EntityProperty RefundsPropertyMetadata;
		public static EntityProperty RegisterShiftTransactionsPropertyMetadata;
		public static EntityProperty RegisterUsageHistoriesPropertyMetadata;
		public static EntityProperty StorePropertyMetadata;
		public static EntityProperty TransactionsPropertyMetadata;
		public static EntityProperty UserLoginPropertyMetadata;
		public static EntityProperty NotificationSettingsPropertyMetadata;
		public static EntityProperty UserSavedFiltersPropertyMetadata;
		public static EntityProperty WorkShiftsPropertyMetadata;
		public static EntityProperty UserNotificationsPropertyMetadata;
		public static EntityProperty UserRequestTokensPropertyMetadata;
		public static EntityProperty TransferCommentsPropertyMetadata;
		public static EntityProperty OrderCommentsPropertyMetadata;
		public static EntityProperty StockOpnamesPropertyMetadata;
		public static EntityProperty TransfersPropertyMetadata;
		public static EntityProperty PosActivityLogsPropertyMetadata;
		public static EntityProperty OrderDetailsPropertyMetadata;
		public static EntityProperty UserOutletGroupsPropertyMetadata;
		public static EntityProperty UserGroupDetailsPropertyMetadata;
		public static EntityProperty CommissionUsersPropertyMetadata;

		/// <summary>
		/// Runs once, before the first use of User, so every descriptor field is assigned before
		/// any instance can call GetValue or SetValue with it.
		/// </summary>
		static User()
		{
			// The third boolean argument is true only here, on the column that carries the
			// PrimaryKey attribute.
			UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, Guid>("UserId", false, true, false, "", "", null, true, false, false));
			// The fifth argument names the navigation property that this foreign-key column pairs
			// with, matching the ForeignKey attribute on StoreId and the Store descriptor
			// registered further down.
			StoreIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, Guid>("StoreId", false, false, false, "Store", "", null, true, false, false));
			// Registered with the nullable Guid? type, and its second boolean argument is true.
			// The same holds for SyncTime, the other nullable value type, and for several string
			// columns such as PhotoUrl, Phone and Properties.
			OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, Guid?>("OutletId", true, false, false, "Outlet", "", null, true, false, false));
			FirstNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("FirstName", false, false, false, "", "", null, true, false, false));
			LastNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("LastName", false, false, false, "", "", null, true, false, false));
			EmailPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Email", false, false, false, "", "", null, true, false, false));
			PhotoUrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("PhotoUrl", true, false, false, "", "", null, true, false, false));
			PhonePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Phone", true, false, false, "", "", null, true, false, false));
			IsAccountOwnerPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, bool>("IsAccountOwner", false, false, false, "", "", null, true, false, false));
			BioPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Bio", true, false, false, "", "", null, true, false, false));
			UrlPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Url", true, false, false, "", "", null, true, false, false));
			ReceiveAnnouncementsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, bool>("ReceiveAnnouncements", false, false, false, "", "", null, true, false, false));
			PermissionsPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Permissions", true, false, false, "", "", null, true, false, false));
			RolesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Roles", true, false, false, "", "", null, true, false, false));
			CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
			CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
			ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
			ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
			SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
			IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
			// The row version column is registered as a byte array. The MaxLength(8) attribute on
			// the Timestamp property gives its width.
			TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
			IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, bool>("IsActive", false, false, false, "", "", null, true, false, false));
			InviteStatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("InviteStatus", true, false, false, "", "", null, true, false, false));
			PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<User, string>("Properties", true, false, false, "", "", null, true, false, false));
			// Every list relation is registered with QueryDirection.Forward, while the three
			// single-entity relations, Outlet, Store and UserLogin, use QueryDirection.Backward.
			ActivityLogsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<ActivityLog>>("ActivityLogs", false, "", QueryDirection.Forward));
			OrdersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<Order>>("Orders", false, "", QueryDirection.Forward));
			Orders1PropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<Order>>("Orders1", false, "", QueryDirection.Forward));
			// Pairs with OutletId, whose registration names "Outlet" as its navigation property.
			OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<User, Outlet>("Outlet", false, "", QueryDirection.Backward));
			RefundsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<Refund>>("Refunds", false, "", QueryDirection.Forward));
			RegisterShiftTransactionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<RegisterShiftTransaction>>("RegisterShiftTransactions", false, "", QueryDirection.Forward));
			RegisterUsageHistoriesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<RegisterUsageHistory>>("RegisterUsageHistories", false, "", QueryDirection.Forward));
			// Pairs with StoreId through the name "Store" given in that column's registration.
			StorePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<User, Store>("Store", false, "", QueryDirection.Backward));
			TransactionsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<Transaction>>("Transactions", false, "", QueryDirection.Forward));
			// The related login record that UserName in User.cs reads the username from.
			UserLoginPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<User, UserLogin>("UserLogin", false, "", QueryDirection.Backward));
			NotificationSettingsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<NotificationSetting>>("NotificationSettings", false, "", QueryDirection.Forward));
			UserSavedFiltersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<UserSavedFilter>>("UserSavedFilters", false, "", QueryDirection.Forward));
			WorkShiftsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<WorkShift>>("WorkShifts", false, "", QueryDirection.Forward));
			UserNotificationsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<UserNotification>>("UserNotifications", false, "", QueryDirection.Forward));
			UserRequestTokensPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<UserRequestToken>>("UserRequestTokens", false, "", QueryDirection.Forward));
			TransferCommentsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<TransferComment>>("TransferComments", false, "", QueryDirection.Forward));
			OrderCommentsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<OrderComment>>("OrderComments", false, "", QueryDirection.Forward));
			StockOpnamesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<StockOpname>>("StockOpnames", false, "", QueryDirection.Forward));
			TransfersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<Transfer>>("Transfers", false, "", QueryDirection.Forward));
			PosActivityLogsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<PosActivityLog>>("PosActivityLogs", false, "", QueryDirection.Forward));
			OrderDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<OrderDetail>>("OrderDetails", false, "", QueryDirection.Forward));
			UserOutletGroupsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<UserOutletGroup>>("UserOutletGroups", false, "", QueryDirection.Forward));
			UserGroupDetailsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<UserGroupDetail>>("UserGroupDetails", false, "", QueryDirection.Forward));
			CommissionUsersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<User, RelatedList<CommissionUser>>("CommissionUsers", false, "", QueryDirection.Forward));
			// Has to come after all registrations, because _Initialize refers to the SyncTime and
			// IsDeleted columns by name.
			_Initialize();
		}

		/// <summary>
		/// Kept separate from the static constructor and marked internal, so other code in the
		/// assembly can repeat the relation and special-column setup without re-registering any
		/// descriptors.
		/// </summary>
		internal static void _Initialize()
		{
			// Relation setup is shared with the other entity types; it runs here before the
			// special columns of User are named.
			EntityRelations.Initialize();
			// Marks SyncTime as the column the data layer uses for synchronization, which is why
			// it is a nullable UTC date.
			EntityMetadata.RegisterSynchronizationProperty(typeof(User), "SyncTime");
			// Marks IsDeleted as the logical-delete flag, so removal can be recorded by this flag
			// rather than by deleting the row.
			EntityMetadata.RegisterLogicalDeleteProperty(typeof(User), "IsDeleted");
		}

		/// <summary>
		/// Runs for each new instance. It calls the base setup first, then gives every list
		/// relation a fresh RelatedList owned by this user. No objects are created here for the
		/// three single-entity relations.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			// Each list is built with this user as owner and with its own descriptor, which is how
			// the list knows which relation it represents.
			ActivityLogs = new RelatedList<ActivityLog>(this, ActivityLogsPropertyMetadata);
			Orders = new RelatedList<Order>(this, OrdersPropertyMetadata);
			Orders1 = new RelatedList<Order>(this, Orders1PropertyMetadata);
			Refunds = new RelatedList<Refund>(this, RefundsPropertyMetadata);
			RegisterShiftTransactions = new RelatedList<RegisterShiftTransaction>(this, RegisterShiftTransactionsPropertyMetadata);
			RegisterUsageHistories = new RelatedList<RegisterUsageHistory>(this, RegisterUsageHistoriesPropertyMetadata);
			Transactions = new RelatedList<Transaction>(this, TransactionsPropertyMetadata);
			NotificationSettings = new RelatedList<NotificationSetting>(this, NotificationSettingsPropertyMetadata);
			UserSavedFilters = new RelatedList<UserSavedFilter>(this, UserSavedFiltersPropertyMetadata);
			WorkShifts = new RelatedList<WorkShift>(this, WorkShiftsPropertyMetadata);
			UserNotifications = new RelatedList<UserNotification>(this, UserNotificationsPropertyMetadata);
			UserRequestTokens = new RelatedList<UserRequestToken>(this, UserRequestTokensPropertyMetadata);
			TransferComments = new RelatedList<TransferComment>(this, TransferCommentsPropertyMetadata);
			OrderComments = new RelatedList<OrderComment>(this, OrderCommentsPropertyMetadata);
			StockOpnames = new RelatedList<StockOpname>(this, StockOpnamesPropertyMetadata);
			Transfers = new RelatedList<Transfer>(this, TransfersPropertyMetadata);
			PosActivityLogs = new RelatedList<PosActivityLog>(this, PosActivityLogsPropertyMetadata);
			OrderDetails = new RelatedList<OrderDetail>(this, OrderDetailsPropertyMetadata);
			UserOutletGroups = new RelatedList<UserOutletGroup>(this, UserOutletGroupsPropertyMetadata);
			UserGroupDetails = new RelatedList<UserGroupDetail>(this, UserGroupDetailsPropertyMetadata);
			CommissionUsers = new RelatedList<CommissionUser>(this, CommissionUsersPropertyMetadata);
		}

		/// <summary>
		/// The PrimaryKey and Id helpers format this value with ToString.
		/// </summary>
		[PrimaryKey]
		public Guid UserId
		{
			// GetValue returns an object, so each getter casts to the type given at registration.
			// The cast must match that type, for example Guid here and Guid? for OutletId.
			get { return (Guid)GetValue(UserIdPropertyMetadata); }
			set { SetValue(UserIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Binds StoreId to the Store entity and to the Store navigation property under the
		/// constraint name FK_Users_Stores. It is a plain Guid, so a user always belongs to a
		/// store.
		/// </summary>
		[ForeignKey(typeof(Store), "StoreId", "Store", Name = "FK_Users_Stores")]
		public Guid StoreId
		{
			get { return (Guid)GetValue(StoreIdPropertyMetadata); }
			set { SetValue(StoreIdPropertyMetadata, value); }
		}

		/// <summary>
		/// Nullable Guid, so a user may have no outlet. The constraint FK_Users_Outlets ties it to
		/// the Outlet navigation property.
		/// </summary>
		[ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_Users_Outlets")]
		public Guid? OutletId
		{
			get { return (Guid?)GetValue(OutletIdPropertyMetadata); }
			set { SetValue(OutletIdPropertyMetadata, value); }
		}

		/// <summary>
		/// The length limits in these attributes are the widths the data layer is told for each
		/// column; FirstName and LastName allow up to 200 characters.
		/// </summary>
		[MaxLength(200)]
		public string FirstName
		{
			get { return (string)GetValue(FirstNamePropertyMetadata); }
			set { SetValue(FirstNamePropertyMetadata, value); }
		}

		[MaxLength(200)]
		public string LastName
		{
			get { return (string)GetValue(LastNamePropertyMetadata); }
			set { SetValue(LastNamePropertyMetadata, value); }
		}

		[MaxLength(255)]
		public string Email
		{
			get { return (string)GetValue(EmailPropertyMetadata); }
			set { SetValue(EmailPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public string PhotoUrl
		{
			get { return (string)GetValue(PhotoUrlPropertyMetadata); }
			set { SetValue(PhotoUrlPropertyMetadata, value); }
		}

		[MaxLength(50)]
		public string Phone
		{
			get { return (string)GetValue(PhonePropertyMetadata); }
			set { SetValue(PhonePropertyMetadata, value); }
		}

		/// <summary>
		/// FriendlyRole in User.Extensions.cs does not read this flag; it compares the store's
		/// OwnerId with UserId instead.
		/// </summary>
		public bool IsAccountOwner
		{
			get { return (bool)GetValue(IsAccountOwnerPropertyMetadata); }
			set { SetValue(IsAccountOwnerPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public string Bio
		{
			get { return (string)GetValue(BioPropertyMetadata); }
			set { SetValue(BioPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public string Url
		{
			get { return (string)GetValue(UrlPropertyMetadata); }
			set { SetValue(UrlPropertyMetadata, value); }
		}

		public bool ReceiveAnnouncements
		{
			get { return (bool)GetValue(ReceiveAnnouncementsPropertyMetadata); }
			set { SetValue(ReceiveAnnouncementsPropertyMetadata, value); }
		}

		/// <summary>
		/// Holds the permissions as one comma-separated string, which PermissionList in User.cs
		/// splits and joins. Unlike most strings here, it has no MaxLength attribute.
		/// </summary>
		public string Permissions
		{
			get { return (string)GetValue(PermissionsPropertyMetadata); }
			set { SetValue(PermissionsPropertyMetadata, value); }
		}

		[MaxLength(20)]
		public string Roles
		{
			get { return (string)GetValue(RolesPropertyMetadata); }
			set { SetValue(RolesPropertyMetadata, value); }
		}

		[MaxLength(255)]
		public string CreatedBy
		{
			get { return (string)GetValue(CreatedByPropertyMetadata); }
			set { SetValue(CreatedByPropertyMetadata, value); }
		}

		/// <summary>
		/// The DateTimeSerialization attribute marks this value as UTC when it is serialized;
		/// ModifiedDate and SyncTime carry the same marking.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime CreatedDate
		{
			get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
			set { SetValue(CreatedDatePropertyMetadata, value); }
		}

		[MaxLength(255)]
		public string ModifiedBy
		{
			get { return (string)GetValue(ModifiedByPropertyMetadata); }
			set { SetValue(ModifiedByPropertyMetadata, value); }
		}

		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime ModifiedDate
		{
			get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
			set { SetValue(ModifiedDatePropertyMetadata, value); }
		}

		/// <summary>
		/// The column that _Initialize registers for synchronization; null is allowed.
		/// </summary>
		[DateTimeSerialization(DateTimeKind.Utc)]
		public DateTime? SyncTime
		{
			get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
			set { SetValue(SyncTimePropertyMetadata, value); }
		}

		/// <summary>
		/// The column that _Initialize registers as the logical-delete flag.
		/// </summary>
		public bool IsDeleted
		{
			get { return (bool)GetValue(IsDeletedPropertyMetadata); }
			set { SetValue(IsDeletedPropertyMetadata, value); }
		}

		/// <summary>
		/// Eight-byte row version value, registered as a byte array.
		/// </summary>
		[MaxLength(8)]
		public byte[] Timestamp
		{
			get { return (byte[])GetValue(TimestampPropertyMetadata); }
			set { SetValue(TimestampPropertyMetadata, value); }
		}

		public bool IsActive
		{
			get { return (bool)GetValue(IsActivePropertyMetadata); }
			set { SetValue(IsActivePropertyMetadata, value); }
		}

		/// <summary>
		/// Free text of at most 20 characters; nothing in these files reads it.
		/// </summary>
		[MaxLength(20)]
		public string InviteStatus
		{
			get { return (string)GetValue(InviteStatusPropertyMetadata); }
			set { SetValue(InviteStatusPropertyMetadata, value); }
		}

		/// <summary>
		/// Raw JSON behind UserPropertiesModel in User.cs. A change reported for this name clears
		/// that cached model, so the next read parses the new text.
		/// </summary>
		public string Properties
		{
			get { return (string)GetValue(PropertiesPropertyMetadata); }
			set { SetValue(PropertiesPropertyMetadata, value); }
		}

		/// <summary>
		/// List relations are replaced only through SetValue; the default lists come from
		/// Initialize.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<ActivityLog> ActivityLogs
		{
			get { return (RelatedList<ActivityLog>)GetValue(ActivityLogsPropertyMetadata); }
			set { SetValue(ActivityLogsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<Order> Orders
		{
			get { return (RelatedList<Order>)GetValue(OrdersPropertyMetadata); }
			set { SetValue(OrdersPropertyMetadata, value); }
		}

		/// <summary>
		/// Same element type as Orders but under its own descriptor, so adding to one does not
		/// touch the other.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<Order> Orders1
		{
			get { return (RelatedList<Order>)GetValue(Orders1PropertyMetadata); }
			set { SetValue(Orders1PropertyMetadata, value); }
		}

		/// <summary>
		/// Single related outlet, matching the OutletId foreign key.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Outlet Outlet
		{
			get { return (Outlet)GetValue(OutletPropertyMetadata); }
			set { SetValue(OutletPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<Refund> Refunds
		{
			get { return (RelatedList<Refund>)GetValue(RefundsPropertyMetadata); }
			set { SetValue(RefundsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<RegisterShiftTransaction> RegisterShiftTransactions
		{
			get { return (RelatedList<RegisterShiftTransaction>)GetValue(RegisterShiftTransactionsPropertyMetadata); }
			set { SetValue(RegisterShiftTransactionsPropertyMetadata, value); }
		}

		/// <summary>
		/// IsClockIn and LastLogin in User.Extensions.cs both scan this list.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<RegisterUsageHistory> RegisterUsageHistories
		{
			get { return (RelatedList<RegisterUsageHistory>)GetValue(RegisterUsageHistoriesPropertyMetadata); }
			set { SetValue(RegisterUsageHistoriesPropertyMetadata, value); }
		}

		/// <summary>
		/// Single related store, matching the StoreId foreign key.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public Store Store
		{
			get { return (Store)GetValue(StorePropertyMetadata); }
			set { SetValue(StorePropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<Transaction> Transactions
		{
			get { return (RelatedList<Transaction>)GetValue(TransactionsPropertyMetadata); }
			set { SetValue(TransactionsPropertyMetadata, value); }
		}

		/// <summary>
		/// UserName returns an empty string when this is null.
		/// </summary>
		[NavigationProperty(NavigationPropertyType.Scalar)]
		public UserLogin UserLogin
		{
			get { return (UserLogin)GetValue(UserLoginPropertyMetadata); }
			set { SetValue(UserLoginPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<NotificationSetting> NotificationSettings
		{
			get { return (RelatedList<NotificationSetting>)GetValue(NotificationSettingsPropertyMetadata); }
			set { SetValue(NotificationSettingsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<UserSavedFilter> UserSavedFilters
		{
			get { return (RelatedList<UserSavedFilter>)GetValue(UserSavedFiltersPropertyMetadata); }
			set { SetValue(UserSavedFiltersPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<WorkShift> WorkShifts
		{
			get { return (RelatedList<WorkShift>)GetValue(WorkShiftsPropertyMetadata); }
			set { SetValue(WorkShiftsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<UserNotification> UserNotifications
		{
			get { return (RelatedList<UserNotification>)GetValue(UserNotificationsPropertyMetadata); }
			set { SetValue(UserNotificationsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<UserRequestToken> UserRequestTokens
		{
			get { return (RelatedList<UserRequestToken>)GetValue(UserRequestTokensPropertyMetadata); }
			set { SetValue(UserRequestTokensPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<TransferComment> TransferComments
		{
			get { return (RelatedList<TransferComment>)GetValue(TransferCommentsPropertyMetadata); }
			set { SetValue(TransferCommentsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<OrderComment> OrderComments
		{
			get { return (RelatedList<OrderComment>)GetValue(OrderCommentsPropertyMetadata); }
			set { SetValue(OrderCommentsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<StockOpname> StockOpnames
		{
			get { return (RelatedList<StockOpname>)GetValue(StockOpnamesPropertyMetadata); }
			set { SetValue(StockOpnamesPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<Transfer> Transfers
		{
			get { return (RelatedList<Transfer>)GetValue(TransfersPropertyMetadata); }
			set { SetValue(TransfersPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<PosActivityLog> PosActivityLogs
		{
			get { return (RelatedList<PosActivityLog>)GetValue(PosActivityLogsPropertyMetadata); }
			set { SetValue(PosActivityLogsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<OrderDetail> OrderDetails
		{
			get { return (RelatedList<OrderDetail>)GetValue(OrderDetailsPropertyMetadata); }
			set { SetValue(OrderDetailsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<UserOutletGroup> UserOutletGroups
		{
			get { return (RelatedList<UserOutletGroup>)GetValue(UserOutletGroupsPropertyMetadata); }
			set { SetValue(UserOutletGroupsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<UserGroupDetail> UserGroupDetails
		{
			get { return (RelatedList<UserGroupDetail>)GetValue(UserGroupDetailsPropertyMetadata); }
			set { SetValue(UserGroupDetailsPropertyMetadata, value); }
		}

		[NavigationProperty(NavigationPropertyType.List)]
		public RelatedList<CommissionUser> CommissionUsers
		{
			get { return (RelatedList<CommissionUser>)GetValue(CommissionUsersPropertyMetadata); }
			set { SetValue(CommissionUsersPropertyMetadata, value); }
		}

		/// <summary>
		/// Excluded from data-contract serialization, as are all the helper properties in
		/// User.Extensions.cs and User.cs; it always returns the constant "User".
		/// </summary>
		[IgnoreDataMember]
		public string EntityName
		{
			get { return "User"; }
		}

		/// <summary>
		/// The key as text, for example "3f2504e0-4f89-11d3-9a0c-0305e82c3301" in Guid's default
		/// "D" format. Id in User.cs returns the same string.
		/// </summary>
		[IgnoreDataMember]
		public string PrimaryKey
		{
			get { return UserId.ToString(); }
		}
	}
}
