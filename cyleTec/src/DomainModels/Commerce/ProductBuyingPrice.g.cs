using System;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels.Commerce
{
    // Product buying price when purchased from supplier or when transfered from other outlet.
    public class ProductBuyingPrice : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        #region Convenience Methods
        
        public cyleTec.DomainModels.Commerce.BuyingPriceData ToBuyingPriceData()
        {
            return new cyleTec.DomainModels.Commerce.BuyingPriceData
            {
                Price = Price,
                AveragePrice = AveragePrice,
                ProductBuyingPriceId = ProductBuyingPriceId,
                Quantity = Quantity
            };
        }
        
        #endregion
        
        #region Metadata
        
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductBuyingPriceIdPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductIdPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletIdPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferDetailIdPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PricePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty AveragePricePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty QuantityPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty UnitSoldLIFOPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty UnitSoldFIFOPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty UnitSoldAVGPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ActiveDatePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty PropertiesPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedByPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ModifiedDatePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty SyncTimePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ExternalSyncTimePropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty IsDeletedPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TimestampPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductPropertyMetadata;
        public static Intersoft.Fensalix.Data.EntityModel.EntityProperty TransferDetailPropertyMetadata;
        
        static ProductBuyingPrice()
        {
            // Initialize entity property metadata.
            ProductBuyingPriceIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, System.Guid>("ProductBuyingPriceId", false, true, false, "", "", null, true, false, false));
            ProductIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, System.Guid>("ProductId", false, false, false, "Product", "", null, true, false, false));
            OutletIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, System.Guid>("OutletId", false, false, false, "Outlet", "", null, true, false, false));
            TransferDetailIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, System.Nullable<System.Guid>>("TransferDetailId", true, false, false, "TransferDetail", "", null, true, false, false));
            PricePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, decimal>("Price", false, false, false, "", "", null, true, false, false));
            AveragePricePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, decimal>("AveragePrice", false, false, false, "", "", null, true, false, false));
            QuantityPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, double>("Quantity", false, false, false, "", "", null, true, false, false));
            UnitSoldLIFOPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, double>("UnitSoldLIFO", false, false, false, "", "", null, true, false, false));
            UnitSoldFIFOPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, double>("UnitSoldFIFO", false, false, false, "", "", null, true, false, false));
            UnitSoldAVGPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, double>("UnitSoldAVG", false, false, false, "", "", null, true, false, false));
            ActiveDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, System.DateTime>("ActiveDate", false, false, false, "", "", null, true, false, false));
            PropertiesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, string>("Properties", true, false, false, "", "", null, true, false, false));
            CreatedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, string>("CreatedBy", false, false, false, "", "", null, true, false, false));
            CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, System.DateTime>("CreatedDate", false, false, false, "", "", null, true, false, false));
            ModifiedByPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, string>("ModifiedBy", false, false, false, "", "", null, true, false, false));
            ModifiedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, System.DateTime>("ModifiedDate", false, false, false, "", "", null, true, false, false));
            SyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, System.Nullable<System.DateTime>>("SyncTime", true, false, false, "", "", null, true, false, false));
            ExternalSyncTimePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, System.Nullable<System.DateTime>>("ExternalSyncTime", true, false, false, "", "", null, true, false, false));
            IsDeletedPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, bool>("IsDeleted", false, false, false, "", "", null, true, false, false));
            TimestampPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<ProductBuyingPrice, byte[]>("Timestamp", false, false, false, "", "", null, true, false, false));
            OutletPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductBuyingPrice, Outlet>("Outlet", false, ""));
            ProductPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductBuyingPrice, Product>("Product", false, ""));
            TransferDetailPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.NavigationScalarEntityProperty<ProductBuyingPrice, TransferDetail>("TransferDetail", false, ""));
            
            _Initialize();
        }
        
        internal static void _Initialize()
        {
            // Initialize entity relationships.
            EntityRelations.Initialize();
        }
        
        #endregion
        
        #region Entity Members
        
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public System.Guid ProductBuyingPriceId
        {
            get
            {
                return (System.Guid)GetValue(ProductBuyingPriceIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductBuyingPriceIdPropertyMetadata, value);
            }
        }
        
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(Product), "ProductId", "Product", Name="FK_ProductBuyingPrices_ProductBuyingPrices")]
        public System.Guid ProductId
        {
            get
            {
                return (System.Guid)GetValue(ProductIdPropertyMetadata);
            }
            set
            {
                SetValue(ProductIdPropertyMetadata, value);
            }
        }
        
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(Outlet), "OutletId", "Outlet", Name="FK_ProductBuyingPrices_Outlets")]
        public System.Guid OutletId
        {
            get
            {
                return (System.Guid)GetValue(OutletIdPropertyMetadata);
            }
            set
            {
                SetValue(OutletIdPropertyMetadata, value);
            }
        }
        
        [Intersoft.Fensalix.Data.ComponentModel.ForeignKeyAttribute(typeof(TransferDetail), "TransferDetailId", "TransferDetail", Name="FK_ProductBuyingPrices_Transfers")]
        public System.Nullable<System.Guid> TransferDetailId
        {
            get
            {
                return (System.Nullable<System.Guid>)GetValue(TransferDetailIdPropertyMetadata);
            }
            set
            {
                SetValue(TransferDetailIdPropertyMetadata, value);
            }
        }
        
        public decimal Price
        {
            get
            {
                return (decimal)GetValue(PricePropertyMetadata);
            }
            set
            {
                SetValue(PricePropertyMetadata, value);
            }
        }
        
        public decimal AveragePrice
        {
            get
            {
                return (decimal)GetValue(AveragePricePropertyMetadata);
            }
            set
            {
                SetValue(AveragePricePropertyMetadata, value);
            }
        }
        
        public double Quantity
        {
            get
            {
                return (double)GetValue(QuantityPropertyMetadata);
            }
            set
            {
                SetValue(QuantityPropertyMetadata, value);
            }
        }
        
        public double UnitSoldLIFO
        {
            get
            {
                return (double)GetValue(UnitSoldLIFOPropertyMetadata);
            }
            set
            {
                SetValue(UnitSoldLIFOPropertyMetadata, value);
            }
        }
        
        public double UnitSoldFIFO
        {
            get
            {
                return (double)GetValue(UnitSoldFIFOPropertyMetadata);
            }
            set
            {
                SetValue(UnitSoldFIFOPropertyMetadata, value);
            }
        }
        
        public double UnitSoldAVG
        {
            get
            {
                return (double)GetValue(UnitSoldAVGPropertyMetadata);
            }
            set
            {
                SetValue(UnitSoldAVGPropertyMetadata, value);
            }
        }
        
        public System.DateTime ActiveDate
        {
            get
            {
                return (System.DateTime)GetValue(ActiveDatePropertyMetadata);
            }
            set
            {
                SetValue(ActiveDatePropertyMetadata, value);
            }
        }
        
        public string Properties
        {
            get
            {
                return (string)GetValue(PropertiesPropertyMetadata);
            }
            set
            {
                SetValue(PropertiesPropertyMetadata, value);
            }
        }
        
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string CreatedBy
        {
            get
            {
                return (string)GetValue(CreatedByPropertyMetadata);
            }
            set
            {
                SetValue(CreatedByPropertyMetadata, value);
            }
        }
        
        public System.DateTime CreatedDate
        {
            get
            {
                return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }
            set
            {
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }
        
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string ModifiedBy
        {
            get
            {
                return (string)GetValue(ModifiedByPropertyMetadata);
            }
            set
            {
                SetValue(ModifiedByPropertyMetadata, value);
            }
        }
        
        public System.DateTime ModifiedDate
        {
            get
            {
                return (System.DateTime)GetValue(ModifiedDatePropertyMetadata);
            }
            set
            {
                SetValue(ModifiedDatePropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.DateTime> SyncTime
        {
            get
            {
                return (System.Nullable<System.DateTime>)GetValue(SyncTimePropertyMetadata);
            }
            set
            {
                SetValue(SyncTimePropertyMetadata, value);
            }
        }
        
        public System.Nullable<System.DateTime> ExternalSyncTime
        {
            get
            {
                return (System.Nullable<System.DateTime>)GetValue(ExternalSyncTimePropertyMetadata);
            }
            set
            {
                SetValue(ExternalSyncTimePropertyMetadata, value);
            }
        }
        
        public bool IsDeleted
        {
            get
            {
                return (bool)GetValue(IsDeletedPropertyMetadata);
            }
            set
            {
                SetValue(IsDeletedPropertyMetadata, value);
            }
        }
        
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(8)]
        public byte[] Timestamp
        {
            get
            {
                return (byte[])GetValue(TimestampPropertyMetadata);
            }
            set
            {
                SetValue(TimestampPropertyMetadata, value);
            }
        }
        
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Aggregation)]
        public Outlet Outlet
        {
            get
            {
                return (Outlet)GetValue(OutletPropertyMetadata);
            }
            set
            {
                SetValue(OutletPropertyMetadata, value);
            }
        }
        
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Aggregation)]
        public Product Product
        {
            get
            {
                return (Product)GetValue(ProductPropertyMetadata);
            }
            set
            {
                SetValue(ProductPropertyMetadata, value);
            }
        }
        
        [Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyAttribute(Intersoft.Fensalix.Data.ComponentModel.NavigationPropertyType.Aggregation)]
        public TransferDetail TransferDetail
        {
            get
            {
                return (TransferDetail)GetValue(TransferDetailPropertyMetadata);
            }
            set
            {
                SetValue(TransferDetailPropertyMetadata, value);
            }
        }
        
        #endregion
    }
}
