/*
 * Models a discount assignment as an entity that may link to a customer, a customer group, a
 * discount and a discount rule, each link optional. As in the card entity, static descriptors
 * register every column and navigation with EntityMetadata, and the properties read and write
 * through GetValue and SetValue using those descriptors. After the descriptors are registered, the
 * static constructor calls _Initialize, which sets up relations and then registers SyncTime as the
 * synchronization property and IsDeleted as the logical-delete property. Its three date columns
 * are tagged for UTC serialization, and it carries a Timestamp byte array capped at eight entries.
 */
using System;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// A row may point at any mix of a customer, a customer group, a discount and a discount rule;
    /// nothing in this class requires any one of them or forbids setting several at once.
    /// </summary>
    public class CustomerDiscount : EntityBase
    {
        public static EntityProperty CustomerDiscountIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, System.Guid>("CustomerDiscountId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The second argument is true for each nullable column (the four links and SyncTime) and
        /// for Properties; the fifth matches the name of the navigation descriptor for the same
        /// parent.
        /// </summary>
        public static EntityProperty CustomerIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, System.Guid?>("CustomerId", true, false, false, "Customer", "", null, true, false, false));

        public static EntityProperty CustomerGroupIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, System.Guid?>("CustomerGroupId", true, false, false, "CustomerGroup", "", null, true, false, false));

        public static EntityProperty DiscountIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, System.Guid?>("DiscountId", true, false, false, "Discount", "", null, true, false, false));

        public static EntityProperty DiscountRuleIdPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, System.Guid?>("DiscountRuleId", true, false, false, "DiscountRule", "", null, true, false, false));

        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, string>("Properties", true, false, false, "", "", null, true, false, false));

        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, string>("CreatedBy", false, false, false, "", "", null, true, false, false));

        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));

        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));

        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The name "SyncTime" here must stay equal to the string _Initialize passes to
        /// RegisterSynchronizationProperty, since that call refers to the column by name only.
        /// </summary>
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));

        public static EntityProperty IsActivePropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, bool>("IsActive", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Likewise, "IsDeleted" must match the string passed to RegisterLogicalDeleteProperty in
        /// _Initialize.
        /// </summary>
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// Stored as a byte array; the MaxLength attribute on its property caps it at 8 entries.
        /// </summary>
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(
            new DataEntityProperty<CustomerDiscount, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// One navigation descriptor per optional link, each pointing at a single parent entity
        /// with QueryDirection.Source, and each named to match the fifth argument of its id column
        /// above.
        /// </summary>
        public static EntityProperty CustomerGroupPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<CustomerDiscount, cyleTec.DomainModels.Commerce.CustomerGroup>(
                "CustomerGroup", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Source));

        public static EntityProperty CustomerPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<CustomerDiscount, cyleTec.DomainModels.Commerce.Customer>(
                "Customer", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Source));

        public static EntityProperty DiscountPropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<CustomerDiscount, cyleTec.DomainModels.Commerce.Discount>(
                "Discount", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Source));

        public static EntityProperty DiscountRulePropertyMetadata = EntityMetadata.Register(
            new NavigationScalarEntityProperty<CustomerDiscount, cyleTec.DomainModels.Commerce.DiscountRule>(
                "DiscountRule", false, "", global::Intersoft.Fensalix.Data.QueryDirection.Source));


        /// <summary>
        /// The static field initializers above run first, in textual order, so _Initialize finds
        /// every descriptor already registered.
        /// </summary>
        static CustomerDiscount()
        {
            _Initialize();
        }
        
        
        /// <summary>
        /// Relations are set up first, then the two per-type registrations; both name their column
        /// by string together with typeof, so they refer to SyncTime and IsDeleted as registered
        /// above.
        /// </summary>
        internal static void _Initialize()
        {
    		// register all relations where this entity participates
            EntityRelations.Initialize();

			// Marks SyncTime as this type's synchronization property; the card entity makes no
			// such call.
			EntityMetadata.RegisterSynchronizationProperty(typeof(CustomerDiscount), "SyncTime");
    		// Marks IsDeleted as this type's logical-delete property, whereas in the card entity
    		// IsDeleted stays an ordinary column.
    		EntityMetadata.RegisterLogicalDeleteProperty(typeof(CustomerDiscount), "IsDeleted");
        }
        
        /// <summary>
        /// The getter casts the result of GetValue straight to Guid, and unboxing null into a
        /// non-nullable value type throws, so this property, the two non-nullable dates, IsActive
        /// and IsDeleted depend on a value being present, while the Guid? and DateTime? properties
        /// accept null.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute()]
        public System.Guid CustomerDiscountId
        {
            get { return (System.Guid)GetValue(CustomerDiscountIdPropertyMetadata); }
            set { SetValue(CustomerDiscountIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Nullable, unlike CustomerId on the card entity, so a discount row can exist with no
        /// customer, for example when only CustomerGroupId is set.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Customer), "CustomerId", "Customer", Name="FK_CustomerDiscounts_Customers")]
        public System.Guid? CustomerId
        {
            get { return (System.Guid?)GetValue(CustomerIdPropertyMetadata); }
            set { SetValue(CustomerIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Same shape as CustomerId but pointing at CustomerGroup; setting both on one row is not
        /// prevented here.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.CustomerGroup), "CustomerGroupId", "CustomerGroup", Name="FK_CustomerDiscounts_CustomerGroups")]
        public System.Guid? CustomerGroupId
        {
            get { return (System.Guid?)GetValue(CustomerGroupIdPropertyMetadata); }
            set { SetValue(CustomerGroupIdPropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.Discount), "DiscountId", "Discount", Name="FK_CustomerDiscounts_Discounts")]
        public System.Guid? DiscountId
        {
            get { return (System.Guid?)GetValue(DiscountIdPropertyMetadata); }
            set { SetValue(DiscountIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Links the row to a DiscountRule, with the same optional, unchecked shape as the three
        /// ids above.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(cyleTec.DomainModels.Commerce.DiscountRule), "DiscountRuleId", "DiscountRule", Name="FK_CustomerDiscounts_DiscountRules")]
        public System.Guid? DiscountRuleId
        {
            get { return (System.Guid?)GetValue(DiscountRuleIdPropertyMetadata); }
            set { SetValue(DiscountRuleIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Text with no MaxLength attribute, unlike CreatedBy and ModifiedBy.
        /// </summary>
        public string Properties
        {
            get { return (string)GetValue(PropertiesPropertyMetadata); }
            set { SetValue(PropertiesPropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CreatedBy
        {
            get { return (string)GetValue(CreatedByPropertyMetadata); }
            set { SetValue(CreatedByPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Tagged for serialization as DateTimeKind.Utc; the CreatedDate and ModifiedDate of the
        /// card entity carry no such attribute.
        /// </summary>
        [global::Intersoft.Fensalix.DateTimeSerializationAttribute(DateTimeKind.Utc)]
        public System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue(CreatedDatePropertyMetadata); }
            set { SetValue(CreatedDatePropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ModifiedBy
        {
            get { return (string)GetValue(ModifiedByPropertyMetadata); }
            set { SetValue(ModifiedByPropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.DateTimeSerializationAttribute(DateTimeKind.Utc)]
        public System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue(ModifiedDatePropertyMetadata); }
            set { SetValue(ModifiedDatePropertyMetadata, value); }
        }
        
        /// <summary>
        /// The only nullable date in this class, so a row may have no SyncTime at all; like the
        /// other two dates it is tagged for UTC serialization.
        /// </summary>
        [global::Intersoft.Fensalix.DateTimeSerializationAttribute(DateTimeKind.Utc)]
        public System.DateTime? SyncTime
        {
            get { return (System.DateTime?)GetValue(SyncTimePropertyMetadata); }
            set { SetValue(SyncTimePropertyMetadata, value); }
        }
        
        /// <summary>
        /// IsActive and IsDeleted are separate flags; nothing here stops a row from being both
        /// active and deleted.
        /// </summary>
        public bool IsActive
        {
            get { return (bool)GetValue(IsActivePropertyMetadata); }
            set { SetValue(IsActivePropertyMetadata, value); }
        }
        
        public bool IsDeleted
        {
            get { return (bool)GetValue(IsDeletedPropertyMetadata); }
            set { SetValue(IsDeletedPropertyMetadata, value); }
        }
        
        /// <summary>
        /// The attribute caps this array at 8 entries, but the setter passes any array on to
        /// SetValue without checking its length.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
        public byte[] Timestamp
        {
            get { return (byte[])GetValue(TimestampPropertyMetadata); }
            set { SetValue(TimestampPropertyMetadata, value); }
        }
        
        /// <summary>
        /// All four navigations are marked Ancestor: each referenced entity is the parent side of
        /// the link held in the matching id column.
        /// </summary>
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Ancestor)]
        public CustomerGroup CustomerGroup
        {
            get { return (CustomerGroup)GetValue(CustomerGroupPropertyMetadata); }
            set { SetValue(CustomerGroupPropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Ancestor)]
        public Customer Customer
        {
            get { return (Customer)GetValue(CustomerPropertyMetadata); }
            set { SetValue(CustomerPropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Ancestor)]
        public Discount Discount
        {
            get { return (Discount)GetValue(DiscountPropertyMetadata); }
            set { SetValue(DiscountPropertyMetadata, value); }
        }
        
        [global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(global::Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Ancestor)]
        public DiscountRule DiscountRule
        {
            get { return (DiscountRule)GetValue(DiscountRulePropertyMetadata); }
            set { SetValue(DiscountRulePropertyMetadata, value); }
        }
    }
}
