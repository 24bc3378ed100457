/*
 * Holds settings models: receipt template options, user token requests, voucher groups, and
 * background process progress. The receipt template starts with a default inclusive-tax label; the
 * background process model holds a paging filter and a list of per-merchant page positions.
 */
using System;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using System.Collections.Generic;

namespace cyleTec.DomainModels.Commerce
{
    public class ReceiptTemplateModel : ModelBase
    {
        #region Public Properties
        public string LogoSize { get; set; }
        public string ShowInclusiveTaxLabel { get; set; }
        public string RegistrationNo { get; set; }
        public string RegistrationTitle { get; set; }
        public bool ShowDetailedOutletInfo { get; set; }
        /// <summary>
        /// The nullable booleans here can be left unset, which is different from an explicit false;
        /// the non-nullable ones default to false.
        /// </summary>
        public bool? HideOrderType { get; set; }
        public string Instagram { get; set; }
        public string Facebook { get; set; }
        public string Twitter { get; set; }
        public bool? ShowTotalQuantity { get; set; }
        public bool ShowPreDiscountSubtotal { get; set; }
        public bool? PrintFooterMainReceiptOnly { get; set; }
        #endregion

        public ReceiptTemplateModel()
        {
            // The default label uses three composite-format placeholders and a line break, and
            // stays the default until a caller assigns a different value.
            ShowInclusiveTaxLabel = "The price above includes tax {0} {1}%.\nTotal inclusive tax amount is {2}.";
        }
    }

    public class UserRequestTokenPropertiesModel : ModelBase
    {
        #region Public Properties
        public UserRequestTokenPropertiesModel()
        { }

        public string CustomerId { get; set; }
        public string PinHash { get; set; }
        public string OTP { get; set; }
        public string Phone { get; set; }
        public string Reason { get; set; }
        public string Register { get; set; }
        #endregion
    }

    /// <summary>
    /// Holds voucher scope (collection, product, outlets), when it applies (time ranges and integer
    /// date values) and its discount as an amount, a percentage and a type string.
    /// </summary>
    public class VoucherGroupPropertiesModel : ModelBase
    {
        #region Public Properties
        public VoucherGroupPropertiesModel()
        { }

        public Guid CollectionId { get; set; }
        public Guid ProductHeaderId { get; set; }
        public Guid ProductId { get; set; }
        public List<Guid> Outlets { get; set; }
        public bool IsRequiredCustomer { get; set; }
        public List<TimeRange> AppliedTime { get; set; }
        public List<int> AppliedDate { get; set; }
        public bool OverridePromotion { get; set; }
        public decimal OriginalAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal DiscountPercentage { get; set; }
        public string DiscountType { get; set; }
        #endregion
    }

    /// <summary>
    /// Records one merchant and the page reached for it, so paging can carry on from CurrentPage.
    /// </summary>
    public class GrabfoodCheckOrderListBackgroundProcessModel
    {
        #region Public Properties
        public string MerchantId { get; set; }
        public int CurrentPage { get; set; }
        #endregion
    }

    public class BackgroundProcessPropertiesModel
    {
        #region Public Properties
        public bool IsClose { get; set; }
        public DateTime? LastRequestTime { get; set; }
        /// <summary>
        /// Keeps paging and the modified-date window for a background run together with its
        /// progress counters.
        /// </summary>
        public BackgroundProcessFilter Filter { get; set; }
        public List<GrabfoodCheckOrderListBackgroundProcessModel> GrabfoodCheckOrderListBackgroundProcessModels { get; set; }
        #endregion
    }

    public class BackgroundProcessFilter
    {
        #region Public Properties
        public int? Page { get; set; }
        public DateTime? ModifiedAfter { get; set; }
        public DateTime? ModifiedBefore { get; set; }
        /// <summary>
        /// Both counters default to 0; code reading them together should allow TotalToProcess to be
        /// 0.
        /// </summary>
        public int TotalProcessed { get; set; }
        public int TotalToProcess { get; set; }
        #endregion
    }
}
