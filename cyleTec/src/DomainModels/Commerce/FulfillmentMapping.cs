using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{	
	/// <summary>
	/// Links a Fulfillment to an identifier in another system. AccountId, AppId, EntityId and
	/// MappingId together form the primary key, so one fulfilment may hold several mappings that
	/// differ by account, app or mapping id.
	/// </summary>
	public class FulfillmentMapping : EntityBase
	{
	    // Entity Properties
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="AccountId" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty AccountIdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentMapping, string>("AccountId", isPrimaryKey: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="AppId" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty AppIdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentMapping, string>("AppId", isPrimaryKey: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="EntityId" /> of this object.
	    /// </summary>
	    /// <remarks>This property is a related identifier of type <see cref="System.Guid" />, for the related <see cref="Fulfillment" />.</remarks>
	    public static readonly EntityProperty EntityIdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentMapping, System.Guid>("EntityId", isPrimaryKey: true, relatedEntity: "Fulfillment", relatedProperty: "FulfillmentId"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="MappingType" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty MappingTypePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentMapping, string>("MappingType", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="MappingId" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty MappingIdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentMapping, string>("MappingId", isPrimaryKey: true));
	
	    /// <summary>
	    /// Registers a <see cref="NavigationScalarEntityProperty" /> object for the <see cref="Fulfillment" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty FulfillmentPropertyMetadata =
	        EntityMetadata.Register(new NavigationScalarEntityProperty<FulfillmentMapping, Fulfillment>("Fulfillment", isScalar: false, relationName: "", direction: QueryDirection.Backward));
	
	    /// <summary>
	    /// Initializes the static members of the <see cref="FulfillmentMapping" /> class.
	    /// </summary>
	    static FulfillmentMapping()
	    {
	        // Runs once per type before first use, so the relation to Fulfillment is set up before
	        // any instance is used.
	        _Initialize();
	    }
	
	    /// <summary>
	    /// Initializes EntityRelations on the related type for the given for static entity properties.
	    /// </summary>
	    internal static new void _Initialize()
	    {
	        // Hides the base _Initialize with "new" rather than overriding it; it runs from this
	        // class's static constructor.
	        EntityRelations.Initialize();
	    }
	
	    /// <summary>
	    /// Gets or sets the AccountId.
	    /// </summary>
	    /// <value>The AccountId.</value>
	    [PrimaryKey]
	    [MaxLength(255)]
	    public string AccountId
	    {
	        // Key column, up to 255 characters.
	        get { return (string)GetValue(AccountIdPropertyMetadata); }
	        set { SetValue(AccountIdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the AppId.
	    /// </summary>
	    /// <value>The AppId.</value>
	    [PrimaryKey]
	    [MaxLength(100)]
	    public string AppId
	    {
	        // Key column, up to 100 characters, shorter than the other string keys here.
	        get { return (string)GetValue(AppIdPropertyMetadata); }
	        set { SetValue(AppIdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the EntityId.
	    /// </summary>
	    /// <value>The EntityId.</value>
	    /// <remarks>This property is a related identifier of type <see cref="System.Guid" />, for the related <see cref="Fulfillment" />.</remarks>
	    [PrimaryKey]
	    [ForeignKey(typeof(Fulfillment), "FulfillmentId", "Fulfillment", Name = "FulfillmentMappingFulfillment")]
	    public System.Guid EntityId
	    {
	        // Both a key column and the foreign key to Fulfillment.FulfillmentId under the
	        // relation name FulfillmentMappingFulfillment; it must match an existing fulfilment id
	        // for the navigation to resolve.
	        get { return (System.Guid)GetValue(EntityIdPropertyMetadata); }
	        set { SetValue(EntityIdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the MappingType.
	    /// </summary>
	    /// <value>The MappingType.</value>
	    [MaxLength(255)]
	    public string MappingType
	    {
	        // The only field in this entity registered as nullable, and it is not part of the key.
	        get { return (string)GetValue(MappingTypePropertyMetadata); }
	        set { SetValue(MappingTypePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the MappingId.
	    /// </summary>
	    /// <value>The MappingId.</value>
	    [PrimaryKey]
	    [MaxLength(255)]
	    public string MappingId
	    {
	        // Key column, up to 255 characters; it holds the identifier used on the other side of
	        // the mapping.
	        get { return (string)GetValue(MappingIdPropertyMetadata); }
	        set { SetValue(MappingIdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the <see cref="Fulfillment" />.
	    /// </summary>
	    /// <value>The <see cref="Fulfillment" />.</value>
	    [NavigationProperty(NavigationPropertyType.Backward)]
	    public Fulfillment Fulfillment
	    {
	        // Backward navigation to the owning Fulfillment through EntityId; its value depends on
	        // what the framework has loaded.
	        get { return (Fulfillment)GetValue(FulfillmentPropertyMetadata); }
	        set { SetValue(FulfillmentPropertyMetadata, value); }
	    }
	}
}
