/*
 * Collects store-level profile data: business size figures, contact address, referral and
 * newsletter answers, custom domains, shipping origin and packages, outlet revenue sharing,
 * completed tasks and store credit progress. The constructor creates only Domains; every other
 * list, array and nested object is null until assigned.
 */
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class StorePropertyModel : ModelBase
    {
        public StorePropertyModel()
        {
            Domains = new List<OnlineStoreDomain>();
        }
        /// <summary>
        /// Counts and amounts here are stored as strings, so callers must parse them when they need
        /// numbers.
        /// </summary>
        public string NumberOutlets { get; set; }

        public string NumberOfSku { get; set; }

        public string AverageSaleAmount { get; set; }

        public string MonthlyRevenue { get; set; }

        public string Address { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string PhoneNumber { get; set; }

        public string ReferralSource { get; set; }
        public string ReferralFriendEmail { get; set; }
        public bool SubscribeNewsletter { get; set; }

        public List<OnlineStoreDomain> Domains { get; set; }

        public ShippingOrigin ShippingOrigin { get; set; }
        /// <summary>
        /// Not filled from ShippingPackage.DefaultPackages here, so it stays null unless set.
        /// </summary>
        public IList<ShippingPackage> Packages { get; set; }

        public string RevenueSharingMode { get; set; }
        public List<OutletRevenueSharing> OutletRevenueSharings { get; set; }

        public string Partner { get; set; }

        public string[] CompletedTasks { get; set; }

        /// <summary>
        /// Nullable, so an unset value stays distinct from false.
        /// </summary>
        public bool? ConnectInstagram { get; set; }

        public CreditStoreModel CreditStore { get; set; }

        public System.Guid? ReferralStoreId { get; set; }

        public string StoreCategory { get; set; }
    }

    public class CreditStoreModel
    {
        public decimal? MissionProgress { get; set; }
        public decimal? EarningAmount { get; set; }
    }

    /// <summary>
    /// One outlet's share in revenue sharing; OutletName is stored next to OutletId and is not
    /// looked up from it here.
    /// </summary>
    public class OutletRevenueSharing
    {
        public System.Guid OutletId { get; set; }
        public string OutletName { get; set; }
        public decimal RevenueSharingPercentage { get; set; }
    }
}
