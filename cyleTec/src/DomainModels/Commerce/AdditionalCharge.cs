/*
 * Defines two persisted entities, a charge tied to an outlet and a saved filter tied to a user,
 * plus a plain three-string response class. Each entity's static constructor registers one
 * metadata object per column or navigation with EntityMetadata, then calls _Initialize to set up
 * relations and register SyncTime as the synchronization property and IsDeleted as the
 * logical-delete property. Every property accessor reads and writes through GetValue and SetValue
 * keyed by those metadata fields. Each entity also keeps a JSON text column behind a lazily
 * parsed, cached model object whose setter writes the serialized JSON back.
 */
using System;
using System.Runtime.Serialization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.Query;
namespace cyleTec.DomainModels.Commerce
{
/// <summary>
/// Entity whose column values live in the base class's value store, reached through the static
/// metadata fields below.
/// </summary>
public class AdditionalCharge : EntityBase
{
/// <summary>
/// Cached result of parsing Properties; null means not parsed yet. It is filled on the first
/// PropertiesModel read and cleared only by ResetPartialProperties or by assigning PropertiesModel.
/// </summary>
private CommerceSystem.AdditionalChargePropertyModel _propertiesModel;
/// <summary>
/// These fields start null and are assigned once in the static constructor, which runs before any
/// instance or static member of the class is used, so accessors always find them set.
/// </summary>
public static EntityProperty AdditionalChargesIdPropertyMetadata;
public static EntityProperty OutletIdPropertyMetadata;
public static EntityProperty NamePropertyMetadata;
public static EntityProperty ValuePropertyMetadata;
public static EntityProperty PositionPropertyMetadata;
public static EntityProperty VisibleOnlinePropertyMetadata;
public static EntityProperty VisiblePosPropertyMetadata;
public static EntityProperty CreatedByPropertyMetadata;
public static EntityProperty CreatedDatePropertyMetadata;
public static EntityProperty ModifiedByPropertyMetadata;
public static EntityProperty ModifiedDatePropertyMetadata;
public static EntityProperty SyncTimePropertyMetadata;
public static EntityProperty IsActivePropertyMetadata;
public static EntityProperty IsDeletedPropertyMetadata;
public static EntityProperty TimestampPropertyMetadata;
public static EntityProperty PropertiesPropertyMetadata;
public static EntityProperty OutletPropertyMetadata;
public static EntityProperty OrderPropertiesPropertyMetadata;
/// <summary>
/// Runs per instance after the base initialization, giving each new charge its own OrderProperties
/// list bound to this entity and to the OrderProperties metadata.
/// </summary>
protected override void Initialize()
{
    base.Initialize();
OrderProperties = new RelatedList<OrderProperty>(this, OrderPropertiesPropertyMetadata);
}
/// <summary>
/// Registers every property with EntityMetadata and stores the returned metadata in its field;
/// _Initialize is called last so relation setup and the SyncTime and IsDeleted registrations run
/// after all properties exist.
/// </summary>
static AdditionalCharge()
{
    // The third argument is true only here and for UserSavedFilterId, the two properties marked
    // [PrimaryKey].
    AdditionalChargesIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.Guid>("AdditionalChargesId", false, true, false, "", "", null, true, false, false));
    // The "Outlet" argument names the navigation property registered below, matching the
    // ForeignKey attribute on OutletId.
    OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.Nullable<global::System.Guid>>("OutletId", true, false, false, "Outlet", "", null, true, false, false));
    NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.String>("Name", false, false, false, "", "", null, true, false, false));
    ValuePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.Double>("Value", false, false, false, "", "", null, true, false, false));
    PositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.String>("Position", false, false, false, "", "", null, true, false, false));
    VisibleOnlinePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.Nullable<global::System.Boolean>>("VisibleOnline", true, false, false, "", "", null, true, false, false));
    VisiblePosPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.Nullable<global::System.Boolean>>("VisiblePos", true, false, false, "", "", null, true, false, false));
    CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
    CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
    ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
    ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
    SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.Nullable<global::System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
    IsActivePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.Boolean>("IsActive", false, false, false, "", "", null, true, false, false));
    IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
    TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
    PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<AdditionalCharge, global::System.String>("Properties", true, false, false, "", "", null, true, false, false));
    // Scalar navigation to a single Outlet uses Backward, while the OrderProperties list below
    // uses Forward.
    OutletPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<AdditionalCharge, global::cyleTec.DomainModels.Commerce.Outlet>("Outlet", false, "", Intersoft.Fensalix.Data.QueryDirection.Backward));
    OrderPropertiesPropertyMetadata = EntityMetadata.Register(new NavigationListEntityProperty<AdditionalCharge, RelatedList<OrderProperty>>("OrderProperties", false, "", Intersoft.Fensalix.Data.QueryDirection.Forward));
    _Initialize();
}
/// <summary>
/// The new modifier hides a same-named static member of the base class, so this version is the one
/// the static constructor calls.
/// </summary>
internal static new void _Initialize()
{
    EntityRelations.Initialize();
    // The names passed here are plain strings and must match the names registered above, or the
    // wrong or no property is registered.
    EntityMetadata.RegisterSynchronizationProperty(typeof(AdditionalCharge), "SyncTime");
    EntityMetadata.RegisterLogicalDeleteProperty(typeof(AdditionalCharge), "IsDeleted");
}
[PrimaryKey]
public global::System.Guid AdditionalChargesId
{
    get { return (global::System.Guid)GetValue(AdditionalChargesIdPropertyMetadata); }
    set { SetValue(AdditionalChargesIdPropertyMetadata, value); }
}
/// <summary>
/// Nullable, so a charge can exist without an outlet; the attribute pairs this key with the Outlet
/// navigation property.
/// </summary>
[ForeignKey(typeof(Outlet), "OutletId", "Outlet", Name = "FK_OutletAdditionalCharges_Outlets")]
public global::System.Nullable<global::System.Guid> OutletId
{
    get { return (global::System.Nullable<global::System.Guid>)GetValue(OutletIdPropertyMetadata); }
    set { SetValue(OutletIdPropertyMetadata, value); }
}
/// <summary>
/// Length limits are declared by attribute only; the setter does not check them.
/// </summary>
[MaxLength(200)]
public global::System.String Name
{
    get { return (global::System.String)GetValue(NamePropertyMetadata); }
    set { SetValue(NamePropertyMetadata, value); }
}
public global::System.Double Value
{
    get { return (global::System.Double)GetValue(ValuePropertyMetadata); }
    set { SetValue(ValuePropertyMetadata, value); }
}
[MaxLength(50)]
public global::System.String Position
{
    get { return (global::System.String)GetValue(PositionPropertyMetadata); }
    set { SetValue(PositionPropertyMetadata, value); }
}
public global::System.Nullable<global::System.Boolean> VisibleOnline
{
    get { return (global::System.Nullable<global::System.Boolean>)GetValue(VisibleOnlinePropertyMetadata); }
    set { SetValue(VisibleOnlinePropertyMetadata, value); }
}
public global::System.Nullable<global::System.Boolean> VisiblePos
{
    get { return (global::System.Nullable<global::System.Boolean>)GetValue(VisiblePosPropertyMetadata); }
    set { SetValue(VisiblePosPropertyMetadata, value); }
}
[MaxLength(255)]
public global::System.String CreatedBy
{
    get { return (global::System.String)GetValue(CreatedByPropertyMetadata); }
    set { SetValue(CreatedByPropertyMetadata, value); }
}
/// <summary>
/// Marks the date for UTC handling during serialization; the setter does not convert the value
/// itself.
/// </summary>
[DateTimeSerialization(DateTimeKind.Utc)]
public global::System.DateTime CreatedDate
{
    get { return (global::System.DateTime)GetValue(CreatedDatePropertyMetadata); }
    set { SetValue(CreatedDatePropertyMetadata, value); }
}
[MaxLength(255)]
public global::System.String ModifiedBy
{
    get { return (global::System.String)GetValue(ModifiedByPropertyMetadata); }
    set { SetValue(ModifiedByPropertyMetadata, value); }
}
[DateTimeSerialization(DateTimeKind.Utc)]
public global::System.DateTime ModifiedDate
{
    get { return (global::System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
    set { SetValue(ModifiedDatePropertyMetadata, value); }
}
[DateTimeSerialization(DateTimeKind.Utc)]
public global::System.Nullable<global::System.DateTime> SyncTime
{
    get { return (global::System.Nullable<global::System.DateTime>)GetValue(SyncTimePropertyMetadata); }
    set { SetValue(SyncTimePropertyMetadata, value); }
}
public global::System.Boolean IsActive
{
    get { return (global::System.Boolean)GetValue(IsActivePropertyMetadata); }
    set { SetValue(IsActivePropertyMetadata, value); }
}
public global::System.Boolean IsDeleted
{
    get { return (global::System.Boolean)GetValue(IsDeletedPropertyMetadata); }
    set { SetValue(IsDeletedPropertyMetadata, value); }
}
/// <summary>
/// Byte array capped at eight bytes, stored like any other column through SetValue.
/// </summary>
[MaxLength(8)]
public global::System.Byte[] Timestamp
{
    get { return (global::System.Byte[])GetValue(TimestampPropertyMetadata); }
    set { SetValue(TimestampPropertyMetadata, value); }
}
/// <summary>
/// Raw JSON behind PropertiesModel. Writing it directly does not update a model that has already
/// been cached; call ResetPartialProperties so the next read parses the new text.
/// </summary>
public global::System.String Properties
{
    get { return (global::System.String)GetValue(PropertiesPropertyMetadata); }
    set { SetValue(PropertiesPropertyMetadata, value); }
}
/// <summary>
/// The new modifier hides an inherited member of the same name; values go through the Outlet
/// metadata registered in the static constructor.
/// </summary>
[NavigationProperty(NavigationPropertyType.Scalar)]
public new global::cyleTec.DomainModels.Commerce.Outlet Outlet
{
    get { return (global::cyleTec.DomainModels.Commerce.Outlet)GetValue(OutletPropertyMetadata); }
    set { SetValue(OutletPropertyMetadata, value); }
}
/// <summary>
/// Holds the list created in Initialize unless a caller replaces it through the setter.
/// </summary>
[NavigationProperty(NavigationPropertyType.List)]
public new RelatedList<OrderProperty> OrderProperties
{
    get { return (RelatedList<OrderProperty>)GetValue(OrderPropertiesPropertyMetadata); }
    set { SetValue(OrderPropertiesPropertyMetadata, value); }
}
#region Custom Properties

/// <summary>
/// Excluded from data-contract serialization, so only the Properties string carries this data.
/// </summary>
[global::System.Runtime.Serialization.IgnoreDataMemberAttribute]
public CommerceSystem.AdditionalChargePropertyModel PropertiesModel
{
    get
    {
        // Parses at most once per cache lifetime; later reads return the same instance, so edits
        // to it are visible to every caller.
        if (_propertiesModel == null)
        {
            var json = Properties;
            // Null or empty text skips parsing and falls through to the default model.
            if (!string.IsNullOrEmpty(json))
                try
                {
                    // Any exception from parsing is swallowed; for example, text that is not valid
                    // JSON leaves the cache null and yields a fresh default model.
                    _propertiesModel = SimpleJson.DeserializeObject<CommerceSystem.AdditionalChargePropertyModel>(json);
                }
                catch
                {
                }

            // Reached when the text was empty, failed to parse, or deserialized to null, so the
            // getter never returns null.
            if (_propertiesModel == null)
            {
                _propertiesModel = new CommerceSystem.AdditionalChargePropertyModel();
            }
        }

        return _propertiesModel;
    }
    set
    {
        // Compares references only. Editing the cached model and assigning the same instance back
        // leaves Properties unchanged.
        if (_propertiesModel != value)
        {
            _propertiesModel = value;
            // Assigning null clears Properties; the next read then finds both the cache and the
            // text empty and returns a new default model.
            Properties = _propertiesModel != null ? SimpleJson.SerializeObject(_propertiesModel) : null;
        }
    }
}

/// <summary>
/// Not persisted and not serialized: a plain flag with no change notification.
/// </summary>
[global::System.Runtime.Serialization.IgnoreDataMemberAttribute]
public bool IsDisabled { get; set; }
/// <summary>
/// Drops the cached model so the next PropertiesModel read parses the current Properties text
/// again.
/// </summary>
public void ResetPartialProperties()
{
    _propertiesModel = null;
}

#endregion
}
}
namespace cyleTec.DomainModels.Commerce
{
/// <summary>
/// Plain data holder of three strings with no parsing or validation; ExpiresIn stays text.
/// </summary>
public class GrabTokenResponse
{
        public string AccessToken { get; set; }
        public string TokenType { get; set; }
        public string ExpiresIn { get; set; }
}
}
namespace cyleTec.DomainModels.Commerce
{
/// <summary>
/// Saved filter entity built on the same metadata pattern, with one scalar navigation to User and
/// no list navigation.
/// </summary>
public class UserSavedFilter : EntityBase
{
/// <summary>
/// Cached result of parsing Filter; there is no reset method, so it changes only through the
/// FilterModel setter.
/// </summary>
private FilterModel _filterModel;
public static EntityProperty UserSavedFilterIdPropertyMetadata;
public static EntityProperty UserIdPropertyMetadata;
public static EntityProperty NamePropertyMetadata;
public static EntityProperty EntityTypePropertyMetadata;
public static EntityProperty FilterPropertyMetadata;
public static EntityProperty CreatedByPropertyMetadata;
public static EntityProperty CreatedDatePropertyMetadata;
public static EntityProperty ModifiedByPropertyMetadata;
public static EntityProperty ModifiedDatePropertyMetadata;
public static EntityProperty SyncTimePropertyMetadata;
public static EntityProperty IsDeletedPropertyMetadata;
public static EntityProperty TimestampPropertyMetadata;
public static EntityProperty IsDefaultPropertyMetadata;
public static EntityProperty UserPropertyMetadata;
/// <summary>
/// Same registration order as the charge entity: all properties first, then _Initialize.
/// </summary>
static UserSavedFilter()
{
    UserSavedFilterIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.Guid>("UserSavedFilterId", false, true, false, "", "", null, true, false, false));
    // The "User" argument names the User navigation registered below, matching the ForeignKey
    // attribute on UserId.
    UserIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.Nullable<global::System.Guid>>("UserId", true, false, false, "User", "", null, true, false, false));
    NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.String>("Name", false, false, false, "", "", null, true, false, false));
    EntityTypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.String>("EntityType", false, false, false, "", "", null, true, false, false));
    FilterPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.String>("Filter", false, false, false, "", "", null, true, false, false));
    CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
    CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
    ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
    ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
    SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.Nullable<global::System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
    IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
    TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
    IsDefaultPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<UserSavedFilter, global::System.Nullable<global::System.Boolean>>("IsDefault", true, false, false, "", "", null, true, false, false));
    // Scalar navigation to the owning User, using Backward like the charge's Outlet navigation.
    UserPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<UserSavedFilter, global::cyleTec.DomainModels.Commerce.User>("User", false, "", Intersoft.Fensalix.Data.QueryDirection.Backward));
    _Initialize();
}
/// <summary>
/// Sets up relations and registers this type's SyncTime and IsDeleted by name, mirroring the charge
/// entity.
/// </summary>
internal static new void _Initialize()
{
    EntityRelations.Initialize();
    EntityMetadata.RegisterSynchronizationProperty(typeof(UserSavedFilter), "SyncTime");
    EntityMetadata.RegisterLogicalDeleteProperty(typeof(UserSavedFilter), "IsDeleted");
}
[PrimaryKey]
public global::System.Guid UserSavedFilterId
{
    get { return (global::System.Guid)GetValue(UserSavedFilterIdPropertyMetadata); }
    set { SetValue(UserSavedFilterIdPropertyMetadata, value); }
}
/// <summary>
/// Nullable, so a filter may have no owning user.
/// </summary>
[ForeignKey(typeof(User), "UserId", "User", Name = "FK_UserSavedFilters_Users")]
public global::System.Nullable<global::System.Guid> UserId
{
    get { return (global::System.Nullable<global::System.Guid>)GetValue(UserIdPropertyMetadata); }
    set { SetValue(UserIdPropertyMetadata, value); }
}
[MaxLength(255)]
public global::System.String Name
{
    get { return (global::System.String)GetValue(NamePropertyMetadata); }
    set { SetValue(NamePropertyMetadata, value); }
}
[MaxLength(128)]
public global::System.String EntityType
{
    get { return (global::System.String)GetValue(EntityTypePropertyMetadata); }
    set { SetValue(EntityTypePropertyMetadata, value); }
}
/// <summary>
/// Raw JSON behind FilterModel; writing it directly after the model has been read does not refresh
/// the cached model.
/// </summary>
public global::System.String Filter
{
    get { return (global::System.String)GetValue(FilterPropertyMetadata); }
    set { SetValue(FilterPropertyMetadata, value); }
}
[MaxLength(255)]
public global::System.String CreatedBy
{
    get { return (global::System.String)GetValue(CreatedByPropertyMetadata); }
    set { SetValue(CreatedByPropertyMetadata, value); }
}
[DateTimeSerialization(DateTimeKind.Utc)]
public global::System.DateTime CreatedDate
{
    get { return (global::System.DateTime)GetValue(CreatedDatePropertyMetadata); }
    set { SetValue(CreatedDatePropertyMetadata, value); }
}
[MaxLength(255)]
public global::System.String ModifiedBy
{
    get { return (global::System.String)GetValue(ModifiedByPropertyMetadata); }
    set { SetValue(ModifiedByPropertyMetadata, value); }
}
[DateTimeSerialization(DateTimeKind.Utc)]
public global::System.DateTime ModifiedDate
{
    get { return (global::System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
    set { SetValue(ModifiedDatePropertyMetadata, value); }
}
[DateTimeSerialization(DateTimeKind.Utc)]
public global::System.Nullable<global::System.DateTime> SyncTime
{
    get { return (global::System.Nullable<global::System.DateTime>)GetValue(SyncTimePropertyMetadata); }
    set { SetValue(SyncTimePropertyMetadata, value); }
}
public global::System.Boolean IsDeleted
{
    get { return (global::System.Boolean)GetValue(IsDeletedPropertyMetadata); }
    set { SetValue(IsDeletedPropertyMetadata, value); }
}
[MaxLength(8)]
public global::System.Byte[] Timestamp
{
    get { return (global::System.Byte[])GetValue(TimestampPropertyMetadata); }
    set { SetValue(TimestampPropertyMetadata, value); }
}
/// <summary>
/// Nullable, so a row can leave default status unset instead of choosing true or false.
/// </summary>
public global::System.Nullable<global::System.Boolean> IsDefault
{
    get { return (global::System.Nullable<global::System.Boolean>)GetValue(IsDefaultPropertyMetadata); }
    set { SetValue(IsDefaultPropertyMetadata, value); }
}
[NavigationProperty(NavigationPropertyType.Scalar)]
public new global::cyleTec.DomainModels.Commerce.User User
{
    get { return (global::cyleTec.DomainModels.Commerce.User)GetValue(UserPropertyMetadata); }
    set { SetValue(UserPropertyMetadata, value); }
}
#region Custom Properties

/// <summary>
/// Lazily parsed view of Filter, never returned as null.
/// </summary>
[IgnoreDataMember]
public FilterModel FilterModel
{
    get
    {
        if (_filterModel == null)
        {
            // Unlike PropertiesModel there is no try/catch, so malformed Filter text throws out of
            // this getter; the cache stays null and the next read tries again.
            if (!string.IsNullOrEmpty(Filter))
            {
                _filterModel = SimpleJson.DeserializeObject<FilterModel>(Filter);
            }

            // Covers empty text and JSON that deserializes to null.
            if (_filterModel == null)
            {
                _filterModel = new FilterModel();
            }
        }

        return _filterModel;
    }
    set
    {
        // Reference comparison: assigning the same edited instance again does not rewrite Filter.
        if (_filterModel != value)
        {
            _filterModel = value;
            // Null clears Filter; a later read then returns a new empty FilterModel.
            Filter = _filterModel != null ? SimpleJson.SerializeObject(_filterModel) : null;
        }
    }
}

/// <summary>
/// Runtime-only flag: not serialized, not persisted, and raises no change notification.
/// </summary>
[IgnoreDataMember]
public bool IsGlobal { get; set; }
/// <summary>
/// Backing field for IsSelected, kept outside the entity's value store, so it is neither persisted
/// nor tracked.
/// </summary>
private bool _isSelected;

[IgnoreDataMember]
public bool IsSelected
{
    get { return _isSelected; }
    set
    {
        // Raises notifications only on a real change; setting true twice fires nothing the second
        // time.
        if (_isSelected != value)
        {
            _isSelected = value;
            OnPropertyChanged("IsSelected");
            // IsNotSelected has no setter and is derived from IsSelected, so its change is
            // announced here for listeners bound to it.
            OnPropertyChanged("IsNotSelected");
        }
    }
}

[IgnoreDataMember]
public bool IsNotSelected
{
    // Always the negation of IsSelected, for example false when IsSelected is true.
    get { return !IsSelected; }
}

#endregion
}
}
