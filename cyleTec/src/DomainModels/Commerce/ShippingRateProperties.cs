/*
 * Defines the data shapes for shipping rates and fulfillments. ShippingRatePropertyModel holds the
 * costs, delivery estimates and promotion amounts shared by the integrated, price-band,
 * weight-band, distance-band and free-shipping rate models. Each of those models adds its own
 * range or carrier fields. FulfillmentPropertiesModel ties a shipment to its package labels,
 * pickup request, costs, tracking numbers, driver details and origin. PackageLabelData nests
 * packages, and each package lists its items. The classes hold data only; the one computed value
 * is PickupRequestData.StoreCloseTime.
 */
using System;
using System.Collections.Generic;
using cyleTec.DomainModels.CommerceSystem;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    /// <summary>
    /// All members except EstimatedMinhours and EstimatedMaxhours are virtual, so subclasses may
    /// override them.
    /// </summary>
    public class ShippingRatePropertyModel
    {
        public virtual decimal ShippingCost { get; set; } // Total Charge, charged to customer

        /// <summary>
        /// Nullable, unlike ShippingCost, so null can mark a rate that has no original cost.
        /// </summary>
        public virtual decimal? OriShippingCost { get; set; } // For integrated shipping carrier

        public virtual decimal? cyleTecShippingCost { get; set; } // cyleTec portion charge. For integration with shipping partner
        public virtual string ImageUrl { get; set; }
        /// <summary>
        /// Day and hour estimates are separate nullable pairs, and nothing here checks that the
        /// minimum is at most the maximum.
        /// </summary>
        public virtual int? EstimatedMinDays { get; set; }
        public virtual int? EstimatedMaxDays { get; set; }
        
        public virtual bool HideShippingTime { get; set; }

        public int? EstimatedMinhours { get; set; }
        public int? EstimatedMaxhours { get; set; }
        public virtual decimal PromotionAmount { get; set; }

        public virtual string PartnerPromoId { get; set; }
        public virtual decimal? PartnerPromoAmount { get; set; }
    }

    /// <summary>
    /// Adds carrier account details, percentage and fixed adjustments, and lists of supported
    /// services, cities and countries; the lists are null until assigned.
    /// </summary>
    public class ShippingRateIntegratedModel : ShippingRatePropertyModel
    {
        public ShippingRateIntegratedModel()
        {

        }

        public Guid ShippingCarrierId { get; set; }

        public String ApiKey { get; set; }

        public String Username { get; set; }

        public String AccountName { get; set; }

        public String AccountNumber { get; set; }

        public decimal AdjustmentPercentageRate { get; set; }

        public decimal AdjustmentAmountRate { get; set; }

        public bool SupportCOD { get; set; }

        public IList<String> SupportedServices { get; set; }

        public IList<String> SupportedCities { get; set; }

        public IList<String> SupportedCountries { get; set; }

        /// <summary>
        /// Free-shipping settings for this carrier; MaximumPrice is a plain decimal, so it is 0
        /// when unset.
        /// </summary>
        public bool EnableFreeShipping { get; set; }
        public decimal MaximumPrice { get; set; }
        public IList<String> FreeShippingSupportedCities { get; set; }
        public IList<String> FreeShippingSupportedServices { get; set; }

        public String ShippingPriceId { get; set; }
    }

    public class ShippingRatePriceModel : ShippingRatePropertyModel
    {
        public ShippingRatePriceModel()
		{

		}

        /// <summary>
        /// Fills the band and the inherited ShippingCost in one step, e.g. (0, 100000, 15000) gives
        /// a band from 0 to 100000 that costs 15000.
        /// </summary>
        public ShippingRatePriceModel(decimal minimumPrice, decimal maximumPrice, decimal cost)
        {
            this.MinimumPrice = minimumPrice;
            this.MaximumPrice = maximumPrice;
            this.ShippingCost = cost;
        }

        public decimal MinimumPrice { get; set; }
        public decimal MaximumPrice { get; set; }
    }

    /// <summary>
    /// Cost fields here are nullable, unlike the non-nullable ShippingCost on the rate models, so
    /// an unset cost stays null instead of 0.
    /// </summary>
    public class FulfillmentPropertiesModel : ModelBase
    {
        public PackageLabelData PackageLabelData { get; set; }
        public PickupRequestData PickupRequestData { get; set; }
        public String ReferenceId { get; set; }
        // Only for integrated carrier, to ensure this fullfillment need extra packing.
        public bool NeedExtraPacking { get; set; }
        public bool NeedAssurance { get; set; }
        public bool SupportMultiPackages { get; set; }
        /// <summary>
        /// Is fulfillment Carrier is International Delivery
        /// </summary>
        public bool IsInternationalShipping { get; set; }
        public bool IsIntegratedWithIntersoftAccount { get; set; }
        public bool IsIncludedInPayout { get; set; }
        public bool IsIntegrated { get; set; }
        public decimal? cyleTecShippingCost { get; set; }
        public decimal? ShippingCost { get; set; }
        public decimal? OriShippingCost { get; set; }
        public String Description { get; set; }
        public String AccountNumber { get; set; }
        public String AccountName { get; set; }
        /// <summary>
        /// OriTrackingNumber, SecondTrackingNumber and ReferenceId are separate strings, and
        /// nothing here derives one from another.
        /// </summary>
        public String OriTrackingNumber { get; set; }
        public decimal? DeclaredValue { get; set; }
        public decimal? DeclaredWeight { get; set; }

        public string HSCode { get; set; }
        public String RoutingCode { get; set; } 
        /// <summary>
        /// Driver Id for maxim partner
        /// </summary>
        public string DriverId { get; set; } //for Maxim Courier Integration

        public string DriverName { get; set; }
        public string DriverPhone { get; set; }

        public string DriverImageUrl { get; set; }

        /// <summary>
        /// for integrated couriers, tracking number generator depends on the weight
        /// and service.
        /// </summary>
        public string SecondTrackingNumber { get; set; }

        /// <summary>
        /// Shipping origin address
        /// </summary>
        public ShippingOrigin ShippingOrigin { get; set; }
    }

    /// <summary>
    /// Wraps a single channel status and description; ChannelPropertiesModel is null until
    /// assigned.
    /// </summary>
    public class FulfillmentEventPropertiesModel
    {
        
        public FulfillmentEventChannelPropertiesModel ChannelPropertiesModel { get; set; }
    }
    public class FulfillmentEventChannelPropertiesModel
    {
        public string Status { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Records one work order's user, start and end times, queue number and extension counts; the
    /// durations are plain ints with no unit set here.
    /// </summary>
    public class WorkOrderData
    {
        public Guid UserId { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public int QueueNumber{get;set;}

        public int ExtendCount { get; set; }
        public int BoothDuration { get; set; }
        public int BoothExtendDuration { get; set; }
    }
    //This Model is ModelBase because it need to customized its JSON model
    //see Mappings.cs
    public class FulfillmentDetailPropertiesModel : ModelBase
    {
        /// <summary>
        /// AfterSyncCompleted and NotUsingIoT are nullable, so null stays distinct from false.
        /// </summary>
        public SerialNumberData[] SerialNumbers { get; set; }
        public WorkOrderData WorkOrderData { get; set; }
        public bool? AfterSyncCompleted { get; set; }
        public bool? NotUsingIoT { get; set; }
    }

    /// <summary>
    /// Weight is paired with a WeightUnit string, and nothing here converts units.
    /// </summary>
    public class FulfillmentPackageItem
    {
        public double Quantity { get; set; }
        public string ProductImage { get; set; }
        public string ProductName { get; set; }
        public string ProductVariant { get; set; }
        public Guid ProductId { get; set; }
        public string PartNumber { get; set; }
        public decimal Value { get; set; }
        public decimal Weight { get; set; }
        public string WeightUnit { get; set; }
    }
    
    public class FulfillmentPackage  
    { 
        /// <summary>
        /// Starts with an empty Items list, so items can be added right away; assigning null later
        /// removes that guarantee.
        /// </summary>
        public FulfillmentPackage()
        {
            this.Items = new List<FulfillmentPackageItem>();
        }

        public IList<FulfillmentPackageItem> Items { get; set; }
        public ShippingPackage ShippingPackage { get; set; }
        public decimal Weight { get; set; }
        public string WeightUnit { get; set; }
        public string PackageId { get; set; }
    }

    public class PackageLabelData
    {
        /// <summary>
        /// Starts with an empty Packages list, so new label data can take packages without a null
        /// check.
        /// </summary>
        public PackageLabelData()
        {
            this.Packages = new List<FulfillmentPackage>();
        }

        public IList<FulfillmentPackage> Packages { get; set; }
        public bool ShowItemDetails { get; set; }
        public string Comment { get; set; }
    }
    
    public class PickupRequestData
    {
        public String ConfirmationNumber { get; set; }
        public DateTime? PickupDate { get; set; }
        /// <summary>
        /// Defaults to 17:00. When PickupDate is set, its time of day plus 30 minutes is used if
        /// that is 17:00 or later.
        /// </summary>
        public TimeSpan StoreCloseTime
        {
            get
            {
                var estimatedTime = new TimeSpan(17, 0, 0);
                if (PickupDate != null)
                {
                    // E.g. a 16:45 pickup gives 17:15, which is returned, and a 10:00 pickup gives
                    // 10:30, so 17:00 is returned. A 23:45 pickup gives 1.00:15:00, because the
                    // sum is not wrapped at midnight.
                    var changedTimeSpan = (PickupDate.Value - PickupDate.Value.Date).Add(new TimeSpan(0, 30, 0));
                    if (changedTimeSpan >= estimatedTime)
                    {
                        return changedTimeSpan;
                    }
                }
                return estimatedTime;
            }
        }
    }

    public class ShippingRateWeightModel : ShippingRatePropertyModel
    {
        public ShippingRateWeightModel()
        {

        }

        /// <summary>
        /// Fills the weight band and the inherited ShippingCost; WeightUnit stays null until set.
        /// </summary>
        public ShippingRateWeightModel(decimal minimumWeight, decimal maximumWeight, decimal cost)
        {
            this.MinimumWeight = minimumWeight;
            this.MaximumWeight = maximumWeight;
            this.ShippingCost = cost;
        }

        public decimal MinimumWeight { get; set; }
        public decimal MaximumWeight { get; set; }
        public string WeightUnit{ get; set;}

        #region add : cost weight range increment
        public bool IsIncremental { get; set; }
        public decimal IncrementalRateAmount { get; set;}
        public decimal IncrementalIteration { get; set; }
        #endregion
    }

    public class ShippingRateFreeModel : ShippingRatePropertyModel
    {
        /// <summary>
        /// Price, Weight and Distance are separate nested rate models, and each is null until
        /// assigned.
        /// </summary>
        public ShippingRateFreeCondition Condition { get; set; }

        //For ByPrice condition, MinimumPrice is ignored
        public ShippingRatePriceModel Price { get; set; }

        //For ByWeight condition, MinimumWeight is ignored
        public ShippingRateWeightModel Weight { get; set; }

        //For ByDistance condition, MinimumDistance is ignored
        public ShippingRateDistanceModel Distance { get; set; }
    }

    /// <summary>
    /// Groups a rate's id and name with its carrier services; the list is null until assigned.
    /// </summary>
    public class ShippingRateCarrierService
    {
        public Guid ShippingRateId { get; set; }
        public string Name { get; set; }
        public List<ShippingCarrierServiceModel> ShippingCarrierServices { get; set; }
    }

    public class ShippingRateDistanceModel : ShippingRatePropertyModel
    {
        public ShippingRateDistanceModel()
        {

        }

        /// <summary>
        /// Fills the distance band and the inherited ShippingCost; MinimumPrice stays null until
        /// set.
        /// </summary>
        public ShippingRateDistanceModel(decimal minimumDistance, decimal maximumDistance, decimal cost)
        {
            this.MinimumDistance = minimumDistance;
            this.MaximumDistance = maximumDistance;
            this.ShippingCost = cost;
        }

        //Minimum price added to shipping cost
        public decimal? MinimumPrice { get; set; }
        public decimal MinimumDistance { get; set; }
        public decimal MaximumDistance { get; set; }

        public string DistanceUnit { get; set;}

        #region add : cost weight range increment
        public bool IsIncremental { get; set; }
        public decimal IncrementalRateAmount { get; set; }
        public decimal IncrementalIteration { get; set; }
        #endregion

        /// <summary>
        /// SpesificDistance, MinimumWeightCarried and MaximumWeightCarried are strings, so callers
        /// must parse them; the enabling flags are nullable bools.
        /// </summary>
        public bool? EnableSpesificDistance { get; set; }
        public string SpesificDistance { get; set; }

        /// <summary>
        /// RatePrices is a list of RatePriceDistanceModel bands and is null until assigned.
        /// </summary>
        public List<RatePriceDistanceModel> RatePrices { get; set; }

        public bool? EnableSpecificWeight { get; set; }

        public string MinimumWeightCarried { get; set; }

        public string MaximumWeightCarried { get; set; }
    }

    /// <summary>
    /// Both bounds are nullable, so either can be absent.
    /// </summary>
    public class WeightRangeCarried
    {
        public decimal? MinimumWeight { get; set; }
        public decimal? MaximumWeight { get; set; }
    }

    /// <summary>
    /// A distance band with increment figures and Type and Symbol strings; nothing here validates
    /// them.
    /// </summary>
    public class RatePriceDistanceModel
    {
        public decimal IncrementalRateAmount { get; set; }
        public decimal IncrementalIteration { get; set; }

        public decimal MinimumDistance { get; set; }
        public decimal MaximumDistance { get; set; }

        public string Type { get; set; }
        public string Symbol { get; set; }
    }
}
