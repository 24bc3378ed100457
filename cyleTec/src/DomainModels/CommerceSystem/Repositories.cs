namespace cyleTec.DomainModels.CommerceSystem
{
    #pragma warning disable 1591

    /// <summary>
    /// Class represent payout model.
    /// </summary>
    public class PayoutRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<Payout, System.Int32>, IPayoutRepository
    {
        /// <summary>
        /// Create an instance of PayoutRepository.
        /// </summary>
        public PayoutRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // The resource name is set after the base constructor runs. Whatever the base does
            // during construction therefore happens before this name is assigned. The string must
            // match the remote resource exactly.
            this.ResourceName = "Payouts";
        }
    }

    /// <summary>
    /// Class represent Plan model.
    /// </summary>
    public class PlanRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<Plan, System.Int32>, IPlanRepository
    {
        /// <summary>
        /// Create an instance of PlanRepository.
        /// </summary>
        public PlanRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // Plan entities are keyed by Int32. Changing this string changes which remote resource
            // every PlanRepository instance reads and writes.
            this.ResourceName = "Plans";
        }
    }

    /// <summary>
    /// Class represent tax rate model.
    /// </summary>
    public class TaxRateRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<TaxRate, System.Int32>, ITaxRateRepository
    {
        /// <summary>
        /// Create an instance of TaxRateRepository.
        /// </summary>
        public TaxRateRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // TaxRate entities use Int32 keys. The name is the plural of the entity type, like
            // most resources in this file.
            this.ResourceName = "TaxRates";
        }
    }

    /// <summary>
    /// Class represent invoice transactions.
    /// </summary>
    public class InvoiceTransactionRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<InvoiceTransaction, System.Guid>, IInvoiceTransactionRepository
    {
        /// <summary>
        /// Create an instance of InvoiceTransactionRepository.
        /// </summary>
        public InvoiceTransactionRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // InvoiceTransaction entities are keyed by Guid. This resource name has to stay paired
            // with that key type and with the InvoiceTransaction entity.
            this.ResourceName = "InvoiceTransactions";
        }
    }

    /// <summary>
    /// Class represent billing change model.
    /// </summary>
    public class BillingChangeRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<BillingChange, System.Guid>, IBillingChangeRepository
    {
        /// <summary>
        /// Create an instance of BillingChangeRepository.
        /// </summary>
        public BillingChangeRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // The trailing 1 is part of the resource name string and must be kept exactly as
            // written. Renaming it to match the class name would point this repository at a
            // different resource name.
            this.ResourceName = "BillingChanges1";
        }
    }

    /// <summary>
    /// Class represent merchant store settings.
    /// </summary>
    public class StoreMerchantSettingRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<StoreMerchantSetting, System.Int32>, IStoreMerchantSettingRepository
    {
        /// <summary>
        /// Create an instance of StoreMerchantSettingRepository.
        /// </summary>
        public StoreMerchantSettingRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // The name is plural even though the entity type, StoreMerchantSetting, is singular.
            // Keep the exact casing and spelling.
            this.ResourceName = "StoreMerchantSettings";
        }
    }

    /// <summary>
    /// Class represent store merchant bank account setup.
    /// </summary>
    public class BankAccountRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<BankAccount, System.Int32>, IBankAccountRepository
    {
        /// <summary>
        /// Create an instance of BankAccountRepository.
        /// </summary>
        public BankAccountRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // BankAccount entities are keyed by Int32. Every BankAccountRepository instance is
            // bound to this one resource name.
            this.ResourceName = "BankAccounts";
        }
    }

    /// <summary>
    /// Class represent PaymentGatewayService model.
    /// </summary>
    public class PaymentGatewayServiceRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<PaymentGatewayService, System.Int32>, IPaymentGatewayServiceRepository
    {
        /// <summary>
        /// Create an instance of PaymentGatewayServiceRepository.
        /// </summary>
        public PaymentGatewayServiceRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // PaymentGatewayService entities are keyed by Int32. The string is the plural of the
            // entity type name.
            this.ResourceName = "PaymentGatewayServices";
        }
    }

    /// <summary>
    /// Class represent receipt details model.
    /// </summary>
    public class ReceiptDetailRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<ReceiptDetail, System.Int32>, IReceiptDetailRepository
    {
        /// <summary>
        /// Create an instance of ReceiptDetailRepository.
        /// </summary>
        public ReceiptDetailRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // ReceiptDetail and Receipt use separate resources. Pointing this repository at the
            // receipts resource would mix two entity types.
            this.ResourceName = "ReceiptDetails";
        }
    }

    /// <summary>
    /// Class represent receipt model.
    /// </summary>
    public class ReceiptRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<Receipt, System.Int32>, IReceiptRepository
    {
        /// <summary>
        /// Create an instance of ReceiptRepository.
        /// </summary>
        public ReceiptRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // Receipt entities are keyed by Int32. This name has to stay distinct from the receipt
            // details resource.
            this.ResourceName = "Receipts";
        }
    }

    /// <summary>
    /// Class represent timezone data repository.
    /// </summary>
    public class TimezoneDataRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<TimezoneData, System.Double>, ITimezoneDataRepository
    {
        /// <summary>
        /// Create an instance of TimezoneDataRepository.
        /// </summary>
        public TimezoneDataRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // This repository's key type is Double, unlike the Int32 and Guid keys elsewhere. The
            // resource name is singular here, so it does not follow the plural pattern of the
            // other names.
            this.ResourceName = "TimezoneData";
        }
    }

    /// <summary>
    /// Class represent CreditCardBin model.
    /// </summary>
    public class CreditCardBinRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<CreditCardBin, System.Int32>, ICreditCardBinRepository
    {
        /// <summary>
        /// Create an instance of CreditCardBinRepository.
        /// </summary>
        public CreditCardBinRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // CreditCardBin entities are keyed by Int32. The string is the plural of the entity
            // type name.
            this.ResourceName = "CreditCardBins";
        }
    }

    /// <summary>
    /// Class represent affiliate partner.
    /// </summary>
    public class PartnerRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<Partner, System.Int32>, IPartnerRepository
    {
        /// <summary>
        /// Create an instance of PartnerRepository.
        /// </summary>
        public PartnerRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // Partner entities are keyed by Int32. This is a fixed binding, set once per instance
            // in the constructor.
            this.ResourceName = "Partners";
        }
    }

    /// <summary>
    /// Class represent shipping carrier.
    /// </summary>
    public class ShippingCarrierRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<ShippingCarrier, System.Guid>, IShippingCarrierRepository
    {
        /// <summary>
        /// Create an instance of ShippingCarrierRepository.
        /// </summary>
        public ShippingCarrierRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // ShippingCarrier entities are keyed by Guid. The string is the plural of the entity
            // type name.
            this.ResourceName = "ShippingCarriers";
        }
    }

    /// <summary>
    /// Class represent application.
    /// </summary>
    public class AppRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<App, System.Guid>, IAppRepository
    {
        /// <summary>
        /// Create an instance of AppRepository.
        /// </summary>
        public AppRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // App entities are keyed by Guid. This name has to stay distinct from StoreApps and
            // MobileApps, which are separate resources.
            this.ResourceName = "Apps";
        }
    }

    /// <summary>
    /// Class represent the properties of store apps.
    /// </summary>
    public class StoreAppRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<StoreApp, System.Guid>, IStoreAppRepository
    {
        /// <summary>
        /// Create an instance of StoreAppRepository.
        /// </summary>
        public StoreAppRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // StoreApp entities are keyed by Guid. This resource is separate from Apps.
            this.ResourceName = "StoreApps";
        }
    }

    /// <summary>
    /// Class represent the properties of stores.
    /// </summary>
    public class StorePropertyRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<StoreProperty, System.Guid>, IStorePropertyRepository
    {
        /// <summary>
        /// Create an instance of StorePropertyRepository.
        /// </summary>
        public StorePropertyRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // The name uses the plural form Properties, not Propertys. It must match the remote
            // resource exactly.
            this.ResourceName = "StoreProperties";
        }
    }

    /// <summary>
    /// Class represent the MobileApps.
    /// </summary>
    public class MobileAppRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<MobileApp, System.Guid>, IMobileAppRepository
    {
        /// <summary>
        /// Create an instance of MobileAppRepository.
        /// </summary>
        public MobileAppRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // MobileApp entities are keyed by Guid. This resource is separate from Apps and from
            // the mobile app update resources.
            this.ResourceName = "MobileApps";
        }
    }

    /// <summary>
    /// Class represent the MobileAppUpdateHistories.
    /// </summary>
    public class MobileAppUpdateHistoryRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<MobileAppUpdateHistory, System.Guid>, IMobileAppUpdateHistoryRepository
    {
        /// <summary>
        /// Create an instance of MobileAppUpdateHistoryRepository.
        /// </summary>
        public MobileAppUpdateHistoryRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // The name uses the plural form Histories. This resource is separate from
            // MobileAppUpdates, so the two must not be swapped.
            this.ResourceName = "MobileAppUpdateHistories";
        }
    }

    /// <summary>
    /// Class represent the MobileAppUpdates.
    /// </summary>
    public class MobileAppUpdateRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<MobileAppUpdate, System.Guid>, IMobileAppUpdateRepository
    {
        /// <summary>
        /// Create an instance of MobileAppUpdateRepository.
        /// </summary>
        public MobileAppUpdateRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // MobileAppUpdate entities are keyed by Guid. This resource is separate from
            // MobileAppUpdateHistories.
            this.ResourceName = "MobileAppUpdates";
        }
    }

    /// <summary>
    /// Class represent the ShortUrls.
    /// </summary>
    public class ShortUrlRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<ShortUrl, System.Guid>, IShortUrlRepository
    {
        /// <summary>
        /// Create an instance of ShortUrlRepository.
        /// </summary>
        public ShortUrlRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // ShortUrl entities are keyed by Guid. The string is the plural of the entity type
            // name.
            this.ResourceName = "ShortUrls";
        }
    }

    /// <summary>
    /// Class represent sales channel.
    /// </summary>
    public class SalesChannelRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<SalesChannel, System.Guid>, ISalesChannelRepository
    {
        /// <summary>
        /// Create an instance of SalesChannelRepository.
        /// </summary>
        public SalesChannelRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // SalesChannel entities are keyed by Guid. This resource is separate from
            // StoreSalesChannels.
            this.ResourceName = "SalesChannels";
        }
    }

    /// <summary>
    /// Class represent store sales channel.
    /// </summary>
    public class StoreSalesChannelRepository : Intersoft.AppFramework.ModelServices.EditableEntityRepository<StoreSalesChannel, System.Guid>, IStoreSalesChannelRepository
    {
        /// <summary>
        /// Create an instance of StoreSalesChannelRepository.
        /// </summary>
        public StoreSalesChannelRepository (Intersoft.Fensalix.Data.EntityModel.IEntityContainer entityContainer) :
            base(entityContainer)
        {
            // StoreSalesChannel entities are keyed by Guid. This resource is separate from
            // SalesChannels, so the two names must not be swapped.
            this.ResourceName = "StoreSalesChannels";
        }
    }
    
    #pragma warning restore 1591
}
