/*
 * Holds app-wide commerce state for the current store, outlet and register, such as additional
 * charges, payment types, promotions, users, table layouts and several settings objects. Most
 * members are plain stored properties. A few are computed on every read: the account comes from
 * the service provider, the store id and resources URL are built from that account, and the
 * business type is derived from AppKind.
 */
using System;
using Intersoft.AppFramework;
using cyleTec.DomainModels.Commerce;
using System.Collections.Generic;
using cyleTec.Models;
using Intersoft.Fensalix;

namespace cyleTec
{
    public class CommerceAppSettings
    {
        /// <summary>
        /// Resolved through the service provider's account service on every read; nothing is cached
        /// in this class.
        /// </summary>
        public IAccount Account
        {
            get
            {
                return ServiceProvider.GetService<Intersoft.AppFramework.Identity.IAccountService>().GetAccount();
            }
        }

        public List<AdditionalCharge> AdditionalCharges { get; set; }

        public string AppKind { get; set; }

        public DeploymentMode DeploymentMode
        {
            get
            {
                // Fixed value: this getter returns Production whatever else is set.
                return cyleTec.DeploymentMode.Production;
            }
        }

        public bool IsMainRegister { get; set; }

        public RegisterShift OpenRegisterShift { get; set; }

        public OutletSetting OutletSettings { get; internal set; }

        public Tax OutletTax { get; set; }

        public string OutletId { get; set; }

        public List<PaymentType> PaymentTypes { get; set; }

        public ReceiptTemplate ReceiptTemplate { get; set; }
        
        public Store Store { get; internal set; }

        public string RegisterDeviceId { get; set; }
        
        public string RegisterId { get; set; }
        
        public Register Register { get; internal set; }

        public StoreSetting StoreSettings { get; internal set; }
        
        public string StoreIdFormatted
        {
            get
            {
                // Parses the account's StoreId property as a GUID and formats it with "N", giving
                // 32 lowercase hex digits with no hyphens. A value that is not a GUID makes
                // Guid.Parse throw. Without an account the result is empty.
                if (Account != null)
                    return Guid.Parse(Account.GetProperty("StoreId")).ToString("N").ToLowerInvariant(); ;
                return string.Empty;
            }
        }

        public string StoreResourcesUrl
        {
            get
            {
                // With no account the id part is empty, so the URL becomes the resources URL
                // followed by "//".
                return GeneralSettings.ServerSettings.ResourcesUrl + @"/" + StoreIdFormatted + "/";
            }
        }
        
        public string SuggestedBusinessType
        {
            get
            {
                // Both hospitality kinds map to "fnb" and the retail kind maps to "retail". Any
                // other value, including null, maps to "others".
                switch (AppKind)
                {
                    case "hospitality_pos":
                        return "fnb";
                    case "fb_express":
                        return "fnb";
                    case "retail_pos":
                        return "retail";
                    default:
                        return "others";
                }
            }
        }
        
        public List<Promotion> Promotions { get; set; }

        public List<User> Users { get; set; }

        public List<TableLayout> TableLayouts { get; set; }

        public List<Promotion> SelectedPromotions { get; set; }

        public StoreAccount StoreAccount { get; set; }

        public PaymentSetting PaymentSettings { get; internal set; }

        public GeneralSetting GeneralSettings { get; internal set; }

        public UserSettings UserSettings { get; internal set; }

        public ReportData ReportData { get; internal set; }

        public OwnerGeneralSetting OwnerGeneralSettings { get; set; }

        public JalraniaData JalraniaData { get; set; }

        public bool ShowHttpStatus { get; set; }

        public bool IsFromAdminDrawer { get; set; }
    }
}
