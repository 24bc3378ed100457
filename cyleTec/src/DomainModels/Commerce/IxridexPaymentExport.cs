/*
 * Models one exported payment row whose fifteen properties keep no backing fields. Each getter
 * casts what GetValue returns for its static EntityProperty, and each setter forwards to SetValue,
 * so values live in the state inherited from EntityBase. Every EntityProperty is registered with
 * EntityMetadata by a static field initializer. C# runs those initializers before the static
 * constructor, so all registrations exist when it calls EntityRelations.Initialize. TransactionId
 * carries the PrimaryKey attribute, the amounts are nullable decimals, and string limits are
 * declared with MaxLength attributes.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
	
    /// <summary>
    /// One exported payment row per sales transaction; every value lives in the Fensalix property
    /// store, so each property below must read and write through its own registered metadata field.
    /// </summary>
    public class IxridexPaymentExport : EntityBase
    {
        #region Metadata

        /// <summary>
        /// Static field initializers run in textual order before the static constructor body, so
        /// this registration and the fourteen after it finish before EntityRelations.Initialize is
        /// called. The StoreCode accessors pass this same EntityProperty instance as the key to
        /// GetValue and SetValue.
        /// </summary>
        public static EntityProperty StoreCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, string>("StoreCode", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty TransDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, DateTime?>("TransDate", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// Gateway is registered with false, true as its second and third flags, the same pattern
        /// OutletId and TransactionId use. The other fields here pass true, false. Changing these
        /// flags changes what is registered for the column, not the C# property type.
        /// </summary>
        public static EntityProperty GatewayPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, string>("Gateway", false, true, false, "", "", null, true, false, false));
        
        public static EntityProperty MessagePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, string>("Message", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// The amount fields use decimal? as the type argument, the same type their getters cast
        /// to.
        /// </summary>
        public static EntityProperty TransBrutoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, decimal?>("TransBruto", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty DiscPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, decimal?>("DiscPrice", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty ServChargePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, decimal?>("ServCharge", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty GovTaxPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, decimal?>("GovTax", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty TransNettoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, decimal?>("TransNetto", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, string>("Type", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty SalesNoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, string>("SalesNo", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty ReceiptNoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, string>("ReceiptNo", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty POSIDPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, string>("POSID", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, Guid>("OutletId", false, true, false, "", "", null, true, false, false));
        
        public static EntityProperty TransactionIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexPaymentExport, Guid>("TransactionId", false, true, false, "", "", null, true, false, false));
        
        #endregion Metadata

        #region Initialize

        /// <summary>
        /// C# runs this once per application domain, before the first access to any static member
        /// or instance of this type, and only after every metadata field above has been assigned.
        /// </summary>
        static IxridexPaymentExport()
        {
            _Initialize();
        }

        /// <summary>
        /// Calling this from elsewhere in the assembly triggers the static constructor first if it
        /// has not yet run, so the first such call reaches EntityRelations.Initialize twice.
        /// </summary>
        internal static void _Initialize()
        {
			EntityRelations.Initialize();
        }

        #endregion Initialize

        #region Properties

        /// <summary>
        /// The setter does no length check of its own; it passes any string, including null,
        /// straight to SetValue.
        /// </summary>
        [MaxLength(200)]
        public string StoreCode
        {
            get { return (string)GetValue(StoreCodePropertyMetadata); }
            set { SetValue(StoreCodePropertyMetadata, value); }
        }
        
        public DateTime? TransDate
        {
            // Casting to DateTime? turns a null from GetValue into a null date instead of
            // throwing.
            get { return (DateTime?)GetValue(TransDatePropertyMetadata); }
            set { SetValue(TransDatePropertyMetadata, value); }
        }
        
        [MaxLength(50)]
        public string Gateway
        {
            get { return (string)GetValue(GatewayPropertyMetadata); }
            set { SetValue(GatewayPropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public string Message
        {
            get { return (string)GetValue(MessagePropertyMetadata); }
            set { SetValue(MessagePropertyMetadata, value); }
        }
        
        public decimal? TransBruto
        {
            get { return (decimal?)GetValue(TransBrutoPropertyMetadata); }
            set { SetValue(TransBrutoPropertyMetadata, value); }
        }
        
        public decimal? DiscPrice
        {
            get { return (decimal?)GetValue(DiscPricePropertyMetadata); }
            set { SetValue(DiscPricePropertyMetadata, value); }
        }
        
        public decimal? ServCharge
        {
            get { return (decimal?)GetValue(ServChargePropertyMetadata); }
            set { SetValue(ServChargePropertyMetadata, value); }
        }
        
        public decimal? GovTax
        {
            get { return (decimal?)GetValue(GovTaxPropertyMetadata); }
            set { SetValue(GovTaxPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Each decimal? amount is stored and read independently. Nothing here computes TransNetto
        /// or checks it against TransBruto, DiscPrice, ServCharge and GovTax.
        /// </summary>
        public decimal? TransNetto
        {
            get { return (decimal?)GetValue(TransNettoPropertyMetadata); }
            set { SetValue(TransNettoPropertyMetadata, value); }
        }
        
        [MaxLength(4000)]
        public string Type
        {
            get { return (string)GetValue(TypePropertyMetadata); }
            set { SetValue(TypePropertyMetadata, value); }
        }
        
        [MaxLength(50)]
        public string SalesNo
        {
            get { return (string)GetValue(SalesNoPropertyMetadata); }
            set { SetValue(SalesNoPropertyMetadata, value); }
        }
        
        [MaxLength(50)]
        public string ReceiptNo
        {
            get { return (string)GetValue(ReceiptNoPropertyMetadata); }
            set { SetValue(ReceiptNoPropertyMetadata, value); }
        }
        
        [MaxLength(401)]
        public string POSID
        {
            get { return (string)GetValue(POSIDPropertyMetadata); }
            set { SetValue(POSIDPropertyMetadata, value); }
        }
        
        /// <summary>
        /// Outlet identifier; the same value on a IxridexSaleItemExport ties item lines to this
        /// payment's outlet.
        /// </summary>
        public Guid OutletId
        {
            // Unlike the nullable fields, this cast unboxes to Guid. A null from GetValue throws
            // NullReferenceException, and a value boxed as any other type throws
            // InvalidCastException.
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// The PrimaryKey attribute marks TransactionId as the key of this entity. OutletId is also
        /// a Guid but carries no key attribute.
        /// </summary>
        [PrimaryKey]
        public Guid TransactionId
        {
            get { return (Guid)GetValue(TransactionIdPropertyMetadata); }
            set { SetValue(TransactionIdPropertyMetadata, value); }
        }
        
        #endregion Properties
    }
}
