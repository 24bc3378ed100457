/*
 * Entity for a group of outlets that stores its columns in the base entity's value store and
 * exposes links to outlets and users through two related lists. Static fields register one
 * metadata descriptor per column or navigation list. Each property getter and setter passes its
 * descriptor to GetValue or SetValue, so the descriptor, not a backing field, identifies the
 * value. C# runs these static initializers before the static constructor, which then calls
 * EntityRelations.Initialize. For each new instance, Initialize creates both related lists, and
 * the two count properties read them, skipping links flagged IsDeleted.
 */
using System;
using System.Linq;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix;

namespace cyleTec.DomainModels.Commerce
{
    public class OutletGroup : EntityBase
{
    public OutletGroup()
{
}
    
    
        
    /// <summary>
    /// Performs custom initialization for a new entity.
    /// </summary>
    protected override void Initialize()
    {
        // Base setup runs before the lists are attached. Each RelatedList is built with this
        // entity as owner and the descriptor registered below, which already exists because static
        // fields initialize before any instance is made.
        base.Initialize();
                        OutletOutletGroups = new RelatedList<OutletOutletGroup>(this,OutletOutletGroupsPropertyMetadata);
UserOutletGroups = new RelatedList<UserOutletGroup>(this,UserOutletGroupsPropertyMetadata);
}
    
        
    /// <summary>
    /// Counts links whose IsDeleted is false, and gives 0 when the list is null; with 3 links of
    /// which 1 is flagged deleted it returns 2. It is computed on each read and is not registered
    /// metadata.
    /// </summary>
    public Int32 OutletCount { get { return this.OutletOutletGroups == null? 0: this.OutletOutletGroups.Where(o => !o.IsDeleted).Count();}}
        
    /// <summary>
    /// Same rule for user links: null gives 0, and only links not flagged deleted are counted.
    /// </summary>
    public Int32 UserCount { get { return this.UserOutletGroups == null? 0: this.UserOutletGroups.Where(o => !o.IsDeleted).Count();}}
        
        
        
        
        
        #region Metadata lists

        /// <summary>
        /// Each registration builds a typed descriptor naming the property, registers it with
        /// EntityMetadata and keeps the result in a static field that the accessors below use as
        /// the key; the name string must match the property it serves.
        /// </summary>
        public static EntityProperty OutletGroupIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, Guid>("OutletGroupId", false, true, false, "", "", null, true, false, false));
public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, String>("Name", false, false, false, "", "", null, true, false, false));
public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, Boolean>("IsActive", false, false, false, "", "", null, true, false, false));
public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, String>("Properties", true, false, false, "", "", null, true, false, false));
public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, String>("CreatedBy", false, false, false, "", "", null, true, false, false));
public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
/// <summary>
/// Declared with a nullable DateTime type, so the stored value may be null and the getter casts to
/// DateTime?.
/// </summary>
public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OutletGroup, Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
/// <summary>
/// Navigation lists use a separate descriptor type, registered with QueryDirection.Ascending, and
/// these are the descriptors handed to the RelatedList constructors in Initialize.
/// </summary>
public static EntityProperty OutletOutletGroupsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<OutletGroup, RelatedList<OutletOutletGroup>> ("OutletOutletGroups", false, "", QueryDirection.Ascending));
public static EntityProperty UserOutletGroupsPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<OutletGroup, RelatedList<UserOutletGroup>> ("UserOutletGroups", false, "", QueryDirection.Ascending));

#endregion

#region Static constructor

    /// <summary>
    /// Performs one time initialization of static resources used by the <see cref="OutletGroup" /> type.
    /// </summary>
    static OutletGroup()
    {
        // Static field initializers have already run by this point, so every descriptor exists
        // before relations are initialized.
        _Initialize();
    }


// Force initialization of static resources.
// The method is called by the static constructor.
internal static void _Initialize()
{
   // Being internal, this can be called elsewhere in the assembly; on a first such call the static
   // constructor runs before this body, so EntityRelations.Initialize is reached twice.
   EntityRelations.Initialize();
}
#endregion
        #region Strongly-typed property accessors

        /// <summary>
        /// Gets or sets the OutletGroupId property value.
        /// </summary>
        [PrimaryKey]
        public Guid OutletGroupId
        {
            get
            {
                // Unboxes the stored value, so the value kept under this descriptor must be a
                // Guid; the setter writes through SetValue with the same descriptor rather than a
                // field.
                return (Guid)GetValue(OutletGroupIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletGroupIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Name property value.
        /// </summary>
        [MaxLength(255)]
        public String Name
        {
            get
            {
                return (String)GetValue(NamePropertyMetadata);
            }
            set
            {
                SetValue(NamePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsActive property value.
        /// </summary>
        
        public Boolean IsActive
        {
            get
            {
                return (Boolean)GetValue(IsActivePropertyMetadata);
            }
            set
            {
                SetValue(IsActivePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Properties property value.
        /// </summary>
        
        public String Properties
        {
            get
            {
                return (String)GetValue(PropertiesPropertyMetadata);
            }
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the CreatedBy property value.
        /// </summary>
        [MaxLength(255)]
        public String CreatedBy
        {
            get
            {
                return (String)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the CreatedDate property value.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime CreatedDate
        {
            get
            {
                // Marked for UTC serialization like ModifiedDate and SyncTime; the cast expects a
                // stored DateTime.
                return (DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the ModifiedBy property value.
        /// </summary>
        [MaxLength(255)]
        public String ModifiedBy
        {
            get
            {
                return (String)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the ModifiedDate property value.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime ModifiedDate
        {
            get
            {
                return (DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the SyncTime property value.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public DateTime? SyncTime
        {
            get
            {
                return (DateTime?)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the IsDeleted property value.
        /// </summary>
        
        public Boolean IsDeleted
        {
            get
            {
                // Flags the group itself; OutletCount and UserCount check the flag on each link,
                // not on this group.
                return (Boolean)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the Timestamp property value.
        /// </summary>
        [MaxLength(8)]
        public Byte[] Timestamp
        {
            get
            {
                // Cast to Byte[], with MaxLength(8) declared as its bound.
                return (Byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the OutletOutletGroups navigation list value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Normal)]
        public RelatedList<OutletOutletGroup> OutletOutletGroups
        {
            get
            {
                // Returns the list created in Initialize unless a caller replaces it through the
                // setter; OutletCount reads through this getter.
                return (RelatedList<OutletOutletGroup>)GetValue(OutletOutletGroupsPropertyMetadata);
            }
            set
            {
                SetValue(OutletOutletGroupsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets or sets the UserOutletGroups navigation list value.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Normal)]
        public RelatedList<UserOutletGroup> UserOutletGroups
        {
            get
            {
                // Same pattern for user links, read by UserCount.
                return (RelatedList<UserOutletGroup>)GetValue(UserOutletGroupsPropertyMetadata);
            }
            set
            {
                SetValue(UserOutletGroupsPropertyMetadata, value);
            }
        }

        #endregion
    }
}
