using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{	
	/// <summary>
	/// Entity for a fulfilment service with its settings, audit fields, sync fields and a list of
	/// related products. FulfillmentServiceId is the only primary key; Id is a separate string
	/// field that is not a key.
	/// </summary>
	public class FulfillmentService : EntityBase
	{
	    // Entity Properties
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="FulfillmentServiceId" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty FulfillmentServiceIdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, System.Guid>("FulfillmentServiceId", isPrimaryKey: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="Id" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty IdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, string>("Id"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="ProviderId" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty ProviderIdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, string>("ProviderId", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="Name" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty NamePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, string>("Name"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="CallbackUrl" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty CallbackUrlPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, string>("CallbackUrl"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="InventoryManagement" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty InventoryManagementPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, bool>("InventoryManagement"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="RequireShippingMethod" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty RequireShippingMethodPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, bool>("RequireShippingMethod"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="TrackingSupport" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty TrackingSupportPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, bool>("TrackingSupport"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="CreatedBy" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty CreatedByPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, string>("CreatedBy"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="CreatedDate" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty CreatedDatePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, DateTime>("CreatedDate"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="ModifiedBy" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty ModifiedByPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, string>("ModifiedBy"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="ModifiedDate" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty ModifiedDatePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, DateTime>("ModifiedDate"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="SyncTime" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty SyncTimePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, DateTime?>("SyncTime", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="IsDeleted" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty IsDeletedPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, bool>("IsDeleted"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="Timestamp" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty TimestampPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentService, byte[]>("Timestamp"));
	
	    /// <summary>
	    /// Registers a <see cref="NavigationListEntityProperty" /> object for the <see cref="Products" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty ProductsPropertyMetadata =
	        EntityMetadata.Register(new NavigationListEntityProperty<FulfillmentService, RelatedList<Product>>("Products", isScalar: false, relationName: "", direction: QueryDirection.Forward));
	
	    /// <summary>
	    /// Initializes new instance of FulfillmentService class.
	    /// </summary>
	    public FulfillmentService()
	        : base()
	    {
	    }
	
	    /// <summary>
	    /// Initializes the new instance of the <see cref="FulfillmentService" /> object.
	    /// </summary>
	    protected override void Initialize()
	    {
	        // The base setup runs first so the entity is ready before the related list is attached
	        // to it.
	        base.Initialize();
	    
	        // Gives every new instance an empty product list bound to this entity and the Products
	        // property, so Products is not null after construction and items can be added straight
	        // away.
	        Products = new RelatedList<Product>(this, ProductsPropertyMetadata);
	    }
	
	    /// <summary>
	    /// Initializes the static members of the <see cref="FulfillmentService" /> class.
	    /// </summary>
	    static FulfillmentService()
	    {
	        // Runs once per type before first use, so relation setup happens before any instance
	        // is made.
	        _Initialize();
	    }
	
	    /// <summary>
	    /// Initializes EntityRelations on the related type for the given for static entity properties.
	    /// </summary>
	    internal static new void _Initialize()
	    {
	        // Hides the base _Initialize with "new"; only this class's static constructor calls
	        // it.
	        EntityRelations.Initialize();
	    }
	
	    /// <summary>
	    /// Gets or sets the FulfillmentServiceId.
	    /// </summary>
	    /// <value>The FulfillmentServiceId.</value>
	    [PrimaryKey]
	    public System.Guid FulfillmentServiceId
	    {
	        get { return (System.Guid)GetValue(FulfillmentServiceIdPropertyMetadata); }
	        set { SetValue(FulfillmentServiceIdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the Id.
	    /// </summary>
	    /// <value>The Id.</value>
	    [MaxLength(255)]
	    public string Id
	    {
	        // Registered without isNullable and not a key; it is different from
	        // FulfillmentServiceId, which identifies the row.
	        get { return (string)GetValue(IdPropertyMetadata); }
	        set { SetValue(IdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the ProviderId.
	    /// </summary>
	    /// <value>The ProviderId.</value>
	    [MaxLength(255)]
	    public string ProviderId
	    {
	        // The only nullable string in this entity besides the navigation; it is not part of
	        // the key.
	        get { return (string)GetValue(ProviderIdPropertyMetadata); }
	        set { SetValue(ProviderIdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the Name.
	    /// </summary>
	    /// <value>The Name.</value>
	    [MaxLength(255)]
	    public string Name
	    {
	        get { return (string)GetValue(NamePropertyMetadata); }
	        set { SetValue(NamePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the CallbackUrl.
	    /// </summary>
	    /// <value>The CallbackUrl.</value>
	    [MaxLength(255)]
	    public string CallbackUrl
	    {
	        // Held as text of up to 255 characters; nothing in the entity checks that it is a
	        // well-formed address.
	        get { return (string)GetValue(CallbackUrlPropertyMetadata); }
	        set { SetValue(CallbackUrlPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the InventoryManagement.
	    /// </summary>
	    /// <value>The InventoryManagement.</value>
	    public bool InventoryManagement
	    {
	        // Non-nullable bool; the cast throws if the stored value is null, so a value must be
	        // present.
	        get { return (bool)GetValue(InventoryManagementPropertyMetadata); }
	        set { SetValue(InventoryManagementPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the RequireShippingMethod.
	    /// </summary>
	    /// <value>The RequireShippingMethod.</value>
	    public bool RequireShippingMethod
	    {
	        get { return (bool)GetValue(RequireShippingMethodPropertyMetadata); }
	        set { SetValue(RequireShippingMethodPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the TrackingSupport.
	    /// </summary>
	    /// <value>The TrackingSupport.</value>
	    public bool TrackingSupport
	    {
	        get { return (bool)GetValue(TrackingSupportPropertyMetadata); }
	        set { SetValue(TrackingSupportPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the CreatedBy.
	    /// </summary>
	    /// <value>The CreatedBy.</value>
	    [MaxLength(255)]
	    public string CreatedBy
	    {
	        get { return (string)GetValue(CreatedByPropertyMetadata); }
	        set { SetValue(CreatedByPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the CreatedDate.
	    /// </summary>
	    /// <value>The CreatedDate.</value>
	    public DateTime CreatedDate
	    {
	        // Non-nullable DateTime; the unboxing cast needs a stored value.
	        get { return (DateTime)GetValue(CreatedDatePropertyMetadata); }
	        set { SetValue(CreatedDatePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the ModifiedBy.
	    /// </summary>
	    /// <value>The ModifiedBy.</value>
	    [MaxLength(255)]
	    public string ModifiedBy
	    {
	        get { return (string)GetValue(ModifiedByPropertyMetadata); }
	        set { SetValue(ModifiedByPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the ModifiedDate.
	    /// </summary>
	    /// <value>The ModifiedDate.</value>
	    public DateTime ModifiedDate
	    {
	        // Non-nullable like CreatedDate; the entity itself does not update it when other
	        // fields change.
	        get { return (DateTime)GetValue(ModifiedDatePropertyMetadata); }
	        set { SetValue(ModifiedDatePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the SyncTime.
	    /// </summary>
	    /// <value>The SyncTime.</value>
	    public DateTime? SyncTime
	    {
	        // Nullable, so null means the service has no sync time recorded.
	        get { return (DateTime?)GetValue(SyncTimePropertyMetadata); }
	        set { SetValue(SyncTimePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the IsDeleted.
	    /// </summary>
	    /// <value>The IsDeleted.</value>
	    public bool IsDeleted
	    {
	        // Marks the row as deleted with a flag, so a row with this set still exists and
	        // queries must filter on it.
	        get { return (bool)GetValue(IsDeletedPropertyMetadata); }
	        set { SetValue(IsDeletedPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the Timestamp.
	    /// </summary>
	    /// <value>The Timestamp.</value>
	    [MaxLength(8)]
	    public byte[] Timestamp
	    {
	        // Byte array of at most 8 bytes by MaxLength; the entity stores it as given and does
	        // not create or compare it.
	        get { return (byte[])GetValue(TimestampPropertyMetadata); }
	        set { SetValue(TimestampPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the <see cref="Products" />.
	    /// </summary>
	    /// <value>The <see cref="Products" />.</value>
	    [NavigationProperty(NavigationPropertyType.Forward)]
	    public RelatedList<Product> Products
	    {
	        // Forward navigation to the products of this service; Initialize sets it, so assigning
	        // null here removes that starting list.
	        get { return (RelatedList<Product>)GetValue(ProductsPropertyMetadata); }
	        set { SetValue(ProductsPropertyMetadata, value); }
	    }
	}
}
