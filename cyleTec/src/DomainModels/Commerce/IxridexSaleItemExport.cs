/*
 * Describes item-level export rows using the same pattern as the payment export. Each of its
 * sixteen properties reads and writes through a static EntityProperty registered with
 * EntityMetadata while the type initializes. The static constructor then calls
 * EntityRelations.Initialize, by which point all sixteen registrations exist. Getters cast what
 * GetValue returns and setters forward to SetValue, so values live only in the EntityBase state.
 * Quantity and amounts here are non-nullable, which ties their getters to exact boxed types.
 */
namespace cyleTec.DomainModels.Commerce
{
    using System;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Data.ComponentModel;
    using Intersoft.Fensalix.Data.EntityModel;
	
    /// <summary>
    /// Extends EntityBase, which supplies the GetValue and SetValue calls used below; the class
    /// declares no instance fields of its own.
    /// </summary>
    public class IxridexSaleItemExport : EntityBase
    {
        #region Metadata

        /// <summary>
        /// Sixteen fields are registered in declaration order, once per application domain during
        /// static initialization, before the static constructor body runs.
        /// </summary>
        public static EntityProperty StoreCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("StoreCode", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty TransDatePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, DateTime?>("TransDate", true, false, false, "", "", null, true, false, false));
        
        /// <summary>
        /// ProdCode, CatName, TransQty, TransBruto, DiscPrice, OutletId and OrderDetailId pass
        /// false, true as their second and third flags. The remaining fields pass true, false, the
        /// same split the payment export uses for Gateway and its Guid fields.
        /// </summary>
        public static EntityProperty ProdCodePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("ProdCode", false, true, false, "", "", null, true, false, false));
        
        public static EntityProperty CatNamePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("CatName", false, true, false, "", "", null, true, false, false));
        
        /// <summary>
        /// TransQty and the two amounts use non-nullable type arguments, whereas the payment export
        /// registers its amounts as decimal?.
        /// </summary>
        public static EntityProperty TransQtyPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, int>("TransQty", false, true, false, "", "", null, true, false, false));
        
        public static EntityProperty TransBrutoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, decimal>("TransBruto", false, true, false, "", "", null, true, false, false));
        
        public static EntityProperty DiscPricePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, decimal>("DiscPrice", false, true, false, "", "", null, true, false, false));
        
        public static EntityProperty TypePropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("Type", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty SalesNoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("SalesNo", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty ReceiptNoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("ReceiptNo", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty POSIDPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("POSID", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty TableNoPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("TableNo", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty GroupPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("Group", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty DepartmentPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, string>("Department", true, false, false, "", "", null, true, false, false));
        
        public static EntityProperty OutletIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, Guid>("OutletId", false, true, false, "", "", null, true, false, false));
        
        public static EntityProperty OrderDetailIdPropertyMetadata = EntityMetadata.Register(new DataEntityProperty<IxridexSaleItemExport, Guid>("OrderDetailId", false, true, false, "", "", null, true, false, false));
        
        #endregion Metadata

        #region Initialize

        /// <summary>
        /// C# runs this once, after all static field initializers above, so
        /// EntityRelations.Initialize sees every registration of this type.
        /// </summary>
        static IxridexSaleItemExport()
        {
            _Initialize();
        }

        /// <summary>
        /// A call from elsewhere in the assembly first triggers the static constructor if it has
        /// not run, so on that first call EntityRelations.Initialize is reached twice.
        /// </summary>
        internal static void _Initialize()
        {
			EntityRelations.Initialize();
        }

        #endregion Initialize

        #region Properties

        [MaxLength(200)]
        public string StoreCode
        {
            get { return (string)GetValue(StoreCodePropertyMetadata); }
            set { SetValue(StoreCodePropertyMetadata, value); }
        }
        
        public DateTime? TransDate
        {
            get { return (DateTime?)GetValue(TransDatePropertyMetadata); }
            set { SetValue(TransDatePropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public string ProdCode
        {
            get { return (string)GetValue(ProdCodePropertyMetadata); }
            set { SetValue(ProdCodePropertyMetadata, value); }
        }
        
        /// <summary>
        /// CatName has no MaxLength attribute, unlike ProdCode and the other strings, so no length
        /// limit is declared for it here.
        /// </summary>
        public string CatName
        {
            get { return (string)GetValue(CatNamePropertyMetadata); }
            set { SetValue(CatNamePropertyMetadata, value); }
        }
        
        public int TransQty
        {
            // The cast unboxes to int. A null from GetValue throws NullReferenceException, and a
            // quantity boxed as another numeric type, such as long, throws InvalidCastException
            // rather than converting.
            get { return (int)GetValue(TransQtyPropertyMetadata); }
            set { SetValue(TransQtyPropertyMetadata, value); }
        }
        
        public decimal TransBruto
        {
            // The same unboxing rule as TransQty applies: a stored double 10.5 throws here instead
            // of becoming 10.5m.
            get { return (decimal)GetValue(TransBrutoPropertyMetadata); }
            set { SetValue(TransBrutoPropertyMetadata, value); }
        }
        
        public decimal DiscPrice
        {
            get { return (decimal)GetValue(DiscPricePropertyMetadata); }
            set { SetValue(DiscPricePropertyMetadata, value); }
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
        /// TableNo is declared up to 4000 characters, the same limit as Type, while Group and
        /// Department are limited to 255.
        /// </summary>
        [MaxLength(4000)]
        public string TableNo
        {
            get { return (string)GetValue(TableNoPropertyMetadata); }
            set { SetValue(TableNoPropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public string Group
        {
            get { return (string)GetValue(GroupPropertyMetadata); }
            set { SetValue(GroupPropertyMetadata, value); }
        }
        
        [MaxLength(255)]
        public string Department
        {
            get { return (string)GetValue(DepartmentPropertyMetadata); }
            set { SetValue(DepartmentPropertyMetadata, value); }
        }
        
        public Guid OutletId
        {
            // OutletId is a non-nullable Guid, so a null from GetValue throws here rather than
            // yielding Guid.Empty.
            get { return (Guid)GetValue(OutletIdPropertyMetadata); }
            set { SetValue(OutletIdPropertyMetadata, value); }
        }
        
        /// <summary>
        /// PrimaryKey marks OrderDetailId as this entity's key, so rows are keyed by order detail
        /// rather than by transaction as in the payment export.
        /// </summary>
        [PrimaryKey]
        public Guid OrderDetailId
        {
            get { return (Guid)GetValue(OrderDetailIdPropertyMetadata); }
            set { SetValue(OrderDetailIdPropertyMetadata, value); }
        }
        
        #endregion Properties
    }
}
