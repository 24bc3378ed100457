/*
 * Registers one EntityMetadata descriptor for each stored column and each related entity of
 * OrderProperty. From the static constructor it then calls EntityRelations.Initialize and
 * registers SyncTime as the synchronization property and IsDeleted as the logical-delete property.
 * The public properties in the companion partial read and write values only through these static
 * descriptors, so each property there needs its field here under the same name string. C# runs
 * static field initializers before the static constructor body, so every Register call below has
 * finished by the time _Initialize runs.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>Represents the entity type metadata.</summary>
#pragma warning disable 1591
    public partial class OrderProperty : EntityBase
    {
        #region Property Definitions

        /// <summary>
        /// Each descriptor pairs the owning type, the CLR value type and the name string the
        /// matching property uses. OrderPropertyId is the only entry whose third argument is true.
        /// The second argument is true for the nullable members (the four Guid? keys and SyncTime)
        /// and for the strings AdditionalChargePosition and Properties.
        /// </summary>
        public static EntityProperty OrderPropertyIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.Guid>("OrderPropertyId", false, true, false, "", "", null, true, false, false));
        /// <summary>
        /// The fifth argument names the related entity and is the same string as the navigation
        /// descriptor registered under Relation Definitions; columns without a relation leave it
        /// empty.
        /// </summary>
        public static EntityProperty OrderIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.Guid>("OrderId", false, false, false, "Order", "", null, true, false, false));
        public static EntityProperty PromotionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.Guid?>("PromotionId", true, false, false, "Promotion", "", null, true, false, false));
        public static EntityProperty DiscountIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.Guid?>("DiscountId", true, false, false, "Discount", "", null, true, false, false));
        public static EntityProperty TaxIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.Guid?>("TaxId", true, false, false, "Tax", "", null, true, false, false));
        /// <summary>
        /// Unlike the other keys, this one carries the extra name AdditionalChargesId, the same
        /// string given to its ForeignKey attribute in the Properties partial, so the two must be
        /// changed together.
        /// </summary>
        public static EntityProperty AdditionalChargeIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.Guid?>("AdditionalChargeId", true, false, false, "AdditionalCharge", "AdditionalChargesId", null, true, false, false));
        public static EntityProperty AdditionalChargePositionPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.String>("AdditionalChargePosition", true, false, false, "", "", null, true, false, false));
        public static EntityProperty NamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.String>("Name", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.String>("Type", false, false, false, "", "", null, true, false, false));
        public static EntityProperty AmountPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.Decimal>("Amount", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.String>("CreatedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty CreatedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedByPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.String>("ModifiedBy", false, false, false, "", "", null, true, false, false));
        public static EntityProperty ModifiedDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
        public static EntityProperty SyncTimePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.DateTime?>("SyncTime", true, false, false, "", "", null, true, false, false));
        public static EntityProperty IsDeletedPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.Boolean>("IsDeleted", false, false, false, "", "", null, true, false, false));
        public static EntityProperty TimestampPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.Byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
        /// <summary>
        /// Properties holds the JSON text that PropertiesModel in OrderProperty.cs parses and
        /// writes back.
        /// </summary>
        public static EntityProperty PropertiesPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<OrderProperty, System.String>("Properties", true, false, false, "", "", null, true, false, false));

        #endregion Property Definitions

        #region Relation Definitions

        /// <summary>
        /// The five navigation descriptors reuse the entity names given as the fifth argument of
        /// the key descriptors above, and each is registered with QueryDirection.Backward.
        /// </summary>
        public static EntityProperty AdditionalChargePropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderProperty, AdditionalCharge>("AdditionalCharge", false, "", QueryDirection.Backward));
        public static EntityProperty DiscountPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderProperty, Discount>("Discount", false, "", QueryDirection.Backward));
        public static EntityProperty OrderPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderProperty, Order>("Order", false, "", QueryDirection.Backward));
        public static EntityProperty TaxPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderProperty, Tax>("Tax", false, "", QueryDirection.Backward));
        public static EntityProperty PromotionPropertyMetadata = EntityMetadata.Register(new NavigationScalarEntityProperty<OrderProperty, Promotion>("Promotion", false, "", QueryDirection.Backward));

        #endregion Relation Definitions
        
        #region _Initialize
        
        /// <summary>
        /// Runs at most once, before OrderProperty is first used, after all static descriptor
        /// fields above have been assigned.
        /// </summary>
        static OrderProperty()
        {
            _Initialize();
        }

        internal static new void _Initialize()
        {
            EntityRelations.Initialize();
            // These strings must match the registered names SyncTime and IsDeleted exactly, so
            // renaming either property means updating the string here too.
            EntityMetadata.RegisterSynchronizationProperty(typeof(OrderProperty), "SyncTime");
            EntityMetadata.RegisterLogicalDeleteProperty(typeof(OrderProperty), "IsDeleted");
        }
      
        #endregion _Initialize
    }
#pragma warning restore 1591
}
