using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.Validation;

namespace cyleTec.DomainModels.Commerce  {
/// <summary>
/// Represents an entity of type 'Cart'. 
/// </summary>
public class Cart : EntityBase
{

#region Public Statics

/// <summary>
/// The third flag is true only on the primary key registrations (CartId, BackgroundProcessId). It
/// pairs with the PrimaryKeyAttribute on the property.
/// </summary>
public static EntityProperty CartIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.Guid >("CartId", false, true, false, "", "", (object)null, true, false, false));

/// <summary>
/// The fifth argument names the navigation property "Customer". It must match the name registered
/// for CustomerPropertyMetadata and the third argument of the ForeignKeyAttribute on CustomerId.
/// </summary>
public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.Guid? >("CustomerId", true, false, false, "Customer", "", (object)null, true, false, false));

public static EntityProperty CouponCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.String >("CouponCode", true, false, false, "", "", (object)null, true, false, false));

public static EntityProperty UserAgentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.String >("UserAgent", true, false, false, "", "", (object)null, true, false, false));

/// <summary>
/// Source is non-nullable in its registration and limited to 20 characters, so each cart needs a
/// short source value.
/// </summary>
public static EntityProperty SourcePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.String >("Source", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty StatusPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.String >("Status", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.String >("Properties", true, false, false, "", "", (object)null, true, false, false));

public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.DateTime >("CreatedDate", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.String >("CreatedBy", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.DateTime >("ModifiedDate", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.String >("ModifiedBy", false, false, false, "", "", (object)null, true, false, false));

public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.Boolean >("IsDeleted", false, false, false, "", "", (object)null, true, false, false));

/// <summary>
/// Timestamp is a byte array capped at 8 bytes by its attribute. The cast returns the stored array
/// object itself, so changing its contents changes what the entity holds.
/// </summary>
public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<Cart, System.Byte[] >("Timestamp", false, false, false, "", "", (object)null, true, false, false));

/// <summary>
/// The navigation property is registered last, after its foreign key field CustomerId. Its
/// registration uses ascending query direction.
/// </summary>
public static EntityProperty CustomerPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<Cart, Customer >("Customer", false, "", QueryDirection.Ascending));

static Cart()
{
    // Static field initializers, including the Customer navigation registration, have all run
    // before this call.
    _Initialize();
}

internal static void _Initialize()
{
    EntityRelations.Initialize();
}

#endregion Public Statics

#region Data Properties

/// <summary>
/// Gets or sets the value of the 'CartId' property. 
///  
/// </summary>
[PrimaryKeyAttribute]
public System.Guid CartId {
    get {
        return (System.Guid)this.GetValue(CartIdPropertyMetadata);
    }
    set {
        this.SetValue(CartIdPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'CustomerId' property. 
///  
/// </summary>
[ForeignKeyAttribute(typeof(Customer), "CustomerId", "Customer", Name = "FK_Carts_Customers")]
public System.Guid? CustomerId {
    // The nullable cast returns null for an unset customer instead of throwing, unlike the Guid
    // cast on CartId.
    get {
        return (System.Guid? )this.GetValue(CustomerIdPropertyMetadata);
    }
    set {
        this.SetValue(CustomerIdPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'CouponCode' property. 
///  
/// </summary>
[MaxLengthAttribute(255)]
public System.String CouponCode {
    get {
        return (System.String)this.GetValue(CouponCodePropertyMetadata);
    }
    set {
        this.SetValue(CouponCodePropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'UserAgent' property. 
///  
/// </summary>
public System.String UserAgent {
    get {
        return (System.String)this.GetValue(UserAgentPropertyMetadata);
    }
    set {
        this.SetValue(UserAgentPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'Source' property. 
///  
/// </summary>
[MaxLengthAttribute(20)]
public System.String Source {
    get {
        return (System.String)this.GetValue(SourcePropertyMetadata);
    }
    set {
        this.SetValue(SourcePropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'Status' property. 
///  
/// </summary>
[MaxLengthAttribute(50)]
public System.String Status {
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
    get {
        return (System.String)this.GetValue(PropertiesPropertyMetadata);
    }
    set {
        this.SetValue(PropertiesPropertyMetadata, value);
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
/// Gets or sets the value of the 'IsDeleted' property. 
///  
/// </summary>
public System.Boolean IsDeleted {
    // A null stored value makes this unboxing cast throw. A non-nullable bool registration implies
    // a value is always stored.
    get {
        return (System.Boolean)this.GetValue(IsDeletedPropertyMetadata);
    }
    set {
        this.SetValue(IsDeletedPropertyMetadata, value);
    }
}

/// <summary>
/// Gets or sets the value of the 'Timestamp' property. 
///  
/// </summary>
[MaxLengthAttribute(8)]
public System.Byte[] Timestamp {
    get {
        return (System.Byte[])this.GetValue(TimestampPropertyMetadata);
    }
    set {
        this.SetValue(TimestampPropertyMetadata, value);
    }
}

#endregion Data Properties

#region Source Properties

/// <summary>
/// Gets or sets the value of the 'Customer' property. 
///  
/// </summary>
[NavigationProperty(NavigationPropertyType.MemberJoin)]
public Customer Customer {
    get {
        return (Customer)this.GetValue(CustomerPropertyMetadata);
    }
    // This setter stores the entity object through its own metadata and does not assign CustomerId
    // in this class.
    set {
        this.SetValue(CustomerPropertyMetadata, value);
    }
}

#endregion Source Properties

}

}
