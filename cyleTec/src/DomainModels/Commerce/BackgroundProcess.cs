using System;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.Validation;

namespace cyleTec.DomainModels.Commerce  {
/// <summary>
/// Represents an entity of type 'BackgroundProcess'. 
/// </summary>
public class BackgroundProcess : EntityBase
{

#region Public Statics

/// <summary>
/// Field initializers run in textual order before the static constructor body, so every property
/// below is registered before _Initialize runs. A new property must be added as a static field like
/// these, or it will miss that ordering.
/// </summary>
public static EntityProperty BackgroundProcessIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.Guid >("BackgroundProcessId", false, true, false, "", "", (object)null, true, false, false));

/// <summary>
/// The second flag is true on this and on every nullable member (EndDate, StoreSalesChannelId).
/// Keep it consistent when changing a property's nullability.
/// </summary>
public static EntityProperty ChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.String >("ChannelId", true, false, false, "", "", (object)null, true, false, false));

public static EntityProperty ProcessIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.String >("ProcessId", false, false, false, "", "", (object)null, true, false, false));

/// <summary>
/// StartDate is a non-nullable DateTime. If the store holds null for it, the unboxing cast in the
/// getter throws instead of returning a value.
/// </summary>
public static EntityProperty StartDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.DateTime >("StartDate", false, false, false, "", "", (object)null, true, false, false));

/// <summary>
/// EndDate stays nullable so a process can be recorded before it has finished. Its getter's cast to
/// DateTime? returns null rather than throwing.
/// </summary>
public static EntityProperty EndDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.DateTime? >("EndDate", true, false, false, "", "", (object)null, true, false, false));

/// <summary>
/// The registration name string must match the property name exactly. The getter and setter look
/// values up through this metadata object, not by member name.
/// </summary>
public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.String >("Status", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.String >("Properties", true, false, false, "", "", (object)null, true, false, false));

public static EntityProperty SendPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.String >("Send", true, false, false, "", "", (object)null, true, false, false));

public static EntityProperty ReceivedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.String >("Received", true, false, false, "", "", (object)null, true, false, false));

public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.String >("CreatedBy", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.DateTime >("CreatedDate", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.String >("ModifiedBy", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.DateTime >("ModifiedDate", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.Boolean >("IsDeleted", false, false, false, "", "", (object)null, true, false, false));

/// <summary>
/// This optional link carries no foreign key attribute or navigation property in this class, so no
/// related entity is loaded through it.
/// </summary>
public static EntityProperty StoreSalesChannelIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<BackgroundProcess, System.Guid? >("StoreSalesChannelId", true, false, false, "", "", (object)null, true, false, false));

static BackgroundProcess()
{
    // This is the single entry point for relation setup. _Initialize is internal so other code can
    // force the same setup without touching a static member first.
    _Initialize();
}

internal static void _Initialize()
{
    // EntityRelations.Initialize is called from each entity's static constructor. It may run
    // several times across entity types.
    EntityRelations.Initialize();
}

#endregion Public Statics

#region Data Properties

/// <summary>
/// Gets or sets the value of the 'BackgroundProcessId' property. 
///  
/// </summary>
[PrimaryKeyAttribute]
public System.Guid BackgroundProcessId {
    get {
        // The cast to Guid throws if no value has been stored. A primary key is therefore expected
        // to be assigned before it is read.
        return (System.Guid)this.GetValue(BackgroundProcessIdPropertyMetadata);
    }
    set {
        this.SetValue(BackgroundProcessIdPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'ChannelId' property. 
///  
/// </summary>
[MaxLengthAttribute(255)]
public System.String ChannelId {
    get {
        return (System.String)this.GetValue(ChannelIdPropertyMetadata);
    }
    set {
        this.SetValue(ChannelIdPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'ProcessId' property. 
///  
/// </summary>
[MaxLengthAttribute(255)]
public System.String ProcessId {
    get {
        return (System.String)this.GetValue(ProcessIdPropertyMetadata);
    }
    set {
        this.SetValue(ProcessIdPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'StartDate' property. 
///  
/// </summary>
public System.DateTime StartDate {
    get {
        return (System.DateTime)this.GetValue(StartDatePropertyMetadata);
    }
    set {
        this.SetValue(StartDatePropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'EndDate' property. 
///  
/// </summary>
public System.DateTime? EndDate {
    get {
        return (System.DateTime? )this.GetValue(EndDatePropertyMetadata);
    }
    set {
        this.SetValue(EndDatePropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'Status' property. 
///  
/// </summary>
[MaxLengthAttribute(20)]
public System.String Status {
    // Status is limited to 20 characters here, while Cart.Status allows 50. Values shared between
    // the two must fit the shorter limit.
    get {
        return (System.String)this.GetValue(StatusPropertyMetadata);
    }
    set {
        this.SetValue(StatusPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'Properties' property. 
///  
/// </summary>
public System.String Properties {
    // Properties, Send and Received have no MaxLength attribute, so no length rule is declared for
    // them here. All three are nullable per their registration flags.
    get {
        return (System.String)this.GetValue(PropertiesPropertyMetadata);
    }
    set {
        this.SetValue(PropertiesPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'Send' property. 
///  
/// </summary>
public System.String Send {
    get {
        return (System.String)this.GetValue(SendPropertyMetadata);
    }
    set {
        this.SetValue(SendPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'Received' property. 
///  
/// </summary>
public System.String Received {
    get {
        return (System.String)this.GetValue(ReceivedPropertyMetadata);
    }
    set {
        this.SetValue(ReceivedPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'CreatedBy' property. 
///  
/// </summary>
[MaxLengthAttribute(255)]
public System.String CreatedBy {
    get {
        return (System.String)this.GetValue(CreatedByPropertyMetadata);
    }
    set {
        this.SetValue(CreatedByPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'CreatedDate' property. 
///  
/// </summary>
public System.DateTime CreatedDate {
    get {
        return (System.DateTime)this.GetValue(CreatedDatePropertyMetadata);
    }
    set {
        this.SetValue(CreatedDatePropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'ModifiedBy' property. 
///  
/// </summary>
[MaxLengthAttribute(255)]
public System.String ModifiedBy {
    get {
        return (System.String)this.GetValue(ModifiedByPropertyMetadata);
    }
    set {
        this.SetValue(ModifiedByPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'ModifiedDate' property. 
///  
/// </summary>
public System.DateTime ModifiedDate {
    get {
        return (System.DateTime)this.GetValue(ModifiedDatePropertyMetadata);
    }
    set {
        this.SetValue(ModifiedDatePropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'IsDeleted' property. 
///  
/// </summary>
public System.Boolean IsDeleted {
    // IsDeleted is a plain bool, so rows are flagged rather than removed. A null stored value
    // makes this cast throw.
    get {
        return (System.Boolean)this.GetValue(IsDeletedPropertyMetadata);
    }
    set {
        this.SetValue(IsDeletedPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'StoreSalesChannelId' property. 
///  
/// </summary>
public System.Guid? StoreSalesChannelId {
    get {
        return (System.Guid? )this.GetValue(StoreSalesChannelIdPropertyMetadata);
    }
    set {
        this.SetValue(StoreSalesChannelIdPropertyMetadata, value);
    }
}

#endregion Data Properties

}

}
