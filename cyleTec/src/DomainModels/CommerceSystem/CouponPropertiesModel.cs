/*
 * Holds coupon limits: an optional country code and an optional store id.
 */
using System;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.CommerceSystem
{
    public class CouponPropertiesModel : ModelBase
    {
        public CouponPropertiesModel()
        {
        }

        public string LimitedCountryCode { get; set; }

        public Guid? StoreId { get; set; }
    }
}
