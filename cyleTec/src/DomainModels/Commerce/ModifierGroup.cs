/*
 * Defines a modifier group as an EntityBase subclass whose values live behind registered
 * EntityProperty descriptors, read and written through GetValue and SetValue. The group links to
 * an optional Outlet, to Modifier rows and to ProductModifierGroup rows. Static initializers
 * register the column descriptors first, then one scalar navigation and two list navigations, in
 * declaration order. The static constructor's _Initialize then sets up relations and marks
 * SyncTime and IsDeleted. For each instance, the overridden Initialize runs the base setup and
 * then gives each list navigation a new RelatedList bound to this entity and its descriptor.
 */
using Intersoft.Fensalix;
using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System.ComponentModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Every property below stores nothing itself. Each reads or writes through the descriptor of
    /// the same name, so a descriptor and its property must be changed together.
    /// </summary>
    public class ModifierGroup : EntityBase
    {
        /// <summary>
        /// The second boolean flag is true only on this key descriptor, matching the [PrimaryKey]
        /// attribute on ModifierGroupId.
        /// </summary>
        public static EntityProperty ModifierGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.Guid>("ModifierGroupId", false, true, false, "", "", null));
        
        public static EntityProperty VisibleOnlinePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.Boolean>("VisibleOnline", false, false, false, "", "", null));
        
        public static EntityProperty VisiblePosPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.Boolean>("VisiblePos", false, false, false, "", "", null));
        
        /// <summary>
        /// Typed Nullable&lt;Guid&gt;, with the first flag set and the fifth argument naming the
        /// Outlet navigation. A group can therefore exist with no outlet key at all.
        /// </summary>
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, Nullable<System.Guid>>("OutletId", true, false, false, "Outlet", "", null));
        
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.String>("Name", false, false, false, "", "", null));
        
        public static EntityProperty ColorPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.String>("Color", true, false, false, "", "", null));
        
        public static EntityProperty MultiSelectionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.Boolean>("MultiSelection", false, false, false, "", "", null));
        
        /// <summary>
        /// MinSelection and MaxSelection are both nullable Int32 descriptors, with the first flag
        /// set the same way as on Color and the sync times.
        /// </summary>
        public static EntityProperty MinSelectionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, Nullable<System.Int32>>("MinSelection", true, false, false, "", "", null));
        
        public static EntityProperty MaxSelectionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, Nullable<System.Int32>>("MaxSelection", true, false, false, "", "", null));
        
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.String>("CreatedBy", false, false, false, "", "", null));
        
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.DateTime>("CreatedDate", false, false, false, "", "", null));
        
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.String>("ModifiedBy", false, false, false, "", "", null));
        
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.DateTime>("ModifiedDate", false, false, false, "", "", null));
        
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null));
        
        /// <summary>
        /// Registered the same way as SyncTime but never passed to RegisterSynchronizationProperty,
        /// so only SyncTime holds that role.
        /// </summary>
        public static EntityProperty ExternalSyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, Nullable<System.DateTime>>("ExternalSyncTime", true, false, false, "", "", null));
        
        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.Boolean>("IsActive", false, false, false, "", "", null));
        
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.Boolean>("IsDeleted", false, false, false, "", "", null));
        
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<ModifierGroup, System.Byte[]>("Timestamp", false, false, false, "", "", null));
        
        /// <summary>
        /// The only scalar navigation here, read in the Forward direction; OutletId is the column
        /// that carries its key.
        /// </summary>
        public static EntityProperty OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<ModifierGroup, Outlet>("Outlet", false, "", QueryDirection.Forward));
        
        /// <summary>
        /// A list navigation typed RelatedList&lt;Modifier&gt; and read in the Reverse direction,
        /// opposite to the Forward Outlet link. Initialize creates its list.
        /// </summary>
        public static EntityProperty ModifiersPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ModifierGroup, RelatedList<Modifier>>("Modifiers", false, "", QueryDirection.Reverse));
        
        /// <summary>
        /// Built like Modifiers, but over ProductModifierGroup rows.
        /// </summary>
        public static EntityProperty ProductModifierGroupsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<ModifierGroup, RelatedList<ProductModifierGroup>>("ProductModifierGroups", false, "", QueryDirection.Reverse));
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public ModifierGroup() : base()
        {
        }
        
        /// <summary>
        /// This is an override, so it runs wherever EntityBase invokes Initialize. base.Initialize
        /// comes first so base setup finishes before the lists are built. Each new list receives
        /// this entity and its matching descriptor, then is stored through the property setter,
        /// which means SetValue under that same descriptor.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Creates a new list for each instance, so no two groups share a Modifiers collection;
            // assigning the property later replaces this list.
            this.Modifiers = new RelatedList<Modifier>(this, ModifierGroup.ModifiersPropertyMetadata);
            this.ProductModifierGroups = new RelatedList<ProductModifierGroup>(this, ModifierGroup.ProductModifierGroupsPropertyMetadata);
        }
        
        /// <summary>
        /// C# runs this once, after every static descriptor above is initialized and before the
        /// first instance is created, so _Initialize never sees a missing descriptor.
        /// </summary>
        static ModifierGroup()
        {
            _Initialize();
        }
        
        /// <summary>
        /// Marked new, so it hides rather than overrides any inherited _Initialize. It is reached
        /// here through the static constructor. The column names are string literals and must match
        /// the SyncTime and IsDeleted properties.
        /// </summary>
        internal static new void _Initialize()
        {
            EntityRelations.Initialize();
            EntityMetadata.RegisterSynchronizationProperty(typeof(ModifierGroup), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(ModifierGroup), "IsDeleted");
        }
        
        [PrimaryKey()]
        public System.Guid ModifierGroupId
        {
            get
            {
                // The cast unboxes, so a stored null would throw NullReferenceException instead of
                // yielding Guid.Empty.
                return ((System.Guid)(this.GetValue(ModifierGroup.ModifierGroupIdPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.ModifierGroupIdPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// System.ComponentModel's DefaultValue records 1 as this flag's declared default. The
        /// attribute is metadata only and does not itself assign anything to a new instance.
        /// </summary>
        [DefaultValue(1)]
        public System.Boolean VisibleOnline
        {
            get
            {
                return ((System.Boolean)(this.GetValue(ModifierGroup.VisibleOnlinePropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.VisibleOnlinePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Declares the same default of 1 as VisibleOnline, with the same metadata-only effect.
        /// </summary>
        [DefaultValue(1)]
        public System.Boolean VisiblePos
        {
            get
            {
                return ((System.Boolean)(this.GetValue(ModifierGroup.VisiblePosPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.VisiblePosPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Links to Outlet under the constraint name FK_ModifierGroups_Outlets; a null value means
        /// the group has no outlet.
        /// </summary>
        [ForeignKey(typeof(cyleTec.DomainModels.Commerce.Outlet), "OutletId", "Outlet", Name="FK_ModifierGroups_Outlets")]
        public Nullable<System.Guid> OutletId
        {
            get
            {
                // Unboxing to Nullable<Guid> lets a stored null come back as a value without
                // HasValue rather than throwing.
                return ((Nullable<System.Guid>)(this.GetValue(ModifierGroup.OutletIdPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.OutletIdPropertyMetadata, value);
            }
        }
        
        [MaxLength(255)]
        public System.String Name
        {
            get
            {
                return ((System.String)(this.GetValue(ModifierGroup.NamePropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.NamePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Declares a limit of 50 characters; the value may also be null, as its descriptor's first
        /// flag shows.
        /// </summary>
        [MaxLength(50)]
        public System.String Color
        {
            get
            {
                return ((System.String)(this.GetValue(ModifierGroup.ColorPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.ColorPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// A plain stored flag; nothing in this class reads it to enforce the selection limits.
        /// </summary>
        public System.Boolean MultiSelection
        {
            get
            {
                return ((System.Boolean)(this.GetValue(ModifierGroup.MultiSelectionPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.MultiSelectionPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Any Int32, including zero or a negative number, or null, is stored as given. Nothing
        /// ties it to MaxSelection or MultiSelection, so for example MinSelection 3 with
        /// MaxSelection 1 is accepted here.
        /// </summary>
        public Nullable<System.Int32> MinSelection
        {
            get
            {
                return ((Nullable<System.Int32>)(this.GetValue(ModifierGroup.MinSelectionPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.MinSelectionPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Null leaves the upper limit unset; like MinSelection, the setter applies no range check.
        /// </summary>
        public Nullable<System.Int32> MaxSelection
        {
            get
            {
                return ((Nullable<System.Int32>)(this.GetValue(ModifierGroup.MaxSelectionPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.MaxSelectionPropertyMetadata, value);
            }
        }
        
        [MaxLength(255)]
        public System.String CreatedBy
        {
            get
            {
                return ((System.String)(this.GetValue(ModifierGroup.CreatedByPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.CreatedByPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Marked UTC for serialization; the setter does no conversion, so the kind of the stored
        /// value is whatever the caller passed.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get
            {
                return ((System.DateTime)(this.GetValue(ModifierGroup.CreatedDatePropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.CreatedDatePropertyMetadata, value);
            }
        }
        
        [MaxLength(255)]
        public System.String ModifiedBy
        {
            get
            {
                return ((System.String)(this.GetValue(ModifierGroup.ModifiedByPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.ModifiedByPropertyMetadata, value);
            }
        }
        
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get
            {
                return ((System.DateTime)(this.GetValue(ModifierGroup.ModifiedDatePropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.ModifiedDatePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// The column _Initialize registers as the synchronization property for this type.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public Nullable<System.DateTime> SyncTime
        {
            get
            {
                return ((Nullable<System.DateTime>)(this.GetValue(ModifierGroup.SyncTimePropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.SyncTimePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Tagged UTC like SyncTime but tracked as a separate value, with no framework role
        /// registered for it in this class.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public Nullable<System.DateTime> ExternalSyncTime
        {
            get
            {
                return ((Nullable<System.DateTime>)(this.GetValue(ModifierGroup.ExternalSyncTimePropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.ExternalSyncTimePropertyMetadata, value);
            }
        }
        
        public System.Boolean IsActive
        {
            get
            {
                return ((System.Boolean)(this.GetValue(ModifierGroup.IsActivePropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.IsActivePropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// The column _Initialize registers as the logical-delete property.
        /// </summary>
        public System.Boolean IsDeleted
        {
            get
            {
                return ((System.Boolean)(this.GetValue(ModifierGroup.IsDeletedPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.IsDeletedPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// A byte array with a declared limit of eight bytes.
        /// </summary>
        [MaxLength(8)]
        public System.Byte[] Timestamp
        {
            get
            {
                return ((System.Byte[])(this.GetValue(ModifierGroup.TimestampPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.TimestampPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Holds the related Outlet object for the link whose key is OutletId.
        /// </summary>
        [NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Scalar)]
        public Outlet Outlet
        {
            get
            {
                return ((Outlet)(this.GetValue(ModifierGroup.OutletPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.OutletPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Filled in Initialize with a list bound to this group and ModifiersPropertyMetadata.
        /// </summary>
        [NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.List)]
        public RelatedList<Modifier> Modifiers
        {
            get
            {
                return ((RelatedList<Modifier>)(this.GetValue(ModifierGroup.ModifiersPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.ModifiersPropertyMetadata, value);
            }
        }
        
        /// <summary>
        /// Filled in Initialize the same way as Modifiers, bound to
        /// ProductModifierGroupsPropertyMetadata.
        /// </summary>
        [NavigationProperty(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.List)]
        public RelatedList<ProductModifierGroup> ProductModifierGroups
        {
            get
            {
                return ((RelatedList<ProductModifierGroup>)(this.GetValue(ModifierGroup.ProductModifierGroupsPropertyMetadata)));
            }
            set
            {
                this.SetValue(ModifierGroup.ProductModifierGroupsPropertyMetadata, value);
            }
        }
    }
}
