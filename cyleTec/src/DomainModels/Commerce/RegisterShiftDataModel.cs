/*
 * Collects the figures for closing a register shift: scalar totals for register sales, a parallel
 * Online set, and many detail lists split by register, online and food-delivery channels. Every
 * list property is created empty on first read, so none ever reads as null. The constructor seeds
 * Transactions with named payment groups. CalculateTransactions then finds those groups by exact
 * name and adds each transaction's amount into Sales or Refund, so both rely on the same strings
 * and amounts pile up over repeated calls. GetSalesDatas groups per-type order totals, falling
 * back to one "pos" entry built from the scalar totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// <para>RegisterShiftDataModel</para>
    /// </summary>
    public class RegisterShiftDataModel : ModelBase
    {
        /// <summary>
        /// <para>Total Sales</para>
        /// </summary>
        public decimal TotalSales { get; set; }
        /// <summary>
        /// <para>Gross Sales</para>
        /// </summary>
        public decimal GrossSales { get; set; }
        /// <summary>
        /// <para>FloatAmount</para>
        /// </summary>
        public decimal FloatAmount { get; set; }
        /// <summary>
        /// <para>Total Order</para>
        /// </summary>
        public int TotalOrder { get; set; }
        /// <summary>
        /// <para>Total Pax</para>
        /// </summary>
        public int TotalPax { get; set; }
        /// <summary>
        /// <para>Discount</para>
        /// </summary>
        public decimal Discounts { get; set; }
        /// <summary>
        /// <para>Promotion</para>
        /// </summary>
        public decimal Promotions { get; set; }
        /// <summary>
        /// <para>Refund</para>
        /// </summary>
        public decimal Refund { get; set; }
        /// <summary>
        /// <para>OtherRefund</para>
        /// </summary>
        public decimal OtherRefund { get; set; }
        /// <summary>
        /// <para>Net Sales</para>
        /// </summary>
        public decimal NetSales { get; set; }
        /// <summary>
        /// <para>Additional Charges</para>
        /// </summary>
        public decimal AdditionalCharges { get; set; }
        /// <summary>
        /// <para>Tax</para>
        /// </summary>
        public decimal Tax { get; set; }
        /// <summary>
        /// <para>Rounding</para>
        /// </summary>
        public decimal Rounding { get; set; }
        /// <summary>
        /// <para>GrandTotal</para>
        /// </summary>
        public decimal GrandTotal { get; set; }
        #region Online Data

        /// <summary>
        /// <para>Online data exist</para>
        /// </summary>
        public bool OnlineDataExist { get; set; }
        /// <summary>
        /// <para>Total Sales</para>
        /// </summary>
        public decimal OnlineTotalSales { get; set; }
        /// <summary>
        /// <para>Gross Sales</para>
        /// </summary>
        public decimal OnlineGrossSales { get; set; }
        /// <summary>
        /// <para>FloatAmount</para>
        /// </summary>
        public decimal OnlineFloatAmount { get; set; }
        /// <summary>
        /// <para>Total Order</para>
        /// </summary>
        public int OnlineTotalOrder { get; set; }
        /// <summary>
        /// <para>Discount</para>
        /// </summary>
        public decimal OnlineDiscounts { get; set; }
        /// <summary>
        /// <para>Promotion</para>
        /// </summary>
        public decimal OnlinePromotions { get; set; }
        /// <summary>
        /// <para>Refund</para>
        /// </summary>
        public decimal OnlineRefund { get; set; }
        /// <summary>
        /// <para>OtherRefund</para>
        /// </summary>
        public decimal OnlineOtherRefund { get; set; }
        /// <summary>
        /// <para>Net Sales</para>
        /// </summary>
        public decimal OnlineNetSales { get; set; }
        /// <summary>
        /// <para>Additional Charges</para>
        /// </summary>
        public decimal OnlineAdditionalCharges { get; set; }
        /// <summary>
        /// <para>Tax</para>
        /// </summary>
        public decimal OnlineTax { get; set; }
        /// <summary>
        /// <para>Rounding</para>
        /// </summary>
        public decimal OnlineRounding { get; set; }
        /// <summary>
        /// <para>Shipping</para>
        /// </summary>
        public decimal OnlineShipping { get; set; }
        /// <summary>
        /// <para>Shipping Promotion</para>
        /// </summary>
        public decimal OnlineShippingPromo { get; set; }
        /// <summary>
        /// <para>GrandTotal</para>
        /// </summary>
        public decimal OnlineGrandTotal { get; set; }
        #endregion
        /// <summary>
        /// <para>Pos ids list</para>
        /// </summary>
        public List<Guid> OrderIds
        {
            // Once created, the same list object is returned on every read, so ids added through
            // the returned list stay in the model.
            get
            {
                if (_orderIds == null)
                {
                    _orderIds = new List<Guid>();
                }
                return _orderIds;
            }
            set
            {
                // Assigning the list already held does nothing. Any other list, even one with
                // equal contents, is stored and passed to OnPropertyChanged.
                if (_orderIds != value)
                {
                    _orderIds = value;
                    OnPropertyChanged("OrderIds");
                }
            }
        }
        /// <summary>
        /// The constructor assigns this a new list, so it starts non-null. A later null assignment
        /// is accepted and undone by the next read.
        /// </summary>
        private List<Guid> _orderIds;

        /// <summary>
        /// <para>RegisterShiftModels (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> RegisterShiftModels
        {
            // Lazy creation lets code call RegisterShiftModels.Add without assigning a list first.
            // The new list is stored silently, with no change notification.
            get
            {
                if (_registerShiftModels == null)
                {
                    _registerShiftModels = new List<RegisterShiftStockModel>();
                }
                return _registerShiftModels;
            }
            set
            {
                // Replacing the whole list is the only change this property reports. Items added
                // to or removed from the held list are not signalled here.
                if (_registerShiftModels != value)
                {
                    _registerShiftModels = value;
                    OnPropertyChanged("RegisterShiftModels");
                }
            }
        }
        /// <summary>
        /// This is null until the first read. No method in this class reads or writes it except
        /// this property.
        /// </summary>
        private List<RegisterShiftStockModel> _registerShiftModels;
        /// <summary>
        /// <para>Online Sales (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> OnlineRegisterShiftModels
        {
            // This list is kept apart from RegisterShiftModels, and nothing in this class copies
            // items between the two.
            get
            {
                if (_onlineRegisterShiftModels == null)
                {
                    _onlineRegisterShiftModels = new List<RegisterShiftStockModel>();
                }
                return _onlineRegisterShiftModels;
            }
            set
            {
                if (_onlineRegisterShiftModels != value)
                {
                    _onlineRegisterShiftModels = value;
                    OnPropertyChanged("OnlineRegisterShiftModels");
                }
            }
        }
        private List<RegisterShiftStockModel> _onlineRegisterShiftModels;

        /// <summary>
        /// <para>FoodDelivery Sales (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> FoodDeliveryRegisterShiftModels
        {
            // GetSalesDatas and the scalar totals never read this list, so it carries only what
            // callers put in it.
            get
            {
                if (_foodDeliveryRegisterShiftModels == null)
                {
                    _foodDeliveryRegisterShiftModels = new List<RegisterShiftStockModel>();
                }
                return _foodDeliveryRegisterShiftModels;
            }
            set
            {
                if (_foodDeliveryRegisterShiftModels != value)
                {
                    _foodDeliveryRegisterShiftModels = value;
                    OnPropertyChanged("FoodDeliveryRegisterShiftModels");
                }
            }
        }
        private List<RegisterShiftStockModel> _foodDeliveryRegisterShiftModels;

        /// <summary>
        /// <para>Inventory Stock (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> InventoryStockModels
        {
            // Like the other detail lists, it holds RegisterShiftStockModel items, and the
            // property applies no checks, sorting or totals to them.
            get
            {
                if (_inventoryStockModels == null)
                {
                    _inventoryStockModels = new List<RegisterShiftStockModel>();
                }
                return _inventoryStockModels;
            }
            set
            {
                // A caller that changes the returned list's contents and wants a notification must
                // assign a different list object, since this check ignores contents.
                if (_inventoryStockModels != value)
                {
                    _inventoryStockModels = value;
                    OnPropertyChanged("InventoryStockModels");
                }
            }
        }
        private List<RegisterShiftStockModel> _inventoryStockModels;
        /// <summary>
        /// <para>Sales Refund (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> OnlinesalesRefundModels
        {
            // This is a separate list from OnlineSalesRefundModels further down. That property
            // differs only in letter case and has its own backing field, and this class never
            // merges the two.
            get
            {
                if (_onlinesalesRefundModels == null)
                {
                    _onlinesalesRefundModels = new List<RegisterShiftStockModel>();
                }
                return _onlinesalesRefundModels;
            }
            set
            {
                if (_onlinesalesRefundModels != value)
                {
                    _onlinesalesRefundModels = value;
                    OnPropertyChanged("OnlinesalesRefundModels");
                }
            }
        }
        private List<RegisterShiftStockModel> _onlinesalesRefundModels;
        /// <summary>
        /// <para>Sales Refund (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> SalesRefundModels
        {
            // Refund lines use the same RegisterShiftStockModel type as sales and stock lines, so
            // one item shape serves every detail list.
            get
            {
                if (_salesRefundModels == null)
                {
                    _salesRefundModels = new List<RegisterShiftStockModel>();
                }
                return _salesRefundModels;
            }
            set
            {
                if (_salesRefundModels != value)
                {
                    _salesRefundModels = value;
                    OnPropertyChanged("SalesRefundModels");
                }
            }
        }
        private List<RegisterShiftStockModel> _salesRefundModels;
        /// <summary>
        /// <para>Online Inventory Stock (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> OnlineInventoryStockModels
        {
            // Only callers fill this list. The class derives nothing from it and does not tie it
            // to OnlineDataExist, which callers set separately.
            get
            {
                if (_onlineInventoryStockModels == null)
                {
                    _onlineInventoryStockModels = new List<RegisterShiftStockModel>();
                }
                return _onlineInventoryStockModels;
            }
            set
            {
                if (_onlineInventoryStockModels != value)
                {
                    _onlineInventoryStockModels = value;
                    OnPropertyChanged("OnlineInventoryStockModels");
                }
            }
        }
        private List<RegisterShiftStockModel> _onlineInventoryStockModels;
        /// <summary>
        /// <para>FoodDelivery Inventory Stock (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> FoodDeliveryInventoryStockModels
        {
            // None of this model's methods read this list.
            get
            {
                if (_foodDeliveryInventoryStockModels == null)
                {
                    _foodDeliveryInventoryStockModels = new List<RegisterShiftStockModel>();
                }
                return _foodDeliveryInventoryStockModels;
            }
            set
            {
                if (_foodDeliveryInventoryStockModels != value)
                {
                    _foodDeliveryInventoryStockModels = value;
                    OnPropertyChanged("FoodDeliveryInventoryStockModels");
                }
            }
        }
        private List<RegisterShiftStockModel> _foodDeliveryInventoryStockModels;
        /// <summary>
        /// <para>Online Sales Refund (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> OnlineSalesRefundModels
        {
            // This property is backed by _onlineSalesRefundModels, not the similarly named
            // _onlinesalesRefundModels above, so callers must choose the property by exact case.
            get
            {
                if (_onlineSalesRefundModels == null)
                {
                    _onlineSalesRefundModels = new List<RegisterShiftStockModel>();
                }
                return _onlineSalesRefundModels;
            }
            set
            {
                if (_onlineSalesRefundModels != value)
                {
                    _onlineSalesRefundModels = value;
                    OnPropertyChanged("OnlineSalesRefundModels");
                }
            }
        }
        private List<RegisterShiftStockModel> _onlineSalesRefundModels;
        /// <summary>
        /// <para>FoodDelivery Sales Refund (Detail)</para>
        /// </summary>
        public List<RegisterShiftStockModel> FoodDeliverySalesRefundModels
        {
            // A null assignment is accepted, and the next read recreates an empty list but raises
            // no notification for that.
            get
            {
                if (_foodDeliverySalesRefundModels == null)
                {
                    _foodDeliverySalesRefundModels = new List<RegisterShiftStockModel>();
                }
                return _foodDeliverySalesRefundModels;
            }
            set
            {
                if (_foodDeliverySalesRefundModels != value)
                {
                    _foodDeliverySalesRefundModels = value;
                    OnPropertyChanged("FoodDeliverySalesRefundModels");
                }
            }
        }
        private List<RegisterShiftStockModel> _foodDeliverySalesRefundModels;
        /// <summary>
        /// <para>Order Detail</para>
        /// </summary>
        public List<RegisterShiftStockModel> OrderDetails
        {
            // These are item-level order lines. They are separate from OrderDatas, which holds
            // per-type totals as CloseRegisterOrderData and is the list GetSalesDatas groups.
            get
            {
                if (_orderDetails == null)
                {
                    _orderDetails = new List<RegisterShiftStockModel>();
                }
                return _orderDetails;
            }
            set
            {
                if (_orderDetails != value)
                {
                    _orderDetails = value;
                    OnPropertyChanged("OrderDetails");
                }
            }
        }
        private List<RegisterShiftStockModel> _orderDetails;
        /// <summary>
        /// <para>Online Order Detail</para>
        /// </summary>
        public List<RegisterShiftStockModel> OnlineOrderDetails
        {
            // This list follows the same pattern as OrderDetails but is never filled from it or
            // summed into the Online totals by this class.
            get
            {
                if (_onlineOrderDetails == null)
                {
                    _onlineOrderDetails = new List<RegisterShiftStockModel>();
                }
                return _onlineOrderDetails;
            }
            set
            {
                if (_onlineOrderDetails != value)
                {
                    _onlineOrderDetails = value;
                    OnPropertyChanged("OnlineOrderDetails");
                }
            }
        }
        private List<RegisterShiftStockModel> _onlineOrderDetails;
        /// <summary>
        /// <para>FoodDelivery Order Detail</para>
        /// </summary>
        public List<RegisterShiftStockModel> FoodDeliveryOrderDetails
        {
            // Reading this creates an empty list, so checking Count after a read is enough to tell
            // whether any food-delivery lines were supplied.
            get
            {
                if (_foodDeliveryOrderDetails == null)
                {
                    _foodDeliveryOrderDetails = new List<RegisterShiftStockModel>();
                }
                return _foodDeliveryOrderDetails;
            }
            set
            {
                if (_foodDeliveryOrderDetails != value)
                {
                    _foodDeliveryOrderDetails = value;
                    OnPropertyChanged("FoodDeliveryOrderDetails");
                }
            }
        }
        private List<RegisterShiftStockModel> _foodDeliveryOrderDetails;
        /// <summary>
        /// <para>Order Product Type</para>
        /// </summary>
        public List<RegisterShiftStockModel> OrderProductType
        {
            // This list holds RegisterShiftStockModel items, and the class groups or sums none of
            // them.
            get
            {
                if (_orderProductType == null)
                {
                    _orderProductType = new List<RegisterShiftStockModel>();
                }
                return _orderProductType;
            }
            set
            {
                if (_orderProductType != value)
                {
                    _orderProductType = value;
                    OnPropertyChanged("OrderProductType");
                }
            }
        }
        private List<RegisterShiftStockModel> _orderProductType;

        /// <summary>
        /// <para>Refund Product Type</para>
        /// </summary>
        public List<RegisterShiftStockModel> RefundProductType
        {
            // Like OrderProductType, it is only stored and returned, with no totals derived here.
            get
            {
                if (_refundProductType == null)
                {
                    _refundProductType = new List<RegisterShiftStockModel>();
                }
                return _refundProductType;
            }
            set
            {
                if (_refundProductType != value)
                {
                    _refundProductType = value;
                    OnPropertyChanged("RefundProductType");
                }
            }
        }
        private List<RegisterShiftStockModel> _refundProductType;
        /// <summary>
        /// <para>Online order Product Type</para>
        /// </summary>
        public List<RegisterShiftStockModel> OnlineOrderProductType
        {
            // The list is created empty on first read and replaced only through the setter below.
            get
            {
                if (_onlineOrderProductType == null)
                {
                    _onlineOrderProductType = new List<RegisterShiftStockModel>();
                }
                return _onlineOrderProductType;
            }
            set
            {
                if (_onlineOrderProductType != value)
                {
                    _onlineOrderProductType = value;
                    OnPropertyChanged("OnlineOrderProductType");
                }
            }
        }
        private List<RegisterShiftStockModel> _onlineOrderProductType;
        /// <summary>
        /// <para>FoodDelivery order Product Type</para>
        /// </summary>
        public List<RegisterShiftStockModel> FoodDeliveryOrderProductType
        {
            // The food-delivery lists form a third set beside the register and Online ones, and
            // none of them feed the scalar totals in this class.
            get
            {
                if (_foodDeliveryOrderProductType == null)
                {
                    _foodDeliveryOrderProductType = new List<RegisterShiftStockModel>();
                }
                return _foodDeliveryOrderProductType;
            }
            set
            {
                if (_foodDeliveryOrderProductType != value)
                {
                    _foodDeliveryOrderProductType = value;
                    OnPropertyChanged("FoodDeliveryOrderProductType");
                }
            }
        }
        private List<RegisterShiftStockModel> _foodDeliveryOrderProductType;
        /// <summary>
        /// <para>Online refund Product Type</para>
        /// </summary>
        public List<RegisterShiftStockModel> OnlineRefundProductType
        {
            // This list is separate from RefundProductType, and the class never copies between
            // them.
            get
            {
                if (_onlineRefundProductType == null)
                {
                    _onlineRefundProductType = new List<RegisterShiftStockModel>();
                }
                return _onlineRefundProductType;
            }
            set
            {
                if (_onlineRefundProductType != value)
                {
                    _onlineRefundProductType = value;
                    OnPropertyChanged("OnlineRefundProductType");
                }
            }
        }
        private List<RegisterShiftStockModel> _onlineRefundProductType;
        /// <summary>
        /// <para>FoodDelivery refund Product Type</para>
        /// </summary>
        public List<RegisterShiftStockModel> FoodDeliveryRefundProductType
        {
            // Like every other list property here, its getter may write the backing field, so even
            // a read can change the model's state.
            get
            {
                if (_foodDeliveryRefundProductType == null)
                {
                    _foodDeliveryRefundProductType = new List<RegisterShiftStockModel>();
                }
                return _foodDeliveryRefundProductType;
            }
            set
            {
                if (_foodDeliveryRefundProductType != value)
                {
                    _foodDeliveryRefundProductType = value;
                    OnPropertyChanged("FoodDeliveryRefundProductType");
                }
            }
        }
        private List<RegisterShiftStockModel> _foodDeliveryRefundProductType;
        /// <summary>
        /// <para>Transactions</para>
        /// </summary>
        public List<TransactionGroup> Transactions
        {
            // Normally this returns the groups seeded by the constructor. CalculateTransactions
            // finds groups in this list by Name, so the list must keep those names.
            get
            {
                if (_transactions == null)
                {
                    _transactions = new List<TransactionGroup>();
                }
                return _transactions;
            }
            set
            {
                // Assigning a different list here drops the seeded groups. The replacement must
                // contain every name CalculateTransactions looks up, or that lookup yields null
                // and the following += throws a NullReferenceException.
                if (_transactions != value)
                {
                    _transactions = value;
                    OnPropertyChanged("Transactions");
                }
            }
        }
        private List<TransactionGroup> _transactions;
        /// <summary>
        /// <para>Transaction group by gateway</para>
        /// </summary>
        public List<TransactionGroup> TransactionGroups
        {
            // This is separate from Transactions. The constructor leaves it empty and
            // CalculateTransactions never touches it, so it holds only groups that callers supply.
            get
            {
                if (_transactionGroups == null)
                {
                    _transactionGroups = new List<TransactionGroup>();
                }
                return _transactionGroups;
            }
            set
            {
                if (_transactionGroups != value)
                {
                    _transactionGroups = value;
                    OnPropertyChanged("TransactionGroups");
                }
            }
        }
        private List<TransactionGroup> _transactionGroups;
        /// <summary>
        /// <para>OrderDatas</para>
        /// </summary>
        public List<CloseRegisterOrderData> OrderDatas
        {
            // GetSalesDatas reads this list and appends a synthetic "pos" entry to it when it is
            // empty.
            get
            {
                if (_orderDatas == null)
                {
                    _orderDatas = new List<CloseRegisterOrderData>();
                }
                return _orderDatas;
            }
            set
            {
                if (_orderDatas != value)
                {
                    _orderDatas = value;
                    OnPropertyChanged("OrderDatas");
                }
            }
        }
        private List<CloseRegisterOrderData> _orderDatas;

        /// <summary>
        /// <para>OrderTypeDatas</para>
        /// </summary>
        public List<CloseRegisterOrderData> OrderTypeDatas
        {
            // GetSalesDatas does not read this list, since it groups OrderDatas only, so this
            // keeps whatever per-type entries callers supply.
            get
            {
                if (_orderTypeDatas == null)
                {
                    _orderTypeDatas = new List<CloseRegisterOrderData>();
                }
                return _orderTypeDatas;
            }
            set
            {
                if (_orderTypeDatas != value)
                {
                    _orderTypeDatas = value;
                    OnPropertyChanged("OrderTypeDatas");
                }
            }
        }
        private List<CloseRegisterOrderData> _orderTypeDatas;

        /// <summary>
        /// <para>Get Sales Datas</para>
        /// </summary>
        public List<IGrouping<string, CloseRegisterOrderData>> GetSalesDatas()
        {
            // This starting value is always replaced by the GroupBy result before returning.
            var groupedItems = new List<IGrouping<string, CloseRegisterOrderData>>();
            // An empty OrderDatas triggers the fallback, which builds one entry from the shift's
            // scalar totals, so the caller always gets at least one group.
            if (OrderDatas == null || !OrderDatas.Any())
            {
                if (OrderDatas == null)
                    OrderDatas = new List<CloseRegisterOrderData>();

                // The fallback copies eleven scalar totals into the entry and tags it "pos".
                // TotalPax and the Online values are not carried over.
                CloseRegisterOrderData orderData = new CloseRegisterOrderData
                {
                    AdditionalCharges = AdditionalCharges,
                    Discount = Discounts,
                    GrossSales = GrossSales,
                    NetSales = NetSales,
                    OtherRefund = OtherRefund,
                    Promotion = Promotions,
                    Refund = Refund,
                    Rounding = Rounding,
                    Tax = Tax,
                    TotalOrder = TotalOrder,
                    TotalSales = TotalSales,
                    Type = "pos"
                };
                // The entry stays in OrderDatas, so a second call finds the list non-empty and
                // returns the same single group instead of adding another.
                OrderDatas.Add(orderData);
            }
            // GroupBy keys on the exact Type string and keeps first-appearance order. For example,
            // types pos, online, pos give a pos group of two entries, then an online group of one.
            // ToList fixes group membership at this point.
            groupedItems = OrderDatas.GroupBy(x => x.Type).ToList();
            return groupedItems;
        }

        /// <summary>
        /// <para>Calculate transactions</para>
        /// </summary>
        public void CalculateTransactions(List<Transaction> transactions)
        {
            // Each group is looked up once by exact, case-sensitive Name. The strings must match
            // those the constructor seeds, since a name that is not found leaves its variable
            // null.
            var cash = Transactions.Where(o => o.Name == "Cash").FirstOrDefault();
            var creditCard = Transactions.Where(o => o.Name == "Credit Card").FirstOrDefault();
            var externalCredit = Transactions.Where(o => o.Name == "External Credit").FirstOrDefault();
            var externalDebit = Transactions.Where(o => o.Name == "External Debit").FirstOrDefault();
            var customPayment = Transactions.Where(o => o.Name == "Custom Payment").FirstOrDefault();
            // The query accepts either "Gift Card" or "Card" and takes the first match in list
            // order. The seeded list has only "Gift Card", so that group is used.
            var giftCard = Transactions.Where(o => o.Name == "Gift Card" || o.Name == "Card").FirstOrDefault();
            var storeCredit = Transactions.Where(o => o.Name == "Store Credit").FirstOrDefault();
            var accountBalance = Transactions.Where(o => o.Name == "Account Balance").FirstOrDefault();
            var loyaltyPoint = Transactions.Where(o => o.Name == "Loyalty Point").FirstOrDefault();
            var ultraVoucher = Transactions.Where(o => o.Name == "Ultra Voucher").FirstOrDefault();
            var edcMandiri = Transactions.Where(o => o.Name == "EDC Mandiri").FirstOrDefault();
            var dorbebexPling = Transactions.Where(o => o.Name == "Dorbebex Pling").FirstOrDefault();
            var dorbebexMapPoint = Transactions.Where(o => o.Name == "Dorbebex Map Point").FirstOrDefault();

            // Amounts are added on top of what the groups already hold and nothing is reset, so
            // passing the same transactions twice doubles every total. A null list makes the
            // foreach throw.
            foreach (var transaction in transactions)
            {
                // Only the exact lowercase string "refund" counts as a refund. Any other Type,
                // including null, falls to the sales branch.
                if (transaction.Type == "refund")
                {
                    // Gateways are tested one by one without else, but the strings are all
                    // distinct, so at most one group changes per transaction. A gateway not listed
                    // here is skipped and its amount is counted nowhere.
                    if (transaction.Gateway == "cash") cash.Refund += transaction.Amount;
                    // Two gateway strings both feed the Credit Card group, so its Refund is their
                    // combined amount.
                    if (transaction.Gateway == "cyletec_pay" || transaction.Gateway == "yokke") creditCard.Refund += transaction.Amount;
                    if (transaction.Gateway == "external_credit") externalCredit.Refund += transaction.Amount;
                    if (transaction.Gateway == "external_debit") externalDebit.Refund += transaction.Amount;
                    if (transaction.Gateway == "custom") customPayment.Refund += transaction.Amount;
                    if (transaction.Gateway == "gift_card") giftCard.Refund += transaction.Amount;
                    if (transaction.Gateway == "store_credit") storeCredit.Refund += transaction.Amount;
                    if (transaction.Gateway == "account_balance") accountBalance.Refund += transaction.Amount;
                    if (transaction.Gateway == "points") loyaltyPoint.Refund += transaction.Amount;
                    if (transaction.Gateway == "ultra_voucher") ultraVoucher.Refund += transaction.Amount;
                    if (transaction.Gateway == "edc_mandiri") edcMandiri.Refund += transaction.Amount;
                    if (transaction.Gateway == "dorbebex_pling") dorbebexPling.Refund += transaction.Amount;
                    if (transaction.Gateway == "dorbebex_map_point") dorbebexMapPoint.Refund += transaction.Amount;
                }
                else
                {
                    // This branch uses the same gateway-to-group mapping as the refund branch. For
                    // example, a cash sale of 50000 and a cash refund of 10000 raise the Cash
                    // group's Sales by 50000 and its Refund by 10000.
                    if (transaction.Gateway == "cash") cash.Sales += transaction.Amount;
                    if (transaction.Gateway == "cyletec_pay" || transaction.Gateway == "yokke") creditCard.Sales += transaction.Amount;
                    if (transaction.Gateway == "external_credit") externalCredit.Sales += transaction.Amount;
                    if (transaction.Gateway == "external_debit") externalDebit.Sales += transaction.Amount;
                    if (transaction.Gateway == "custom") customPayment.Sales += transaction.Amount;
                    if (transaction.Gateway == "gift_card") giftCard.Sales += transaction.Amount;
                    if (transaction.Gateway == "store_credit") storeCredit.Sales += transaction.Amount;
                    if (transaction.Gateway == "account_balance") accountBalance.Sales += transaction.Amount;
                    if (transaction.Gateway == "points") loyaltyPoint.Sales += transaction.Amount;
                    if (transaction.Gateway == "ultra_voucher") ultraVoucher.Sales += transaction.Amount;
                    if (transaction.Gateway == "edc_mandiri") edcMandiri.Sales += transaction.Amount;
                    if (transaction.Gateway == "dorbebex_pling") dorbebexPling.Sales += transaction.Amount;
                    if (transaction.Gateway == "dorbebex_map_point") dorbebexMapPoint.Sales += transaction.Amount;
                }
            }
        }

        /// <summary>
        /// <para>Initializing</para>
        /// </summary>
        public RegisterShiftDataModel()
        {
            // Going through the setter raises OnPropertyChanged for OrderIds during construction,
            // since the backing field is still null and differs from the new list.
            OrderIds = new List<Guid>();

            // The first string in each TransactionGroup call below is the exact name that
            // CalculateTransactions matches on.
            var transactions = new List<TransactionGroup>();
            // Every group is created with zero for both decimal arguments, so anything they later
            // hold comes from CalculateTransactions or other callers.
            TransactionGroup cash = new TransactionGroup("Cash", "cash", 0m, 0m);
            TransactionGroup creditCard = new TransactionGroup("Credit Card", "cc_visa", 0m, 0m);
            TransactionGroup externalCredit = new TransactionGroup("External Credit", "cc_visa", 0m, 0m);
            TransactionGroup externalDebit = new TransactionGroup("External Debit", "cc_visa", 0m, 0m);
            TransactionGroup customPayment = new TransactionGroup("Custom Payment", "cash", 0m, 0m);
            // This group is named "Gift Card", which the gift card lookup accepts, so the
            // gift_card gateway has a group to add into.
            TransactionGroup giftCard = new TransactionGroup("Gift Card", "GiftCard", 0m, 0m);
            TransactionGroup storeCredit = new TransactionGroup("Store Credit", "storecredit", 0m, 0m);
            TransactionGroup accountBalance = new TransactionGroup("Account Balance", "cash", 0m, 0m);
            TransactionGroup loyaltyPoint = new TransactionGroup("Loyalty Point", "cash", 0m, 0m);
            TransactionGroup ultraVoucher = new TransactionGroup("Ultra Voucher", "uv", 0m, 0m);
            TransactionGroup edcMandiri = new TransactionGroup("EDC Mandiri", "edc_obrovio", 0m, 0m);
            TransactionGroup dorbebexPling = new TransactionGroup("Dorbebex Pling", "dorbebex_instant_voucher", 0m, 0m);
            TransactionGroup dorbebexMapPoint = new TransactionGroup("Dorbebex Map Point", "map", 0m, 0m);
            // None of the gateways handled in CalculateTransactions maps to "EDC OBROVIO", so it stays
            // at 0 unless something else updates it.
            TransactionGroup edcObrovio = new TransactionGroup("EDC OBROVIO", "edc_obrovio", 0m, 0m);

            // The order of the Add calls sets the order of Transactions. Fourteen groups are added
            // against thirteen lookups, and order matters to those lookups only where two names
            // could match, as in the gift card query.
            transactions.Add(cash);
            transactions.Add(creditCard);
            transactions.Add(externalCredit);
            transactions.Add(externalDebit);
            transactions.Add(customPayment);
            transactions.Add(giftCard);
            transactions.Add(storeCredit);
            transactions.Add(accountBalance);
            transactions.Add(loyaltyPoint);
            transactions.Add(ultraVoucher);
            transactions.Add(edcMandiri);
            transactions.Add(dorbebexPling);
            transactions.Add(dorbebexMapPoint);
            transactions.Add(edcObrovio);
            // Transactions is assigned last, after the list is filled, so its single
            // OnPropertyChanged fires with every group already present.
            Transactions = transactions;
        }
    }
}
