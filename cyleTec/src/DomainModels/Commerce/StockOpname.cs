/*
 * Defines a data entity whose property values are stored and read through its base class instead
 * of backing fields. The static constructor registers one metadata descriptor per property with
 * EntityMetadata and keeps each returned handle in a static field. Every public property then
 * calls GetValue or SetValue with its own handle, so getters and setters only cast and forward.
 * Scalar keys link a record to a user, an outlet, an optional group and an optional record of the
 * same type. Initialize gives each new instance two related lists, which relies on the static
 * registration having finished first.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using System.Collections.Generic;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
    using Intersoft.Fensalix.Data.Metadata;
    using Intersoft.Fensalix.Services.Barcode;
    using Intersoft.Fensalix.Services.Payment;


    /// <summary>
    /// Represents the concrete implementation for the 'StockOpname' entity.
    /// </summary>
    public class StockOpname : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        /// <summary>
        /// Handles returned by EntityMetadata.Register in the static constructor, one per public
        /// property; the getter and setter of the matching property pass it to GetValue or
        /// SetValue. They are public and non-readonly, so anything that reassigns one changes how
        /// every instance reads and writes that property.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StockOpnameIdPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty UserIdPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletIdPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ParentIdPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NamePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty FilterPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OpnameDatePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SubmitDatePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StatusPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty NotesPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalSyncTimePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
        /// <summary>
        /// The last of the twenty scalar handles; eight of the twenty (ParentId, Filter,
        /// SubmitDate, Notes, Properties, SyncTime, ExternalSyncTime and this one) are registered
        /// with isNullable true, and each of those has a CLR type that can hold null.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StockOpnameGroupIdPropertyMetadata;
        /// <summary>
        /// The six handles from here down describe navigation properties rather than scalar
        /// columns; they are registered after the scalar keys whose fifth Register argument names
        /// them.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StockOpnameItemsPropertyMetadata;
        /// <summary>
        /// StockOpnames1 is a list of this same type and StockOpname1 a single reference to this
        /// same type, so a record can point at another record of its own kind.
        /// </summary>
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StockOpnames1PropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StockOpname1PropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty UserPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty StockOpnameGroupPropertyMetadata;


        /// <summary>
        /// Initializes a new instance of the <see cref="StockOpname"/> class.
        /// </summary>
        public StockOpname() : 
                base()
        {
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void Initialize()
        {
            // Base setup runs before the related lists are created and assigned through SetValue
            // below.
            base.Initialize();
            // Assigning through the property setter stores the list under
            // StockOpnameItemsPropertyMetadata. The static constructor always runs before any
            // instance is built, so this handle is already registered here. The list gets this
            // instance and the handle, which ties it to its owner and property.
            this.StockOpnameItems = new Intersoft.Fensalix.Data.EntityModel.RelatedList<StockOpnameItem>(this, StockOpnameItemsPropertyMetadata);
            // Same pattern for the self-typed list, so both list navigations hold a RelatedList
            // object from the start instead of null.
            this.StockOpnames1 = new Intersoft.Fensalix.Data.EntityModel.RelatedList<StockOpname>(this, StockOpnames1PropertyMetadata);
        }

        /// <summary>
        /// Runs once per application domain before the first instance or static member is used, so
        /// every handle is set before any getter, setter or Initialize reads it. Registration order
        /// matters only in that _Initialize is called last, after all twenty-six handles exist.
        /// </summary>
        static StockOpname()
        {
            // The primary key is the only property registered with isPrimaryKey true, matching the
            // PrimaryKeyAttribute on StockOpnameId. Its fifth and sixth arguments are empty
            // because it names no related property.
            StockOpnameIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.Guid>(
                    "StockOpnameId", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ true, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // The fifth argument "User" is the name of the navigation property registered near the
            // end of this constructor, pairing this key with it; the ForeignKeyAttribute on UserId
            // names the same property.
            UserIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.Guid>(
                    "UserId", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "User", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // Pairs with the Outlet navigation property the same way UserId pairs with User.
            OutletIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.Guid>(
                    "OutletId", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "Outlet", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // Registered as Nullable<Guid> with isNullable true, so a record may have no value
            // here. This is the only scalar that fills the sixth argument, giving "StockOpnameId",
            // the key name its ForeignKeyAttribute also points at, alongside the navigation name
            // "StockOpname1".
            ParentIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.Nullable<System.Guid>>(
                    "ParentId", 
                    /* isNullable = */ true, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "StockOpname1", 
                    "StockOpnameId", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // Name is registered as not nullable, although a C# string can still hold null; the
            // flag only records the rule in metadata. The property carries
            // MaxLengthAttribute(200).
            NamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, string>(
                    "Name", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // Filter, like Notes and Properties below, is a free-text string registered as
            // nullable.
            FilterPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, string>(
                    "Filter", 
                    /* isNullable = */ true, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // OpnameDate is a plain DateTime registered as not nullable, unlike SubmitDate next,
            // which is Nullable<DateTime>.
            OpnameDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.DateTime>(
                    "OpnameDate", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // Registered as nullable, so a record can exist with no submit date.
            SubmitDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.Nullable<System.DateTime>>(
                    "SubmitDate", 
                    /* isNullable = */ true, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // Not nullable; the property carries MaxLengthAttribute(20), so for example a
            // 21-character value is longer than the declared limit.
            StatusPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, string>(
                    "Status", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            NotesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, string>(
                    "Notes", 
                    /* isNullable = */ true, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            PropertiesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, string>(
                    "Properties", 
                    /* isNullable = */ true, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // The audit strings CreatedBy and ModifiedBy are both registered as not nullable and
            // both carry MaxLengthAttribute(255).
            CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, string>(
                    "CreatedBy", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // CreatedDate and ModifiedDate are non-nullable DateTime values, so their getters
            // unbox directly and need a stored value to read.
            CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.DateTime>(
                    "CreatedDate", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            ModifiedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, string>(
                    "ModifiedBy", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.DateTime>(
                    "ModifiedDate", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // SyncTime and ExternalSyncTime are the two nullable timestamps; a null value reads
            // back as null through the Nullable<DateTime> cast.
            SyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.Nullable<System.DateTime>>(
                    "SyncTime", 
                    /* isNullable = */ true, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            ExternalSyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.Nullable<System.DateTime>>(
                    "ExternalSyncTime", 
                    /* isNullable = */ true, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // IsDeleted is a non-nullable bool, so the stored value decides the flag rather than
            // whether the record is absent.
            IsDeletedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, bool>(
                    "IsDeleted", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // A byte array registered as not nullable; the property carries MaxLengthAttribute(8),
            // so an eight-byte array fits and a nine-byte array is longer than declared.
            TimestampPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, byte[]>(
                    "Timestamp", 
                    /* isNullable = */ false, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // Optional link to a group: Nullable<Guid>, paired through the fifth argument with the
            // StockOpnameGroup navigation property.
            StockOpnameGroupIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new DataEntityProperty<StockOpname, System.Nullable<System.Guid>>(
                    "StockOpnameGroupId", 
                    /* isNullable = */ true, 
                    /* isPrimaryKey = */ false, 
                    /* isForeignKey = */ false, 
                    "StockOpnameGroup", 
                    "", 
                    null, 
                    /* isWriteOnce = */ true, false, false));
            // Scalar navigations use NavigationScalarEntityProperty with
            // QueryDirection.Descending, while the two list navigations below use
            // NavigationListEntityProperty with Ascending.
            OutletPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new NavigationScalarEntityProperty<StockOpname, Outlet>(
                    "Outlet", 
                    /* isNullable = */ false, 
                    /* associationName = */ "", 
                    Intersoft.Fensalix.Data.QueryDirection.Descending));
            // The registered type is RelatedList<StockOpnameItem>, the same type Initialize
            // creates for this property, so the cast in the getter matches what is stored.
            StockOpnameItemsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new NavigationListEntityProperty<StockOpname, Intersoft.Fensalix.Data.EntityModel.RelatedList<StockOpnameItem>>(
                    "StockOpnameItems", 
                    /* isNullable = */ false, 
                    /* associationName = */ "", 
                    Intersoft.Fensalix.Data.QueryDirection.Ascending));
            // The self-typed list navigation; Initialize creates its RelatedList<StockOpname> with
            // this handle.
            StockOpnames1PropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new NavigationListEntityProperty<StockOpname, Intersoft.Fensalix.Data.EntityModel.RelatedList<StockOpname>>(
                    "StockOpnames1", 
                    /* isNullable = */ false, 
                    /* associationName = */ "", 
                    Intersoft.Fensalix.Data.QueryDirection.Ascending));
            // The single self-typed reference; OutletId, UserId, ParentId and StockOpnameGroupId
            // each name their navigation here by string, so renaming a navigation means changing
            // that string too.
            StockOpname1PropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new NavigationScalarEntityProperty<StockOpname, StockOpname>(
                    "StockOpname1", 
                    /* isNullable = */ false, 
                    /* associationName = */ "", 
                    Intersoft.Fensalix.Data.QueryDirection.Descending));
            // User navigation, named by the "User" string in the UserId registration.
            UserPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new NavigationScalarEntityProperty<StockOpname, User>(
                    "User", 
                    /* isNullable = */ false, 
                    /* associationName = */ "", 
                    Intersoft.Fensalix.Data.QueryDirection.Descending));
            // Last registration; every handle is assigned before the call below.
            StockOpnameGroupPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new NavigationScalarEntityProperty<StockOpname, StockOpnameGroup>(
                    "StockOpnameGroup", 
                    /* isNullable = */ false, 
                    /* associationName = */ "", 
                    Intersoft.Fensalix.Data.QueryDirection.Descending));
            // Called only after all registrations so that whatever EntityRelations.Initialize does
            // can find every handle of this class already registered.
            _Initialize();
        }

        /// <summary>
        /// Internal so other types in the same assembly can trigger the relation setup; here it
        /// runs from the static constructor.
        /// </summary>
        internal static void _Initialize()
        {
            // Delegates to EntityRelations with no arguments; this class passes it nothing of its
            // own.
            EntityRelations.Initialize();
        }

        /// <summary>
        /// Gets or sets the 'StockOpnameId' value.
        /// </summary>
        /// <value>The 'StockOpnameId' value.</value>
        [PrimaryKeyAttribute()]
        public System.Guid StockOpnameId
        {
            get
            {
                // GetValue returns object, and the cast unboxes it to Guid. If it returned null,
                // unboxing to a non-nullable Guid would throw NullReferenceException, so this
                // getter needs a stored value.
                return (System.Guid)(this.GetValue(StockOpnameIdPropertyMetadata));
            }
            set
            {
                // Writes go through SetValue keyed by the same handle the getter reads, so a value
                // set here is what the getter returns through the base store.
                this.SetValue(StockOpnameIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'UserId' value.
        /// </summary>
        /// <value>The 'UserId' value.</value>
        [ForeignKeyAttribute(typeof(User), "UserId", "User", Name = "FK_StockOpnames_Users")]
        public System.Guid UserId
        {
            get
            {
                // Same unboxing rule as StockOpnameId: a non-nullable Guid cast needs a boxed Guid
                // to be present.
                return (System.Guid)(this.GetValue(UserIdPropertyMetadata));
            }
            set
            {
                this.SetValue(UserIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'OutletId' value.
        /// </summary>
        /// <value>The 'OutletId' value.</value>
        [ForeignKeyAttribute(typeof(Outlet), "OutletId", "Outlet", Name = "FK_StockOpnames_Outlets")]
        public System.Guid OutletId
        {
            get
            {
                // Same unboxing rule as UserId: a non-nullable Guid cast needs a boxed Guid to be
                // present.
                return (System.Guid)(this.GetValue(OutletIdPropertyMetadata));
            }
            set
            {
                this.SetValue(OutletIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'ParentId' value.
        /// </summary>
        /// <value>The 'ParentId' value.</value>
        [ForeignKeyAttribute(typeof(StockOpname), "StockOpnameId", "StockOpname1", Name = "FK_StockOpnames_StockOpnames")]
        public System.Nullable<System.Guid> ParentId
        {
            get
            {
                // Casting a null object to Nullable<Guid> yields null rather than throwing, so an
                // unset parent reads back as null.
                return (System.Nullable<System.Guid>)(this.GetValue(ParentIdPropertyMetadata));
            }
            set
            {
                this.SetValue(ParentIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        /// <value>The 'Name' value.</value>
        [MaxLengthAttribute(200)]
        public string Name
        {
            get
            {
                // A reference cast: a null stored value comes back as null without error, despite
                // the isNullable false registration.
                return (string)(this.GetValue(NamePropertyMetadata));
            }
            set
            {
                this.SetValue(NamePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'Filter' value.
        /// </summary>
        /// <value>The 'Filter' value.</value>
        public string Filter
        {
            get
            {
                return (string)(this.GetValue(FilterPropertyMetadata));
            }
            set
            {
                this.SetValue(FilterPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'OpnameDate' value.
        /// </summary>
        /// <value>The 'OpnameDate' value.</value>
        public System.DateTime OpnameDate
        {
            get
            {
                // Unboxes to a non-nullable DateTime; for example, a stored null would throw here,
                // while SubmitDate's Nullable<DateTime> cast would return null for the same input.
                return (System.DateTime)(this.GetValue(OpnameDatePropertyMetadata));
            }
            set
            {
                this.SetValue(OpnameDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'SubmitDate' value.
        /// </summary>
        /// <value>The 'SubmitDate' value.</value>
        public System.Nullable<System.DateTime> SubmitDate
        {
            get
            {
                // Returns null when no submit date is stored, because the cast target is
                // Nullable<DateTime>.
                return (System.Nullable<System.DateTime>)(this.GetValue(SubmitDatePropertyMetadata));
            }
            set
            {
                this.SetValue(SubmitDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'Status' value.
        /// </summary>
        /// <value>The 'Status' value.</value>
        [MaxLengthAttribute(20)]
        public string Status
        {
            get
            {
                // The getter returns whatever string is stored; the 20-character limit is only
                // declared by the attribute above the property.
                return (string)(this.GetValue(StatusPropertyMetadata));
            }
            set
            {
                this.SetValue(StatusPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'Notes' value.
        /// </summary>
        /// <value>The 'Notes' value.</value>
        public string Notes
        {
            get
            {
                return (string)(this.GetValue(NotesPropertyMetadata));
            }
            set
            {
                this.SetValue(NotesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'Properties' value.
        /// </summary>
        /// <value>The 'Properties' value.</value>
        public string Properties
        {
            get
            {
                return (string)(this.GetValue(PropertiesPropertyMetadata));
            }
            set
            {
                this.SetValue(PropertiesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'CreatedBy' value.
        /// </summary>
        /// <value>The 'CreatedBy' value.</value>
        [MaxLengthAttribute(255)]
        public string CreatedBy
        {
            get
            {
                return (string)(this.GetValue(CreatedByPropertyMetadata));
            }
            set
            {
                this.SetValue(CreatedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'CreatedDate' value.
        /// </summary>
        /// <value>The 'CreatedDate' value.</value>
        public System.DateTime CreatedDate
        {
            get
            {
                return (System.DateTime)(this.GetValue(CreatedDatePropertyMetadata));
            }
            set
            {
                this.SetValue(CreatedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'ModifiedBy' value.
        /// </summary>
        /// <value>The 'ModifiedBy' value.</value>
        [MaxLengthAttribute(255)]
        public string ModifiedBy
        {
            get
            {
                return (string)(this.GetValue(ModifiedByPropertyMetadata));
            }
            set
            {
                this.SetValue(ModifiedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'ModifiedDate' value.
        /// </summary>
        /// <value>The 'ModifiedDate' value.</value>
        public System.DateTime ModifiedDate
        {
            get
            {
                return (System.DateTime)(this.GetValue(ModifiedDatePropertyMetadata));
            }
            set
            {
                this.SetValue(ModifiedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'SyncTime' value.
        /// </summary>
        /// <value>The 'SyncTime' value.</value>
        public System.Nullable<System.DateTime> SyncTime
        {
            get
            {
                return (System.Nullable<System.DateTime>)(this.GetValue(SyncTimePropertyMetadata));
            }
            set
            {
                this.SetValue(SyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'ExternalSyncTime' value.
        /// </summary>
        /// <value>The 'ExternalSyncTime' value.</value>
        public System.Nullable<System.DateTime> ExternalSyncTime
        {
            get
            {
                return (System.Nullable<System.DateTime>)(this.GetValue(ExternalSyncTimePropertyMetadata));
            }
            set
            {
                this.SetValue(ExternalSyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
        /// <value>The 'IsDeleted' value.</value>
        public bool IsDeleted
        {
            get
            {
                // Unboxes to bool, so the stored value must be a boxed bool; a stored null would
                // throw rather than read as false.
                return (bool)(this.GetValue(IsDeletedPropertyMetadata));
            }
            set
            {
                this.SetValue(IsDeletedPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'Timestamp' value.
        /// </summary>
        /// <value>The 'Timestamp' value.</value>
        [MaxLengthAttribute(8)]
        public byte[] Timestamp
        {
            get
            {
                // Returns the stored array reference itself through a cast; whether GetValue hands
                // back a copy depends on the base class.
                return (byte[])(this.GetValue(TimestampPropertyMetadata));
            }
            set
            {
                this.SetValue(TimestampPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'StockOpnameGroupId' value.
        /// </summary>
        /// <value>The 'StockOpnameGroupId' value.</value>
        [ForeignKeyAttribute(typeof(StockOpnameGroup), "StockOpnameGroupId", "StockOpnameGroup", Name = "FK_StockOpnames_StockOpnameGroups")]
        public System.Nullable<System.Guid> StockOpnameGroupId
        {
            get
            {
                // Nullable<Guid> cast, so a record outside any group reads back as null.
                return (System.Nullable<System.Guid>)(this.GetValue(StockOpnameGroupIdPropertyMetadata));
            }
            set
            {
                this.SetValue(StockOpnameGroupIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'Outlet' value.
        /// </summary>
        /// <value>The 'Outlet' value.</value>
        [NavigationPropertyAttribute(NavigationPropertyType.Single)]
        public DomainModels.Commerce.Outlet Outlet
        {
            get
            {
                // Reads the navigation under its own handle, separate from OutletId; setting one
                // of the two here does not write the other.
                return (DomainModels.Commerce.Outlet)(this.GetValue(OutletPropertyMetadata));
            }
            set
            {
                this.SetValue(OutletPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'StockOpnameItems' value.
        /// </summary>
        /// <value>The 'StockOpnameItems' value.</value>
        [NavigationPropertyAttribute(NavigationPropertyType.List)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<StockOpnameItem> StockOpnameItems
        {
            get
            {
                // Reads the list Initialize stored, so on a new instance this returns that
                // RelatedList object unless the setter has replaced it.
                return (Intersoft.Fensalix.Data.EntityModel.RelatedList<StockOpnameItem>)(this.GetValue(StockOpnameItemsPropertyMetadata));
            }
            set
            {
                // Replacing the list stores the new object under the same handle; the replacement
                // is whatever the caller passes, including a list not built with this instance as
                // owner.
                this.SetValue(StockOpnameItemsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'StockOpnames1' value.
        /// </summary>
        /// <value>The 'StockOpnames1' value.</value>
        [NavigationPropertyAttribute(NavigationPropertyType.List)]
        public Intersoft.Fensalix.Data.EntityModel.RelatedList<StockOpname> StockOpnames1
        {
            get
            {
                // Returns the self-typed list created in Initialize with this instance as owner.
                return (Intersoft.Fensalix.Data.EntityModel.RelatedList<StockOpname>)(this.GetValue(StockOpnames1PropertyMetadata));
            }
            set
            {
                this.SetValue(StockOpnames1PropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'StockOpname1' value.
        /// </summary>
        /// <value>The 'StockOpname1' value.</value>
        [NavigationPropertyAttribute(NavigationPropertyType.Single)]
        public DomainModels.Commerce.StockOpname StockOpname1
        {
            get
            {
                // Reads the single self-typed reference; ParentId is stored under a different
                // handle, so this getter and ParentId are read separately.
                return (DomainModels.Commerce.StockOpname)(this.GetValue(StockOpname1PropertyMetadata));
            }
            set
            {
                this.SetValue(StockOpname1PropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'User' value.
        /// </summary>
        /// <value>The 'User' value.</value>
        [NavigationPropertyAttribute(NavigationPropertyType.Single)]
        public DomainModels.Commerce.User User
        {
            get
            {
                // Reads the User navigation under its own handle, which is separate from the
                // UserId scalar.
                return (DomainModels.Commerce.User)(this.GetValue(UserPropertyMetadata));
            }
            set
            {
                this.SetValue(UserPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the 'StockOpnameGroup' value.
        /// </summary>
        /// <value>The 'StockOpnameGroup' value.</value>
        [NavigationPropertyAttribute(NavigationPropertyType.Single)]
        public DomainModels.Commerce.StockOpnameGroup StockOpnameGroup
        {
            get
            {
                // Reads the group navigation, stored apart from StockOpnameGroupId, which stays
                // null when no group is linked.
                return (DomainModels.Commerce.StockOpnameGroup)(this.GetValue(StockOpnameGroupPropertyMetadata));
            }
            set
            {
                this.SetValue(StockOpnameGroupPropertyMetadata, value);
            }
        }
    }
}
