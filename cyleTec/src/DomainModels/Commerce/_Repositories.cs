/*
 * Declares one repository per commerce entity. Each is a thin subclass that takes an
 * IEntityContainer, passes it to an Intersoft base repository and implements its own matching
 * interface. Guid-keyed entities pass System.Guid as a second type argument. The mapping types and
 * FulfillmentDetailWorkOrderData use the single-argument base instead. Subclasses of
 * EditableEntityRepository set ResourceName in their constructor body, while subclasses of the
 * local bases do not, and two repositories add a parameterless constructor that builds a fresh
 * container.
 */
#region Using Directives

using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;

#endregion

namespace cyleTec.DomainModels.Commerce
{

    #region CustomerDiscountRepository Class

    /// <summary>
    /// Derives from the local editable base and sets no ResourceName, as does every
    /// EditableLocalEntityRepository subclass in this file; the constructor only forwards the
    /// container.
    /// </summary>
    public class CustomerDiscountRepository : EditableLocalEntityRepository<CustomerDiscount, System.Guid>, ICustomerDiscountRepository
    {
        public CustomerDiscountRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }

    #endregion


    #region CustomerGroupRepository Class

    /// <summary>
    /// Same shape as CustomerDiscountRepository: Guid key, local editable base, container forwarded
    /// unchanged.
    /// </summary>
    public class CustomerGroupRepository : EditableLocalEntityRepository<CustomerGroup, System.Guid>, ICustomerGroupRepository
    {
        public CustomerGroupRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }

    #endregion


    #region VoucherRepository Class

    /// <summary>
    /// ResourceName is assigned in the constructor body, which runs only after
    /// base(entityContainer) has returned, so code in the base constructor runs before the name is
    /// set.
    /// </summary>
    public class VoucherRepository : EditableEntityRepository<Voucher, System.Guid>, IVoucherRepository
    {
        public VoucherRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "Vouchers"; }
    }

    #endregion


    #region StockOpnameItemRepository Class

    /// <summary>
    /// Stock opname items, stock opnames and stock opname groups each get a separate repository
    /// with its own ResourceName string, so editing one string leaves the other two unchanged.
    /// </summary>
    public class StockOpnameItemRepository : EditableEntityRepository<StockOpnameItem, System.Guid>, IStockOpnameItemRepository
    {
        public StockOpnameItemRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "StockOpnameItems"; }
    }

    #endregion


    #region StockOpnameRepository Class

    public class StockOpnameRepository : EditableEntityRepository<StockOpname, System.Guid>, IStockOpnameRepository
    {
        /// <summary>
        /// Chains to the container constructor with a newly created EntityContainer, so an instance
        /// built this way uses its own container rather than one passed to other repositories.
        /// </summary>
        public StockOpnameRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        /// <summary>
        /// Both constructors end here, the parameterless one through this(...), so ResourceName is
        /// set however the repository is created.
        /// </summary>
        public StockOpnameRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "StockOpnames"; }
    }

    #endregion


    #region StockOpnameGroupRepository Class

    public class StockOpnameGroupRepository : EditableEntityRepository<StockOpnameGroup, System.Guid>, IStockOpnameGroupRepository
    {
        public StockOpnameGroupRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "StockOpnameGroups"; }
    }

    #endregion


    #region GiftCardTransactionRepository Class

    public class GiftCardTransactionRepository : EditableLocalEntityRepository<GiftCardTransaction, System.Guid>, IGiftCardTransactionRepository
    {
        /// <summary>
        /// Like StockOpnameRepository's parameterless constructor, this builds a fresh
        /// EntityContainer, but since the base is the local editable one, neither path sets
        /// ResourceName.
        /// </summary>
        public GiftCardTransactionRepository() : this(new Intersoft.Fensalix.Data.EntityModel.EntityContainer())
        {
        }

        public GiftCardTransactionRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }

    #endregion


    #region CustomerPromotionRepository Class

    public class CustomerPromotionRepository : EditableLocalEntityRepository<CustomerPromotion, System.Guid>, ICustomerPromotionRepository
    {
        public CustomerPromotionRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }

    #endregion


    #region SerialNumberRepository Class

    /// <summary>
    /// SerialNumber uses the local editable base, while SerialNumberTransaction below uses
    /// EditableEntityRepository and sets a ResourceName, so the two serial-number repositories are
    /// built differently.
    /// </summary>
    public class SerialNumberRepository : EditableLocalEntityRepository<SerialNumber, System.Guid>, ISerialNumberRepository
    {
        public SerialNumberRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }

    #endregion


    #region SerialNumberTransactionRepository Class

    public class SerialNumberTransactionRepository : EditableEntityRepository<SerialNumberTransaction, System.Guid>, ISerialNumberTransactionRepository
    {
        public SerialNumberTransactionRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "SerialNumberTransactions"; }
    }

    #endregion


    #region PosActivityLogRepository Class

    public class PosActivityLogRepository : EditableLocalEntityRepository<PosActivityLog, System.Guid>, IPosActivityLogRepository
    {
        public PosActivityLogRepository(IEntityContainer entityContainer) : base(entityContainer)
        {
        }
    }

    #endregion


    #region FulfillmentDetailWorkOrderDataRepository Class

    /// <summary>
    /// Uses the single-type-argument base, so no Guid key type is fixed here, unlike most
    /// repositories in this file; the mapping repositories below follow the same pattern.
    /// </summary>
    public class FulfillmentDetailWorkOrderDataRepository : EditableEntityRepository<FulfillmentDetailWorkOrderData>, IFulfillmentDetailWorkOrderDataRepository
    {
        public FulfillmentDetailWorkOrderDataRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "FulfillmentDetailWorkOrderDatas"; }
    }

    #endregion


    #region AppLogRepository Class

    /// <summary>
    /// AppLogRepository, AppLogDetailRepository and AppLogRequestRepository are all Guid-keyed
    /// editable repositories, each with its own ResourceName.
    /// </summary>
    public class AppLogRepository : EditableEntityRepository<AppLog, System.Guid>, IAppLogRepository
    {
        public AppLogRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "AppLogs"; }
    }

    #endregion


    #region AppLogDetailRepository Class

    public class AppLogDetailRepository : EditableEntityRepository<AppLogDetail, System.Guid>, IAppLogDetailRepository
    {
        public AppLogDetailRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "AppLogDetails"; }
    }

    #endregion


    #region AppMappingRepository Class

    public class AppMappingRepository : EditableEntityRepository<AppMapping, System.Guid>, IAppMappingRepository
    {
        public AppMappingRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "AppMappings"; }
    }

    #endregion


    #region OrderMappingRepository Class

    /// <summary>
    /// OrderMapping, RefundMapping, TransactionMapping, TransferMapping, TransferTransactionMapping
    /// and FulfillmentMapping all use the single-argument base with a plural ResourceName.
    /// </summary>
    public class OrderMappingRepository : EditableEntityRepository<OrderMapping>, IOrderMappingRepository
    {
        public OrderMappingRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "OrderMappings"; }
    }

    #endregion


    #region RefundMappingRepository Class

    public class RefundMappingRepository : EditableEntityRepository<RefundMapping>, IRefundMappingRepository
    {
        public RefundMappingRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "RefundMappings"; }
    }

    #endregion


    #region TransactionMappingRepository Class

    public class TransactionMappingRepository : EditableEntityRepository<TransactionMapping>, ITransactionMappingRepository
    {
        public TransactionMappingRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "TransactionMappings"; }
    }

    #endregion


    #region TransferMappingRepository Class

    public class TransferMappingRepository : EditableEntityRepository<TransferMapping>, ITransferMappingRepository
    {
        public TransferMappingRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "TransferMappings"; }
    }

    #endregion


    #region TransferTransactionMappingRepository Class

    public class TransferTransactionMappingRepository : EditableEntityRepository<TransferTransactionMapping>, ITransferTransactionMappingRepository
    {
        public TransferTransactionMappingRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "TransferTransactionMappings"; }
    }

    #endregion


    #region PaymentCardTypeRepository Class

    /// <summary>
    /// PaymentCardType sits among the mapping repositories but is Guid-keyed, so it passes
    /// System.Guid as the second type argument.
    /// </summary>
    public class PaymentCardTypeRepository : EditableEntityRepository<PaymentCardType, System.Guid>, IPaymentCardTypeRepository
    {
        public PaymentCardTypeRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "PaymentCardTypes"; }
    }
    #endregion


    #region FulfillmentMappingRepository Class

    public class FulfillmentMappingRepository : EditableEntityRepository<FulfillmentMapping>, IFulfillmentMappingRepository
    {
        public FulfillmentMappingRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "FulfillmentMappings"; }
    }

    #endregion


    #region OrderDetailCommissionRepository Class

    /// <summary>
    /// OrderDetailCommission is Guid-keyed on the editable base, and its ResourceName is set after
    /// the base constructor runs.
    /// </summary>
    public class OrderDetailCommissionRepository : EditableEntityRepository<OrderDetailCommission, System.Guid>, IOrderDetailCommissionRepository
    {
        public OrderDetailCommissionRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "OrderDetailCommissions"; }
    }

    #endregion


    #region AppLogRequestRepository Class

    public class AppLogRequestRepository : EditableEntityRepository<AppLogRequest, System.Guid>, IAppLogRequestRepository
    {
        public AppLogRequestRepository(IEntityContainer entityContainer) : base(entityContainer) { ResourceName = "AppLogRequests"; }
    }

    #endregion


    #region TenantCategoryRepository Class

    /// <summary>
    /// The only repository here derived from LocalEntityRepository rather than an editable base;
    /// its constructor, split over two lines, just forwards the container and sets no ResourceName.
    /// </summary>
    public class TenantCategoryRepository : LocalEntityRepository<TenantCategory, System.Guid>, ITenantCategoryRepository
    {
        public TenantCategoryRepository(IEntityContainer entityContainer) :
            base(entityContainer)
        {
        }
    }

    #endregion

}
