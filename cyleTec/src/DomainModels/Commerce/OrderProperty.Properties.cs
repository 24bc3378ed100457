/*
 * Declares the typed public properties of OrderProperty, each a thin wrapper whose getter casts
 * the result of GetValue and whose setter calls SetValue with the same-named static descriptor
 * from the Metadata partial, so values live in the EntityBase store rather than in fields.
 * Attributes add the key, length and date rules and tie each foreign key to its navigation
 * property. Because the getters unbox, the stored object must be of exactly the declared type; for
 * example, an int left under AmountPropertyMetadata would make the Amount getter throw
 * InvalidCastException.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Represents the entity type metadata.
    /// </summary>
#pragma warning disable 1591
    public partial class OrderProperty : EntityBase
    {
        #region Property Definitions

        /// <summary>
        /// Marks OrderPropertyId as the key; PrimaryKey in the EntityMembers partial returns this
        /// Guid as a string.
        /// </summary>
        [PrimaryKey()]
        public System.Guid OrderPropertyId { get { return (System.Guid) GetValue(OrderPropertyIdPropertyMetadata); } set { SetValue(OrderPropertyIdPropertyMetadata, value); } } 

        /// <summary>
        /// Each ForeignKey attribute names the related type, the key name and the navigation
        /// property below that holds the loaded entity. OrderId is a non-nullable Guid and so can
        /// never be null, while the other four keys are Guid? and may be.
        /// </summary>
        [ForeignKey(typeof(Order), "OrderId", "Order", Name = "FK_OrderCharges_Orders")]
        public System.Guid OrderId { get { return (System.Guid) GetValue(OrderIdPropertyMetadata); } set { SetValue(OrderIdPropertyMetadata, value); } } 

        [ForeignKey(typeof(Promotion), "PromotionId", "Promotion", Name = "FK_OrderProperties_Promotions")]
        public System.Guid? PromotionId { get { return (System.Guid?) GetValue(PromotionIdPropertyMetadata); } set { SetValue(PromotionIdPropertyMetadata, value); } } 

        [ForeignKey(typeof(Discount), "DiscountId", "Discount", Name = "FK_OrderProperties_Discounts")]
        public System.Guid? DiscountId { get { return (System.Guid?) GetValue(DiscountIdPropertyMetadata); } set { SetValue(DiscountIdPropertyMetadata, value); } } 

        [ForeignKey(typeof(Tax), "TaxId", "Tax", Name = "FK_OrderCharges_Taxes")]
        public System.Guid? TaxId { get { return (System.Guid?) GetValue(TaxIdPropertyMetadata); } set { SetValue(TaxIdPropertyMetadata, value); } } 

        [ForeignKey(typeof(AdditionalCharge), "AdditionalChargesId", "AdditionalCharge", Name = "FK_OrderCharges_OutletAdditionalCharges")]
        public System.Guid? AdditionalChargeId { get { return (System.Guid?) GetValue(AdditionalChargeIdPropertyMetadata); } set { SetValue(AdditionalChargeIdPropertyMetadata, value); } } 

        /// <summary>
        /// MaxLength caps AdditionalChargePosition and Type at 20 characters and Name, CreatedBy
        /// and ModifiedBy at 255.
        /// </summary>
        [MaxLength(20)]
        public System.String AdditionalChargePosition { get { return (System.String) GetValue(AdditionalChargePositionPropertyMetadata); } set { SetValue(AdditionalChargePositionPropertyMetadata, value); } } 

        [MaxLength(255)]
        public System.String Name { get { return (System.String) GetValue(NamePropertyMetadata); } set { SetValue(NamePropertyMetadata, value); } } 

        [MaxLength(20)]
        public System.String Type { get { return (System.String) GetValue(TypePropertyMetadata); } set { SetValue(TypePropertyMetadata, value); } } 

        public System.Decimal Amount { get { return (System.Decimal) GetValue(AmountPropertyMetadata); } set { SetValue(AmountPropertyMetadata, value); } } 

        [MaxLength(255)]
        public System.String CreatedBy { get { return (System.String) GetValue(CreatedByPropertyMetadata); } set { SetValue(CreatedByPropertyMetadata, value); } } 

        /// <summary>
        /// CreatedDate, ModifiedDate and SyncTime carry DateTimeSerialization with
        /// DateTimeKind.Utc. SyncTime alone is nullable and is the property the Metadata partial
        /// registers for synchronization.
        /// </summary>
        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime CreatedDate { get { return (System.DateTime) GetValue(CreatedDatePropertyMetadata); } set { SetValue(CreatedDatePropertyMetadata, value); } } 

        [MaxLength(255)]
        public System.String ModifiedBy { get { return (System.String) GetValue(ModifiedByPropertyMetadata); } set { SetValue(ModifiedByPropertyMetadata, value); } } 

        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime ModifiedDate { get { return (System.DateTime) GetValue(ModifiedDatePropertyMetadata); } set { SetValue(ModifiedDatePropertyMetadata, value); } } 

        [DateTimeSerialization(DateTimeKind.Utc)]
        public System.DateTime? SyncTime { get { return (System.DateTime?) GetValue(SyncTimePropertyMetadata); } set { SetValue(SyncTimePropertyMetadata, value); } } 

        /// <summary>
        /// IsDeleted is the flag the Metadata partial registers for logical delete.
        /// </summary>
        public System.Boolean IsDeleted { get { return (System.Boolean) GetValue(IsDeletedPropertyMetadata); } set { SetValue(IsDeletedPropertyMetadata, value); } } 

        [MaxLength(8)]
        public System.Byte[] Timestamp { get { return (System.Byte[]) GetValue(TimestampPropertyMetadata); } set { SetValue(TimestampPropertyMetadata, value); } } 

        /// <summary>
        /// Properties is the raw JSON behind PropertiesModel. Writing it directly bypasses the
        /// cached model, which OrderProperty.cs drops only when OnPropertyChanged reports
        /// "Properties".
        /// </summary>
        public System.String Properties { get { return (System.String) GetValue(PropertiesPropertyMetadata); } set { SetValue(PropertiesPropertyMetadata, value); } } 

        #endregion Property Definitions

        #region Relation Definitions

        /// <summary>
        /// All five navigation properties are Immediate and read and write the entity objects
        /// through their own descriptors, not through the descriptors of the Guid key properties
        /// above.
        /// </summary>
        [NavigationProperty(NavigationPropertyType.Immediate)]
        public AdditionalCharge AdditionalCharge { get { return (AdditionalCharge) GetValue(AdditionalChargePropertyMetadata); } set { SetValue(AdditionalChargePropertyMetadata, value); } } 

        [NavigationProperty(NavigationPropertyType.Immediate)]
        public Discount Discount { get { return (Discount) GetValue(DiscountPropertyMetadata); } set { SetValue(DiscountPropertyMetadata, value); } } 

        [NavigationProperty(NavigationPropertyType.Immediate)]
        public Order Order { get { return (Order) GetValue(OrderPropertyMetadata); } set { SetValue(OrderPropertyMetadata, value); } } 

        [NavigationProperty(NavigationPropertyType.Immediate)]
        public Tax Tax { get { return (Tax) GetValue(TaxPropertyMetadata); } set { SetValue(TaxPropertyMetadata, value); } } 

        [NavigationProperty(NavigationPropertyType.Immediate)]
        public Promotion Promotion { get { return (Promotion) GetValue(PromotionPropertyMetadata); } set { SetValue(PromotionPropertyMetadata, value); } } 

        #endregion Relation Definitions
    }
#pragma warning restore 1591
}
