using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using System;

namespace cyleTec.DomainModels.Commerce
{	
	/// <summary>
	/// Entity for one work order of a fulfilment detail. FulfillmentDetailId, FirstName, LastName
	/// and Email are all registered with isPrimaryKey and marked [PrimaryKey], so the identity of a
	/// row is the combination of all four; changing any of these fields makes it a different key,
	/// not an edit of the same row.
	/// </summary>
	public class FulfillmentDetailWorkOrderData : EntityBase
	{
	    // Entity Properties
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="FulfillmentDetailId" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty FulfillmentDetailIdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, Guid>("FulfillmentDetailId", isPrimaryKey: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="UserId" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty UserIdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, Guid?>("UserId", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="FirstName" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty FirstNamePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, string>("FirstName", isPrimaryKey: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="LastName" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty LastNamePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, string>("LastName", isPrimaryKey: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="Email" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty EmailPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, string>("Email", isPrimaryKey: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="StartTime" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty StartTimePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, string>("StartTime", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="EndTime" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty EndTimePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, string>("EndTime", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="QueueNumber" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty QueueNumberPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, double?>("QueueNumber", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="ExtendCount" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty ExtendCountPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, double?>("ExtendCount", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="WorkingTime" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty WorkingTimePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, int?>("WorkingTime", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="BoothDuration" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty BoothDurationPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, double?>("BoothDuration", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="BoothExtendDuration" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty BoothExtendDurationPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, double?>("BoothExtendDuration", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="Channel" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty ChannelPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, string>("Channel"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="Outlet" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty OutletPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, string>("Outlet", isNullable: true));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="OutletId" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty OutletIdPropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, Guid>("OutletId"));
	
	    /// <summary>
	    /// Registers a <see cref="DataEntityProperty" /> object for the <see cref="ClosedDate" /> of this object.
	    /// </summary>
	    public static readonly EntityProperty ClosedDatePropertyMetadata =
	        EntityMetadata.Register(new DataEntityProperty<FulfillmentDetailWorkOrderData, DateTime>("ClosedDate"));
	
	    /// <summary>
	    /// Initializes the static members of the <see cref="FulfillmentDetailWorkOrderData" /> class.
	    /// </summary>
	    static FulfillmentDetailWorkOrderData()
	    {
	        // Runs once, before the first use of the type, so the relation setup happens before
	        // any instance reads or writes a registered property.
	        _Initialize();
	    }
	
	    /// <summary>
	    /// Initializes EntityRelations on the related type for the given for static entity properties.
	    /// </summary>
	    internal static new void _Initialize()
	    {
	        // Hides the base _Initialize with "new"; calls through the base type do not reach this
	        // one, so it is only run from this class's static constructor.
	        EntityRelations.Initialize();
	    }
	
	    /// <summary>
	    /// Gets or sets the FulfillmentDetailId.
	    /// </summary>
	    /// <value>The FulfillmentDetailId.</value>
	    [PrimaryKey]
	    public Guid FulfillmentDetailId
	    {
	        // The cast unboxes the stored value; Guid is not nullable here, so the stored value
	        // must be a Guid and not null or the cast throws.
	        get { return (Guid)GetValue(FulfillmentDetailIdPropertyMetadata); }
	        set { SetValue(FulfillmentDetailIdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the UserId.
	    /// </summary>
	    /// <value>The UserId.</value>
	    public Guid? UserId
	    {
	        // Registered with isNullable, so null is a valid value and means no user is linked.
	        get { return (Guid?)GetValue(UserIdPropertyMetadata); }
	        set { SetValue(UserIdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the FirstName.
	    /// </summary>
	    /// <value>The FirstName.</value>
	    [PrimaryKey]
	    [MaxLength(200)]
	    public string FirstName
	    {
	        // Part of the composite key and limited to 200 characters by MaxLength; as a key
	        // column it should be set before the entity is stored.
	        get { return (string)GetValue(FirstNamePropertyMetadata); }
	        set { SetValue(FirstNamePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the LastName.
	    /// </summary>
	    /// <value>The LastName.</value>
	    [PrimaryKey]
	    [MaxLength(200)]
	    public string LastName
	    {
	        get { return (string)GetValue(LastNamePropertyMetadata); }
	        set { SetValue(LastNamePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the Email.
	    /// </summary>
	    /// <value>The Email.</value>
	    [PrimaryKey]
	    [MaxLength(255)]
	    public string Email
	    {
	        // Part of the composite key and limited to 255 characters; the same person with a
	        // different email address gives a separate row.
	        get { return (string)GetValue(EmailPropertyMetadata); }
	        set { SetValue(EmailPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the StartTime.
	    /// </summary>
	    /// <value>The StartTime.</value>
	    [MaxLength(4000)]
	    public string StartTime
	    {
	        // Held as a string of up to 4000 characters, not a DateTime, so no date parsing or
	        // ordering is done by the entity; callers must agree on the text format.
	        get { return (string)GetValue(StartTimePropertyMetadata); }
	        set { SetValue(StartTimePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the EndTime.
	    /// </summary>
	    /// <value>The EndTime.</value>
	    [MaxLength(4000)]
	    public string EndTime
	    {
	        get { return (string)GetValue(EndTimePropertyMetadata); }
	        set { SetValue(EndTimePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the QueueNumber.
	    /// </summary>
	    /// <value>The QueueNumber.</value>
	    public double? QueueNumber
	    {
	        // Stored as a nullable double even though it counts positions; callers comparing queue
	        // numbers should allow for null.
	        get { return (double?)GetValue(QueueNumberPropertyMetadata); }
	        set { SetValue(QueueNumberPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the ExtendCount.
	    /// </summary>
	    /// <value>The ExtendCount.</value>
	    public double? ExtendCount
	    {
	        // Also a nullable double rather than an integer; null is allowed by its registration.
	        get { return (double?)GetValue(ExtendCountPropertyMetadata); }
	        set { SetValue(ExtendCountPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the WorkingTime.
	    /// </summary>
	    /// <value>The WorkingTime.</value>
	    public int? WorkingTime
	    {
	        // The only nullable integer among the timing fields; the other durations here are
	        // doubles.
	        get { return (int?)GetValue(WorkingTimePropertyMetadata); }
	        set { SetValue(WorkingTimePropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the BoothDuration.
	    /// </summary>
	    /// <value>The BoothDuration.</value>
	    public double? BoothDuration
	    {
	        // Nullable double; the entity does not combine it with BoothExtendDuration or
	        // ExtendCount, so any total is worked out by callers.
	        get { return (double?)GetValue(BoothDurationPropertyMetadata); }
	        set { SetValue(BoothDurationPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the BoothExtendDuration.
	    /// </summary>
	    /// <value>The BoothExtendDuration.</value>
	    public double? BoothExtendDuration
	    {
	        get { return (double?)GetValue(BoothExtendDurationPropertyMetadata); }
	        set { SetValue(BoothExtendDurationPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the Channel.
	    /// </summary>
	    /// <value>The Channel.</value>
	    [MaxLength(20)]
	    public string Channel
	    {
	        // Registered without isNullable, unlike Outlet, and limited to 20 characters.
	        get { return (string)GetValue(ChannelPropertyMetadata); }
	        set { SetValue(ChannelPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the Outlet.
	    /// </summary>
	    /// <value>The Outlet.</value>
	    [MaxLength(200)]
	    public string Outlet
	    {
	        // Nullable text of up to 200 characters held beside OutletId; the entity does not keep
	        // the two in step.
	        get { return (string)GetValue(OutletPropertyMetadata); }
	        set { SetValue(OutletPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the OutletId.
	    /// </summary>
	    /// <value>The OutletId.</value>
	    public Guid OutletId
	    {
	        // Non-nullable Guid registered without isNullable, so a value is expected even when
	        // Outlet is null.
	        get { return (Guid)GetValue(OutletIdPropertyMetadata); }
	        set { SetValue(OutletIdPropertyMetadata, value); }
	    }
	
	    /// <summary>
	    /// Gets or sets the ClosedDate.
	    /// </summary>
	    /// <value>The ClosedDate.</value>
	    public DateTime ClosedDate
	    {
	        // Non-nullable DateTime; the cast throws if the stored value is null, so a value must
	        // be present on every row.
	        get { return (DateTime)GetValue(ClosedDatePropertyMetadata); }
	        set { SetValue(ClosedDatePropertyMetadata, value); }
	    }
	}
}
