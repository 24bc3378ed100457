namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Rows are keyed by a composite of CreatedDate, OutletId, Type, MetricAmounts, Gateway,
    /// MetricNetPrices, MetricBuyingPrices and MetricCount. Outlet, ProductName, Message and
    /// VoucherCode are outside the key, so two rows that differ only in those share one identity.
    /// </summary>
    public class Report_DradabexTransactionRoots : Intersoft.Fensalix.Data.EntityModel.EntityBase
    {
        /// <summary>
        /// The metadata of the CreatedDate property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty CreatedDatePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, System.DateTime>("CreatedDate", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the OutletId property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletIdPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, System.Guid>("OutletId", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the Outlet property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty OutletPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, string>("Outlet", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the ProductName property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty ProductNamePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, string>("ProductName", false, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the Type property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty TypePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, string>("Type", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the MetricAmounts property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricAmountsPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, decimal>("MetricAmounts", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the Gateway property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty GatewayPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, string>("Gateway", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the Message property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty MessagePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, string>("Message", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the VoucherCode property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty VoucherCodePropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, string>("VoucherCode", true, false, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the MetricNetPrices property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricNetPricesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, double>("MetricNetPrices", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the MetricBuyingPrices property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricBuyingPricesPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, double>("MetricBuyingPrices", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The metadata of the MetricCount property.
        /// </summary>
        public static readonly Intersoft.Fensalix.Data.EntityModel.EntityProperty MetricCountPropertyMetadata = Intersoft.Fensalix.Data.EntityModel.EntityMetadata.Register(new Intersoft.Fensalix.Data.EntityModel.DataEntityProperty<Report_DradabexTransactionRoots, int>("MetricCount", false, true, false, "", "", null, true, false, false));

        /// <summary>
        /// The static metadata fields above are initialized, in textual order, before this body
        /// runs. Every property is therefore registered before entity relations are initialized,
        /// and this runs once, before the type is first used.
        /// </summary>
        static Report_DradabexTransactionRoots()
        {
            // This goes through the hiding member on this class rather than the base class's
            // _Initialize, so this type's relations are set up.
            _Initialize();
        }

        /// <summary>
        /// The new modifier hides the base member of the same name. A call made through the base
        /// type does not reach this method.
        /// </summary>
        internal new static void _Initialize()
        {
            EntityRelations.Initialize();
        }

        /// <summary>
        /// Gets/sets the value of the CreatedDate property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public System.DateTime CreatedDate
        {
            get
            {
                // This is an unboxing cast. If GetValue returns null or a boxed value of another
                // type, it throws rather than converting.
                return (System.DateTime)GetValue(CreatedDatePropertyMetadata);
            }

            set
            {
                // This goes through the registered metadata rather than a field, so change
                // tracking and notification in the base entity see the write.
                SetValue(CreatedDatePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the OutletId property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public System.Guid OutletId
        {
            get
            {
                // This is an unboxing cast. A null or differently typed stored value makes it
                // throw.
                return (System.Guid)GetValue(OutletIdPropertyMetadata);
            }

            set
            {
                SetValue(OutletIdPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the Outlet property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(200)]
        public string Outlet
        {
            get
            {
                // This is a reference cast, so a null stored value comes back as null. The
                // metadata registers this property with a different second flag than the key
                // properties, and MaxLength caps it at 200 characters.
                return (string)GetValue(OutletPropertyMetadata);
            }

            set
            {
                SetValue(OutletPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the ProductName property.
        /// </summary>		
        public string ProductName
        {
            get
            {
                // This is a reference cast, so null passes through. This property carries no
                // MaxLength attribute.
                return (string)GetValue(ProductNamePropertyMetadata);
            }

            set
            {
                SetValue(ProductNamePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the Type property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(20)]
        public string Type
        {
            get
            {
                // This is part of the key and MaxLength caps it at 20 characters, so longer values
                // can fail validation or storage.
                return (string)GetValue(TypePropertyMetadata);
            }

            set
            {
                SetValue(TypePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the MetricAmounts property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public decimal MetricAmounts
        {
            get
            {
                // This is held as decimal while the two price metrics are double. Sums of amounts
                // keep exact decimal digits, for example 0.1 + 0.2 == 0.3.
                return (decimal)GetValue(MetricAmountsPropertyMetadata);
            }

            set
            {
                SetValue(MetricAmountsPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the Gateway property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(50)]
        public string Gateway
        {
            get
            {
                // This is part of the key and capped at 50 characters by MaxLength.
                return (string)GetValue(GatewayPropertyMetadata);
            }

            set
            {
                SetValue(GatewayPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the Message property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.MaxLengthAttribute(255)]
        public string Message
        {
            get
            {
                // This is a reference cast, so null passes through. It is capped at 255 characters
                // and is not part of the key.
                return (string)GetValue(MessagePropertyMetadata);
            }

            set
            {
                SetValue(MessagePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the VoucherCode property.
        /// </summary>		
        public string VoucherCode
        {
            get
            {
                // This is a reference cast, so null passes through. It has no MaxLength and is not
                // part of the key.
                return (string)GetValue(VoucherCodePropertyMetadata);
            }

            set
            {
                SetValue(VoucherCodePropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the MetricNetPrices property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public double MetricNetPrices
        {
            get
            {
                // This is a double used as a key component, so identity depends on exact binary
                // equality. For example 0.1 + 0.2 is not equal to 0.3 as a double.
                return (double)GetValue(MetricNetPricesPropertyMetadata);
            }

            set
            {
                SetValue(MetricNetPricesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the MetricBuyingPrices property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public double MetricBuyingPrices
        {
            get
            {
                // This is a double key component, and it compares by exact binary value just like
                // MetricNetPrices.
                return (double)GetValue(MetricBuyingPricesPropertyMetadata);
            }

            set
            {
                SetValue(MetricBuyingPricesPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Gets/sets the value of the MetricCount property.
        /// </summary>		
        [Intersoft.Fensalix.Data.ComponentModel.PrimaryKeyAttribute]
        public int MetricCount
        {
            get
            {
                // This is an unboxing cast to int, so a stored long or null throws instead of
                // converting.
                return (int)GetValue(MetricCountPropertyMetadata);
            }

            set
            {
                SetValue(MetricCountPropertyMetadata, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the Report_DradabexTransactionRoots class.
        /// </summary>
        public Report_DradabexTransactionRoots() : 
                base()
        {
        }

    }
}
