/*
 * Holds a payment gateway service's settings, such as limits, rates, sub-services and settlement
 * time. It also decides whether an order qualifies for the service. Sub-services carry their own
 * fee rates. PaymentServiceRate adds a service id so PaymentSettingMeta.HasAdminFee can match
 * rates to a service.
 */
using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class PaymentGatewayServicePropertyModel : ModelBase
    {
        public PaymentGatewayServicePropertyModel()
        {
            // New instances require 3DS unless this flag is cleared after construction.
            Require3DS = true;
        }

        /// <summary>
        /// Only MinimumAmount is consulted here, and the order passes when it is null. For example,
        /// with a minimum of 10000 an order totalling 9500 returns false and one totalling 10000
        /// returns true. The method is virtual, so derived services can apply extra checks using
        /// channel.
        /// </summary>
        public virtual bool IsValid(Order order, string channel)
        {
            if (MinimumAmount != null)
            {
                return order.TotalAmount >= (decimal)MinimumAmount;
            }

            return true;
        }

        public string VoidPassword { get; set; }
        public string LimitedCountryCode { get; set; }
        public string PaymentLogo { get; set; }
        public bool Require3DS { get; set; }

        public decimal? MinimumAmount { get; set; }
        public decimal? MaximumAmount { get; set; }

        public List<MerchantSettingModel> MerchantSettings { get; set; }
        public decimal NetMDRFeeRate { get; set; }
        public decimal NetMDRShareRate { get; set; }

        public List<PaymentGatewaySubService> SubServices { get; set; }

        public TimeSpan? SettlementTime { get; set; }

        public UMKMRate UMKMRate { get; set; }
    }

    public class UMKMRate
    {
        public decimal? ProcessingRate { get; set; }

        public decimal? MarginRate { get; set; }

        public decimal? ProcessingAmount { get; set; }

        public decimal? MarginAmount { get; set; }
    }

    /// <summary>
    /// A sub-service keeps its own fee, margin and settlement values next to the parent service's
    /// NetMDR rates. MDRAsAdminFee is what HasAdminFee reads.
    /// </summary>
    public class PaymentGatewaySubService
    {
        public string SubServiceId { get; set; }

        public string Channel { get; set; }

        public string DisplayName { get; set; }

        public decimal NetMDRFeeRate { get; set; }

        public decimal NetMDRShareRate { get; set; }

        public decimal? ProcessingRate { get; set; }

        public decimal? AdditionalProcessingAmount { get; set; }

        public decimal? MarginRate { get; set; }

        public decimal? MarginAmount { get; set; }

        public TimeSpan? SettlementTime { get; set; }

        public bool MDRAsAdminFee { get; set; }
    }

    public class PaymentServiceRate : PaymentGatewaySubService
    {
        public int PaymentGatewayServiceId { get; set; }
    }
}
