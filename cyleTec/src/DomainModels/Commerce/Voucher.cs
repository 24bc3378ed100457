/*
 * Declares two persisted entity types, Voucher and Webhook, neither of which keeps backing fields:
 * every property reads and writes its value through EntityBase's GetValue and SetValue, keyed by a
 * static EntityProperty. Each class registers one metadata object per property with
 * EntityMetadata.Register while its static fields are initialized. Its static constructor then
 * calls _Initialize, which forwards to EntityRelations.Initialize. C# runs field initializers
 * before the static constructor body, so registration always comes before that call. Voucher links
 * to a PaymentType through a required key and to a VoucherGroup through a nullable one. Webhook
 * holds a list of WebhookLog entries that its Initialize override creates and binds to the entity.
 */
namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Gets or sets the Voucher model.
    /// </summary>
    public class Voucher : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        /// <summary>
        /// Static field initializers run in the order they are written, so this registration runs
        /// first. It is the only one in Voucher whose third argument is true, and VoucherId is also
        /// the property marked PrimaryKeyAttribute. The seventh argument is null in every
        /// registration here: the non-nullable value types such as Guid, DateTime, Boolean and
        /// Decimal pass a literal null, while strings, Nullable types and the byte array pass
        /// default of their own type, which is also null.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty VoucherIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Guid>("VoucherId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// No, Status, CreatedBy and ModifiedBy use the same flag pattern. OrderReference and
        /// Properties differ from them only by a true second argument, which is also true on every
        /// Nullable-typed registration in this class (ExpiredDate, UsedDate, OrderId, SyncTime,
        /// VoucherGroupId).
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty NoPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.String>("No", false, false, false, "", "", default(global::System.String), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty GeneratedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.DateTime>("GeneratedDate", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Registered through the same DataEntityProperty form as GeneratedDate, but typed Nullable
        /// DateTime, with a true second argument and a default of Nullable DateTime.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ExpiredDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Nullable<global::System.DateTime>>("ExpiredDate", true, false, false, "", "", default(global::System.Nullable<global::System.DateTime>), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty UsedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Nullable<global::System.DateTime>>("UsedDate", true, false, false, "", "", default(global::System.Nullable<global::System.DateTime>), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty StatusPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.String>("Status", false, false, false, "", "", default(global::System.String), true, false, false));
        /// <summary>
        /// OrderId has an empty fifth argument, so unlike PaymentTypeId and VoucherGroupId it is
        /// not paired with any navigation property name.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Nullable<global::System.Guid>>("OrderId", true, false, false, "", "", default(global::System.Nullable<global::System.Guid>), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty OrderReferencePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.String>("OrderReference", true, false, false, "", "", default(global::System.String), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.String>("Properties", true, false, false, "", "", default(global::System.String), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.String>("CreatedBy", false, false, false, "", "", default(global::System.String), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.String>("ModifiedBy", false, false, false, "", "", default(global::System.String), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Nullable<global::System.DateTime>>("SyncTime", true, false, false, "", "", default(global::System.Nullable<global::System.DateTime>), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsActivePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// The byte array has no value-type default; default of Byte[] here is a null reference.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Byte[]>("Timestamp", false, false, false, "", "", default(global::System.Byte[]), true, false, false));
        /// <summary>
        /// PaymentTypeId and VoucherGroupId are the only data registrations with a non-empty fifth
        /// argument. Each names the navigation property registered below, PaymentType and
        /// VoucherGroup. If either navigation is renamed, this string, the navigation registration
        /// and the ForeignKeyAttribute must change together.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty PaymentTypeIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Guid>("PaymentTypeId", false, false, false, "PaymentType", "", null, true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty AmountPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Decimal>("Amount", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Same relation form as PaymentTypeId, but typed Nullable Guid with a true second
        /// argument, so a voucher's group key may be absent while its payment type key may not.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty VoucherGroupIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::System.Nullable<global::System.Guid>>("VoucherGroupId", true, false, false, "VoucherGroup", "", default(global::System.Nullable<global::System.Guid>), true, false, false));
        /// <summary>
        /// Navigation entries use a different property class and a shorter argument list than data
        /// entries. The related entity type is the second generic argument. Both Voucher
        /// navigations pass QueryDirection.Descending, whereas Webhook's log list passes Ascending.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty PaymentTypePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::cyleTec.DomainModels.Commerce.PaymentType>("PaymentType", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Descending));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty VoucherGroupPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<global::cyleTec.DomainModels.Commerce.Voucher, global::cyleTec.DomainModels.Commerce.VoucherGroup>("VoucherGroup", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Descending));

        /// <summary>
        /// C# runs a static constructor at most once per type, before the first instance is created
        /// or any static member is used, and only after every field initializer above. So all of
        /// Voucher's EntityProperty objects exist before relations are initialized.
        /// </summary>
        static Voucher()
        {
            // Static methods are not virtual, so this binds to the _Initialize declared in
            // Voucher, not to one on EntityBase.
            _Initialize();
        }

        /// <summary>
        /// Gets or sets the VoucherId property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public global::System.Guid VoucherId
        {
            // The getter casts GetValue's result straight to Guid. That unboxing cast needs a
            // boxed Guid: a null or differently typed stored value throws here. The Nullable
            // getters below behave differently, because a null reference cast to a Nullable type
            // becomes an empty value.
            get
            {
                return (global::System.Guid)this.GetValue(VoucherIdPropertyMetadata);
            }
            // The value goes to SetValue without any check in this class. Any validation, change
            // tracking or notification is whatever EntityBase does inside SetValue.
            set
            {
                this.SetValue(VoucherIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the No property value.
        /// </summary>
        public global::System.String No
        {
            // No has no MaxLengthAttribute, unlike Status and OrderReference, so this code
            // declares no length limit for it.
            get
            {
                return (global::System.String)this.GetValue(NoPropertyMetadata);
            }
            set
            {
                this.SetValue(NoPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the GeneratedDate property value.
        /// </summary>
        [global::Intersoft.Fensalix.DateTimeSerialization(global::System.DateTimeKind.Utc)]
        public global::System.DateTime GeneratedDate
        {
            // Every DateTime and Nullable DateTime in Voucher carries this UTC serialization
            // attribute. The getter and setter themselves do no Kind conversion; the value moves
            // to and from the store exactly as given.
            get
            {
                return (global::System.DateTime)this.GetValue(GeneratedDatePropertyMetadata);
            }
            set
            {
                this.SetValue(GeneratedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the ExpiredDate property value.
        /// </summary>
        [global::Intersoft.Fensalix.DateTimeSerialization(global::System.DateTimeKind.Utc)]
        public global::System.Nullable<global::System.DateTime> ExpiredDate
        {
            // Because the property is Nullable, an unset expiry can read as null. The cast from
            // object to Nullable DateTime turns a null reference into an empty value instead of
            // throwing.
            get
            {
                return (global::System.Nullable<global::System.DateTime>)this.GetValue(ExpiredDatePropertyMetadata);
            }
            set
            {
                this.SetValue(ExpiredDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the UsedDate property value.
        /// </summary>
        [global::Intersoft.Fensalix.DateTimeSerialization(global::System.DateTimeKind.Utc)]
        public global::System.Nullable<global::System.DateTime> UsedDate
        {
            // Same shape as ExpiredDate: nullable, UTC-attributed, and read with a cast that
            // tolerates a null stored value.
            get
            {
                return (global::System.Nullable<global::System.DateTime>)this.GetValue(UsedDatePropertyMetadata);
            }
            set
            {
                this.SetValue(UsedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Status property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public global::System.String Status
        {
            // The 50-character limit exists only as MaxLengthAttribute. This setter passes a
            // string of any length, or null, to SetValue, so any enforcement happens outside these
            // accessors.
            get
            {
                return (global::System.String)this.GetValue(StatusPropertyMetadata);
            }
            set
            {
                this.SetValue(StatusPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the OrderId property value.
        /// </summary>
        public global::System.Nullable<global::System.Guid> OrderId
        {
            // A plain nullable Guid with no ForeignKeyAttribute and no navigation property. Unlike
            // PaymentTypeId, it is not tied to an entity type anywhere in this class.
            get
            {
                return (global::System.Nullable<global::System.Guid>)this.GetValue(OrderIdPropertyMetadata);
            }
            set
            {
                this.SetValue(OrderIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the OrderReference property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public global::System.String OrderReference
        {
            // Declared with the same 50-character limit as Status, and the setter again does no
            // length check of its own.
            get
            {
                return (global::System.String)this.GetValue(OrderReferencePropertyMetadata);
            }
            set
            {
                this.SetValue(OrderReferencePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Properties property value.
        /// </summary>
        public global::System.String Properties
        {
            // Properties carries no MaxLengthAttribute. This is one of the two strings, with
            // OrderReference, registered with a true second argument.
            get
            {
                return (global::System.String)this.GetValue(PropertiesPropertyMetadata);
            }
            set
            {
                this.SetValue(PropertiesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the CreatedBy property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String CreatedBy
        {
            // CreatedBy and ModifiedBy both declare a 255-character limit, wider than the 50 on
            // Status and OrderReference.
            get
            {
                return (global::System.String)this.GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                this.SetValue(CreatedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the CreatedDate property value.
        /// </summary>
        [global::Intersoft.Fensalix.DateTimeSerialization(global::System.DateTimeKind.Utc)]
        public global::System.DateTime CreatedDate
        {
            // A non-nullable DateTime, so the stored value must be a boxed DateTime for the cast
            // to succeed.
            get
            {
                return (global::System.DateTime)this.GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                this.SetValue(CreatedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the ModifiedBy property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String ModifiedBy
        {
            // Same 255-character declaration as CreatedBy, passed through to SetValue unchecked
            // here.
            get
            {
                return (global::System.String)this.GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                this.SetValue(ModifiedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the ModifiedDate property value.
        /// </summary>
        [global::Intersoft.Fensalix.DateTimeSerialization(global::System.DateTimeKind.Utc)]
        public global::System.DateTime ModifiedDate
        {
            // Pairs with CreatedDate. Both are non-nullable DateTime with the UTC serialization
            // attribute.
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
        /// Gets or sets the SyncTime property value.
        /// </summary>
        [global::Intersoft.Fensalix.DateTimeSerialization(global::System.DateTimeKind.Utc)]
        public global::System.Nullable<global::System.DateTime> SyncTime
        {
            // Unlike CreatedDate and ModifiedDate, SyncTime is nullable, so it can stay null until
            // a value is assigned.
            get
            {
                return (global::System.Nullable<global::System.DateTime>)this.GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                this.SetValue(SyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsActive property value.
        /// </summary>
        public global::System.Boolean IsActive
        {
            // The Boolean unboxing cast, like the Guid, DateTime and Decimal getters, needs the
            // store to hold a boxed value of exactly that type.
            get
            {
                return (global::System.Boolean)this.GetValue(IsActivePropertyMetadata);
            }
            set
            {
                this.SetValue(IsActivePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsDeleted property value.
        /// </summary>
        public global::System.Boolean IsDeleted
        {
            // IsDeleted is stored like any other field. Nothing in this class filters or blocks
            // reads of a voucher whose flag is true.
            get
            {
                return (global::System.Boolean)this.GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                this.SetValue(IsDeletedPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Timestamp property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
        public global::System.Byte[] Timestamp
        {
            // The byte array declares a maximum length of 8. The getter returns whatever array
            // reference GetValue produces, cast to Byte[].
            get
            {
                return (global::System.Byte[])this.GetValue(TimestampPropertyMetadata);
            }
            set
            {
                this.SetValue(TimestampPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the PaymentTypeId property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.PaymentType), "PaymentTypeId", "PaymentType", Name = "FK_Vouchers_PaymentTypes")]
        public global::System.Guid PaymentTypeId
        {
            // ForeignKeyAttribute names PaymentType as the referenced type, PaymentTypeId as its
            // key, PaymentType as the navigation property and FK_Vouchers_PaymentTypes as the
            // constraint. Because the key is a non-nullable Guid, every voucher holds some payment
            // type key value.
            get
            {
                return (global::System.Guid)this.GetValue(PaymentTypeIdPropertyMetadata);
            }
            set
            {
                this.SetValue(PaymentTypeIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Amount property value.
        /// </summary>
        public global::System.Decimal Amount
        {
            // Amount is a Decimal registered like the other non-nullable value types. Its getter
            // requires a boxed Decimal, so a stored double or int would fail the cast.
            get
            {
                return (global::System.Decimal)this.GetValue(AmountPropertyMetadata);
            }
            set
            {
                this.SetValue(AmountPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the VoucherGroupId property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(global::cyleTec.DomainModels.Commerce.VoucherGroup), "VoucherGroupId", "VoucherGroup", Name = "FK_Vouchers_VoucherGroups")]
        public global::System.Nullable<global::System.Guid> VoucherGroupId
        {
            // The nullable counterpart to PaymentTypeId. A null here means the voucher has no
            // VoucherGroup key, and the cast returns an empty value rather than throwing.
            get
            {
                return (global::System.Nullable<global::System.Guid>)this.GetValue(VoucherGroupIdPropertyMetadata);
            }
            set
            {
                this.SetValue(VoucherGroupIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the PaymentType property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Full)]
        public global::cyleTec.DomainModels.Commerce.PaymentType PaymentType
        {
            // The related PaymentType object is read from the store under its own navigation
            // metadata. Neither this accessor nor PaymentTypeId's touches the other property, so
            // any syncing between object and key is left to the library.
            get
            {
                return (global::cyleTec.DomainModels.Commerce.PaymentType)this.GetValue(PaymentTypePropertyMetadata);
            }
            set
            {
                this.SetValue(PaymentTypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the VoucherGroup property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationProperty(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Full)]
        public global::cyleTec.DomainModels.Commerce.VoucherGroup VoucherGroup
        {
            // Same pattern as PaymentType, using NavigationPropertyType.Full. VoucherGroupId may
            // be null, so this property may hold no group.
            get
            {
                return (global::cyleTec.DomainModels.Commerce.VoucherGroup)this.GetValue(VoucherGroupPropertyMetadata);
            }
            set
            {
                this.SetValue(VoucherGroupPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Initialize the Voucher model.
        /// </summary>
        internal static new void _Initialize()
        {
            // Both Voucher and Webhook forward to this same EntityRelations.Initialize call from
            // their static constructors. It can therefore be reached once for each of the two
            // types that is initialized.
            global::cyleTec.DomainModels.Commerce.EntityRelations.Initialize();
        }
    }


    /// <summary>
    /// Gets or sets the Webhook model.
    /// </summary>
    public class Webhook : global::Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        /// <summary>
        /// WebhookId is the only Webhook registration with a true third argument, matching the
        /// PrimaryKeyAttribute on the WebhookId property.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty WebhookIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.Guid>("WebhookId", false, true, false, "", "", null, true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TypePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.String>("Type", false, false, false, "", "", default(global::System.String), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty DestinationPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.String>("Destination", false, false, false, "", "", default(global::System.String), true, false, false));
        /// <summary>
        /// EntityId is a non-nullable Guid with an empty fifth argument. It names no navigation
        /// property, so this class links it to no entity type.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty EntityIdPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.Guid>("EntityId", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Body has no MaxLengthAttribute, unlike Type and Destination.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty BodyPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.String>("Body", false, false, false, "", "", default(global::System.String), true, false, false));
        /// <summary>
        /// IsNotified is a non-nullable Boolean, registered like IsDeleted with a null seventh
        /// argument.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsNotifiedPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.Boolean>("IsNotified", false, false, false, "", "", null, true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.String>("CreatedBy", false, false, false, "", "", default(global::System.String), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.String>("ModifiedBy", false, false, false, "", "", default(global::System.String), true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::System.Byte[]>("Timestamp", false, false, false, "", "", default(global::System.Byte[]), true, false, false));
        /// <summary>
        /// This is the only collection navigation in this file: a NavigationListEntityProperty over
        /// a RelatedList of WebhookLog, ordered Ascending. Voucher's single-entity navigations use
        /// Descending.
        /// </summary>
        public static global::Intersoft.Fensalix.Data.EntityModel.EntityProperty WebhookLogsPropertyMetadata = global::Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new global::Intersoft.Fensalix.Data.EntityModel.NavigationListEntityProperty<global::cyleTec.DomainModels.Commerce.Webhook, global::Intersoft.Fensalix.Data.EntityModel.RelatedList<global::cyleTec.DomainModels.Commerce.WebhookLog>>("WebhookLogs", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Ascending));


        /// <summary>
        /// As in Voucher, the field initializers above finish before this body runs, so the
        /// WebhookLogs metadata used by Initialize already exists.
        /// </summary>
        static Webhook()
        {
            _Initialize();
        }

        /// <summary>
        /// Initialize properties when the entity is created.
        /// </summary>
        protected override void Initialize()
        {
            // The base setup runs before the list is assigned. Whatever base.Initialize stores,
            // the WebhookLogs value left afterwards is the list created on the next line.
            base.Initialize();
            // The new RelatedList receives this entity and the WebhookLogs metadata, binding the
            // collection to its owner. Without this step, the WebhookLogs getter would return
            // whatever the store holds for a property never set.
            this.WebhookLogs = new global::Intersoft.Fensalix.Data.EntityModel.RelatedList<global::cyleTec.DomainModels.Commerce.WebhookLog>(this, WebhookLogsPropertyMetadata);
        }

        /// <summary>
        /// Gets or sets the WebhookId property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public global::System.Guid WebhookId
        {
            // The unboxing cast needs a boxed Guid, the same rule as Voucher's key getter.
            get
            {
                return (global::System.Guid)this.GetValue(WebhookIdPropertyMetadata);
            }
            set
            {
                this.SetValue(WebhookIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Type property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public global::System.String Type
        {
            // Type is declared with a 50-character limit, which this setter does not check itself.
            get
            {
                return (global::System.String)this.GetValue(TypePropertyMetadata);
            }
            set
            {
                this.SetValue(TypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Destination property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(500)]
        public global::System.String Destination
        {
            // Destination declares a 500-character limit, the widest in this file. The setter
            // passes longer strings through unchanged.
            get
            {
                return (global::System.String)this.GetValue(DestinationPropertyMetadata);
            }
            set
            {
                this.SetValue(DestinationPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the EntityId property value.
        /// </summary>
        public global::System.Guid EntityId
        {
            // Non-nullable, so reading it needs a boxed Guid in the store.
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
        /// Gets or sets the Body property value.
        /// </summary>
        public global::System.String Body
        {
            // Body is an unbounded string, passed as-is to SetValue, including null.
            get
            {
                return (global::System.String)this.GetValue(BodyPropertyMetadata);
            }
            set
            {
                this.SetValue(BodyPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsNotified property value.
        /// </summary>
        public global::System.Boolean IsNotified
        {
            // IsNotified is a plain Boolean flag. Nothing in this class changes it when logs are
            // added.
            get
            {
                return (global::System.Boolean)this.GetValue(IsNotifiedPropertyMetadata);
            }
            set
            {
                this.SetValue(IsNotifiedPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the CreatedBy property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String CreatedBy
        {
            // CreatedBy declares the same 255-character limit used by Voucher's audit fields.
            get
            {
                return (global::System.String)this.GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                this.SetValue(CreatedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the CreatedDate property value.
        /// </summary>
        public global::System.DateTime CreatedDate
        {
            // Unlike Voucher's dates, Webhook's CreatedDate and ModifiedDate carry no
            // DateTimeSerialization attribute, so no UTC kind is declared for them.
            get
            {
                return (global::System.DateTime)this.GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                this.SetValue(CreatedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the ModifiedBy property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public global::System.String ModifiedBy
        {
            // The 255-character declaration matches CreatedBy, with no check in the setter.
            get
            {
                return (global::System.String)this.GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                this.SetValue(ModifiedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the ModifiedDate property value.
        /// </summary>
        public global::System.DateTime ModifiedDate
        {
            // Like CreatedDate, this is a non-nullable DateTime without the UTC serialization
            // attribute that Voucher's ModifiedDate has.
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
        /// Gets or sets the IsDeleted property value.
        /// </summary>
        public global::System.Boolean IsDeleted
        {
            // A Boolean cast with the same boxed-type requirement as IsNotified.
            get
            {
                return (global::System.Boolean)this.GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                this.SetValue(IsDeletedPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Timestamp property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
        public global::System.Byte[] Timestamp
        {
            // The byte array declares a maximum length of 8, matching Voucher's Timestamp.
            get
            {
                return (global::System.Byte[])this.GetValue(TimestampPropertyMetadata);
            }
            set
            {
                this.SetValue(TimestampPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the WebhookLogs property value.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Inverted)]
        public global::Intersoft.Fensalix.Data.EntityModel.RelatedList<global::cyleTec.DomainModels.Commerce.WebhookLog> WebhookLogs
        {
            // This navigation uses NavigationPropertyType.Inverted, whereas Voucher's navigations
            // use Full. The setter replaces the whole list object under this metadata, so a
            // replacement list should be built with this entity and WebhookLogsPropertyMetadata,
            // as Initialize does.
            get
            {
                return (global::Intersoft.Fensalix.Data.EntityModel.RelatedList<global::cyleTec.DomainModels.Commerce.WebhookLog>)this.GetValue(WebhookLogsPropertyMetadata);
            }
            set
            {
                this.SetValue(WebhookLogsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Initialize the Webhook model.
        /// </summary>
        internal static new void _Initialize()
        {
            // This is the same EntityRelations.Initialize call that Voucher's _Initialize makes.
            // Static methods are not virtual, so the static constructor above binds to this
            // Webhook declaration.
            global::cyleTec.DomainModels.Commerce.EntityRelations.Initialize();
        }
    }
}
