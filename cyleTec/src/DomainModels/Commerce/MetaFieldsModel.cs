/*
 * Defines the metadata stored with an order. MetaFieldsModel collects seating, printing, customer,
 * payment, shipping, discount, loyalty and channel data. The smaller classes in the file are the
 * nested shapes it points to, such as partner loyalty entries, online and cloud kitchen states,
 * pickup data, price book details and the channel's order breakdown. Almost every member is a
 * plain property; the logic sits in the constructor defaults, the total shipping fee, the currency
 * rate selector and UpdateOccupyingTable, which rebuilds the occupied table list from TableId and
 * AdditionalTableId.
 */
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Services;
using cyleTec.DomainModels.Services.Connectivities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// Loyalty data with a decimal point amount, an id, a name and a CCM string; MetaFieldsModel
    /// holds one in S1Data.
    /// </summary>
    public class S1Model : ModelBase
    {
        public decimal Point { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string CCM { get; set; }
    }

    /// <summary>
    /// One partner loyalty entry kept in the PartnerLoyalties list; Data is typed object, so its
    /// shape depends on whoever fills it.
    /// </summary>
    public class PartnerLoyalty
    {
        public string TransactionId { get; set; }
        public string Name { get; set; }
        public string Provider { get; set; }
        public string MemberId { get; set; }
        public string MemberName { get; set; }
        public decimal Point { get; set; }
        public object Data { get; set; }
    }

    public class MetaFieldsModel : ModelBase
    {
        /// <summary>
        /// Sets defaults so a new order has Status "take_away" and no table: Table is the text "No
        /// Table" while TableId stays Guid.Empty. IncludedProductsId and ReservationData start
        /// non-null, and print counts start at one receipt, no bill, one order and one kitchen
        /// copy. AdditionalTableId, OccupyingTableId and PartnerLoyalties are not set here and stay
        /// null until assigned.
        /// </summary>
        public MetaFieldsModel()
        {
            Table = "No Table";
            Status = "take_away";
            IncludedProductsId = new List<Guid>();
            ReservationData = new ReservationData();
            PrintReceiptCount = 1;
            PrintBillCount = 0;
            PrintOrderCount = 1;
            PrintKitchenCount = 1;
        }

        public S1Model S1Data { get; set; }
        public TadaModel Tada { get; set; }

        public string PlingPhoneNumber { get; set; }
        public List<PartnerLoyalty> PartnerLoyalties { get; set; }
        public MAPModel MAP { get; set; }
        public MapEmployeeModel MapEmployee { get; set; }
        public ListBasket DorbebexModel { get; set; }

        public bool IsTicket { get; set; }
        public bool IsTicketSuccess { get; set; }

        public int LoyaltyPoint { get; set; }

        public bool IsPrintedToKitchenTemp { get; set; }

        public bool IsCancelPrintedToKitchenTemp { get; set; }

        public bool IsRefiredPrintedToKitchenTemp { get; set; }

        public string CustomerSignature { get; set; }
        
        public bool IsRefiredPrintedToKitchen { get; set; }
        
        public bool IsCancelPrintedToKitchen { get; set; }

        public bool IsPrintedToOrderList { get; set; }
        
        public bool IsPrintedToKitchen { get; set; }

        public bool IsPrintedToLabel { get; set; }

        public string TableAlias { get; set; }

        /// <summary>
        /// The Table text and TableId are independent; UpdateOccupyingTable looks only at TableId,
        /// so the default "No Table" name with an empty id adds nothing.
        /// </summary>
        public string Table { get; set; }
        
        
        public Guid TableId { get; set; }
        
        public List<Guid> AdditionalTableId { get; set; }
        
        public string Status { get; set; }
        
        public List<Guid> IncludedProductsId { get; set; }

        /// <summary>
        /// Not kept in sync automatically: it changes only when UpdateOccupyingTable runs or a
        /// caller sets it, so call that method after editing TableId or AdditionalTableId.
        /// </summary>
        public List<Guid> OccupyingTableId { get; set; }

        /// <summary>
        /// NumberOfPersonText and the string NumberOfItems are stored separately from the integer
        /// NumberOfPerson; nothing in this class derives one from another.
        /// </summary>
        public string NumberOfPersonText { get; set; }
        
        public string NumberOfItems { get; set; }

        public ReservationData ReservationData { get; set; }

        public int NumberOfPerson { get; set; }
        
        public double TaxPercentage { get; set; }

        /// <summary>
        /// These three dates are non-nullable, so an unset one holds DateTime.MinValue rather than
        /// null, unlike the nullable arrival, payment and check-in dates below.
        /// </summary>
        public DateTime RefireDate { get; set; }
        
        public DateTime FireDate { get; set; }

        public DateTime DoneDate { get; set; }

        public string CustomerExternalId { get; set; }

        public string CustomerName { get; set; }

        public string CustomerEmail { get; set; }

        public string CustomerPhoneNumber { get; set; }

        public bool? AfterSyncCompleted { get; set; }

        public string PaymentMethod { get; set; }

        public string PaymentReferenceNo { get; set; }        
        public int? PaymentServiceId { get; set; }
        public Guid? ShippingRateId { get; set; }
        public string ShippingServiceCode { get; set; }

        /// <summary>
        /// Null whenever cyleTecShippingFee is null, even if an insurance fee exists. A missing
        /// insurance fee counts as zero. Example: fee 15000 and insurance 500 give 15500; fee 15000
        /// and no insurance give 15000.
        /// </summary>
        public decimal? cyleTecTotalShippingFee => cyleTecShippingFee == null ? null : cyleTecShippingFee + (OriShippingInsuranceFee ?? 0);

        public string ShippingPriceId { get; set; }

        public decimal? cyleTecShippingFee { get; set; }

        public decimal? OriShippingFee { get; set; }

        public decimal? OriMerchantShippingCost;

        public decimal? OriShippingInsuranceFee { get; set; }

        public bool? UseIntegratedCOD { get; set; }

        public bool UseShippingInsurance { get; set; }

        public DateTime? ExpectedArrivalMinDate { get; set; }

        public DateTime? ExpectedArrivalMaxDate { get; set; }

        public DateTime? PaymentExpiredDate { get; set; }

        public DateTime? CheckInDate { get; set; }

        public DateTime? CheckOutDate { get; set; }
        public bool IsPrinted { get; set; }

        public bool RequireShipping { get; set; }

        public int PrintReceiptCount { get; set; }

        public int PrintBillCount { get; set; }

        public int PrintOrderCount { get; set; }

        public int PrintKitchenCount { get; set; }

        /// <summary>
        /// to Know the Order Detail model was flagged with 
        /// by which price book which has this base product original price
        /// </summary>
        public decimal? OriginalBasePrice { get; set; }

        public Guid? MergeTo { get; set; }

        public Guid? SplitFrom { get; set; }

        /// <summary>
        /// The amount is decimal but the percentage is double, so arithmetic combining them needs
        /// an explicit conversion.
        /// </summary>
        public decimal CustomDiscountAmount { get; set; }
        public double CustomDiscountPercentage { get; set; }

        public string CustomDiscountName { get; set; }

        public Guid? SelectedDiscountId { get; set; }


        public bool SendAsDropshipper { get; set; }

        public int QueueNumber { get; set; }

        public List<string> WorkOrderDatas { get; set; }

        public decimal? Distance { get; set; }

		/// <summary>
		/// Rebuilds OccupyingTableId as a new list: TableId first when it is not Guid.Empty, then
		/// each entry of AdditionalTableId in order, skipping any already added. Example: TableId A
		/// with AdditionalTableId [B, A, B] gives [A, B]; an empty TableId with a null
		/// AdditionalTableId gives an empty list, not null. A Guid.Empty inside AdditionalTableId
		/// is not filtered out and is kept once.
		/// </summary>
		public void UpdateOccupyingTable() {
            var occuyingTableIds = new List<Guid>();

            if (TableId != Guid.Empty)
            {
                occuyingTableIds.Add(TableId);
            }

            if (AdditionalTableId != null && AdditionalTableId.Count > 0)
            {
                foreach (var tableId in AdditionalTableId)
                {
                    // Contains keeps duplicates out, including repeats of TableId itself.
                    if (!occuyingTableIds.Contains(tableId))
                    {
                        occuyingTableIds.Add(tableId);
                    }
                }
            }

            // Assigns a fresh list instead of editing the old one, so a caller still holding the
            // previous OccupyingTableId list keeps its old contents.
            OccupyingTableId = occuyingTableIds;
        }


		public bool IgnoreLoyalty { get; set; }

        public OnlineStoreCurrency TargetCurrency { get; set; }

        public DigitalProductReceiver DigitalProductReceiver { get; set; }

        /// <summary>
        /// PriceBook carries its own OriginalBasePrice plus BasePriceChangedTo, separate from the
        /// OriginalBasePrice property above; nothing here keeps the two equal.
        /// </summary>
        public PriceBookOrderDetailModel PriceBook { get; set; }
        public string UnitMeasurement { get; set; }
        public GrabFoodData GrabFoodData { get; set; }
        public OnlineOrderState OnlineOrderState { get; set; }

        public CloudKitchenState CloudKitchenState { get; set; }
        public OrderPickupData PickupData { get; set; }

        public OrderChannelPropertiesModel ChannelPropertiesModel { get; set; }
        public string Version { get; set; }
        public string UserAgent { get; set; }
    }

    /// <summary>
    /// External channel data for an order: reference numbers and statuses, dropshipper, shipper,
    /// acceptance state, warehouse and a CalculationDetail price breakdown.
    /// </summary>
    public class OrderChannelPropertiesModel
    {
        public string ExternalOrderNumber { get; set; }
        public string ExternalOrderReferenceId { get; set; }
        public string OrderStatus { get; set; }
        public string ExternalRefundReferenceId { get; set; }
        public string RefundStatus { get; set; }
        public Dropshipper Dropshipper { get; set; }
        public bool IsSameDay { get; set; }
        public CalculationDetail CalculationDetail { get; set; }
        public string Shipper { get; set; }
        /// <summary>
        /// Kept as a string, not a DateTime, so callers must parse it in whatever format was
        /// stored.
        /// </summary>
        public string AcceptDeadline { get; set; }
        public bool IsAccepted { get; set; }
        /// <summary>
        /// Nullable, so a missing external status code stays distinct from code 0.
        /// </summary>
        public int? ExternalStatusCode { get; set; }
        public Warehouse Warehouse { get; set; }
    }

    public class Warehouse
    {
        public string OrderType { get; set; }
        public string WarehouseId { get; set; }
    }
    /// <summary>
    /// Money breakdown of a channel order with order-level totals and fees and a per-line Items
    /// list; no field is computed here, so totals are not checked against the items.
    /// </summary>
    public class CalculationDetail
    {
        public decimal SellerRefundAmount { get; set; }
        public decimal EscrowAmount { get; set; }
        public decimal FinalShippingFee { get; set; }
        public List<string> VoucherCodes { get; set; }
        public decimal Voucher { get; set; }
        public decimal VoucherSeller { get; set; }
        public decimal ServiceFee { get; set; }
        public decimal CreditCardTransactionFee { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal BuyerTransactionFee { get; set; }
        public decimal CreditCardPromotion { get; set; }
        public List<CalculationItemDetail> Items { get; set; }
        public Dictionary<string, object> AdditionalDetails { get; set; }
    }

    /// <summary>
    /// One line of a CalculationDetail, carrying external product and variant ids, SKU, a long
    /// quantity, several prices and discount amounts split by source.
    /// </summary>
    public class CalculationItemDetail
    {
        public string ProductExternalReferenceId { get; set; }
        public string VariantExternalReferenceId { get; set; }
        public string SKU { get; set; }
        public long Quantity { get; set; }
        public decimal OriginalPrice { get; set; }
        public decimal DiscountedPrice { get; set; }
        public decimal DealPrice { get; set; }
        public decimal CreditCardPromotion { get; set; }
        public decimal DiscountFromPoint { get; set; }
        public decimal DiscountFromVoucher { get; set; }
        public decimal DiscountFromVoucherSeller { get; set; }
    }

    public class Dropshipper
    {
        public string Name { get; set; }

        public string Phone { get; set; }
    }

    public class OrderPickupData
    {
        public Guid? OutletId { get; set; }
        public AddressModel Location { get; set; }
    }

    /// <summary>
    /// Online order state as a string with a nullable timestamp per stage, so a stage left unset
    /// stays null.
    /// </summary>
    public class OnlineOrderState
    {
        public string Type { get; set; }
        public string CurrentState { get; set; }
        public DateTime? RejectTime { get; set; }
        public DateTime? ProcessTime { get; set; }
        public DateTime? ReadyTime { get; set; }
        public DateTime? InTransitTime { get; set; }
        public DateTime? CompletedTime { get; set; }
        public OnlineOrderDeliveryData DeliveryData { get; set; }
    }

    /// <summary>
    /// Like OnlineOrderState but for kitchen stages, again a string state with nullable times.
    /// </summary>
    public class CloudKitchenState
    {
        public string CurrentState { get; set; }
        public DateTime? CompletedTime { get; set; }
        public DateTime? ReadyTime { get; set; }
        public DateTime? PrepareTime { get; set; }
        public DateTime? CheckInTime { get; set; }
    }

    public class GrabFoodData
    {
        public string GrabFoodOrderId { get; set; }
        public string GrabFoodOrderNumber { get; set; }
        public string OrderAcceptanceType { get; set; }
    }

    public class OnlineOrderDeliveryData
    {
        public string Name { get; set; }
        public string ImageUrl { get; set; }
        public string Phone { get; set; }
        public string Provider { get; set; }
        public DateTime? FoundDate { get; set; }
        /// <summary>
        /// Fulfillments nests more OnlineOrderDeliveryData, so the type forms a tree; code walking
        /// it must handle a null list at any level.
        /// </summary>
        public List<OnlineOrderDeliveryData> Fulfillments { get; set; }
    }

    /// <summary>
    /// Price book reference for an order line: the price book id and two nullable base prices.
    /// </summary>
    public class PriceBookOrderDetailModel
    {
        public Guid PriceBookId { get; set; }
        public decimal? OriginalBasePrice { get; set; }
        public decimal? BasePriceChangedTo { get; set; }
    }

    /// <summary>
    /// Currency settings holding both a live and a manual rate; EgalmezaRate below picks between
    /// them.
    /// </summary>
    public class OnlineStoreCurrency
    {
        public int CurrencyId { get; set; }
        public string ThreeLetterCurrency { get; set; }
        public string CurrencyName { get; set; }
        public bool UseLiveEgalmezaRate { get; set; }
        public decimal EgalmezaRateLive { get; set; }
        public decimal EgalmezaRateManual { get; set; }
        public DateTime LastUpdated { get; set; }

        /// <summary>
        /// Uses the live rate when UseLiveEgalmezaRate is true and the manual rate otherwise. The
        /// rate that is not selected is ignored.
        /// </summary>
        public decimal EgalmezaRate 
        {
            get { return UseLiveEgalmezaRate ? EgalmezaRateLive : EgalmezaRateManual; }
        }
    }
}
