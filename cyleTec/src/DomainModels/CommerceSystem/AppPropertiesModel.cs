/*
 * Describes an app's listing and behaviour flags, such as images, support links, tags and business
 * types. ApiOption groups the app's API access settings, like grant types, roles, callback URLs
 * and expiry lengths. Subclasses such as the GrabFood and WhatsApp models inherit these fields and
 * add app-specific ones.
 */
#region

using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

#endregion

namespace cyleTec.DomainModels.CommerceSystem
{
    public class AppPropertiesModel: ModelBase
    {
        public string FeaturedImage { get; set; }

        public List<string> AdditionalImages { get; set; }

        public string Author { get; set; }

        public string Website { get; set; }

        public string SupportEmail { get; set; }

        public string SupportLink { get; set; }

        public string TermOfServiceLink { get; set; }

        public string PrivacyPolicyLink { get; set; }

        public string SupportPhone { get; set; }

        public List <string> Tags { get; set; }

        /// <summary>
        /// This is an array, while Tags, AdditionalImages and BusinessType are List&lt;string&gt;,
        /// so callers handle them differently.
        /// </summary>
        public string [] DevelopmentRedirectUrls { get; set; }

        public bool RequireRestartPOS { get; set; }

        public bool ChargePerOutlet { get; set; }

        public int IncludedOutletCount { get; set; }

        public ApiOption ApiOption { get; set; }

        public bool HasSetting { get; set; }

        public List <string> BusinessType { get; set; }

        public bool IsMultiAccount { get; set; }

        public bool IsThemeApp { get; set; }
    }

    /// <summary>
    /// ApiOption is a plain class, not a ModelBase, and is reached only through
    /// AppPropertiesModel.ApiOption, which may be null.
    /// </summary>
    public class ApiOption
    {
        public GrantType GrantTypes { get; set; }

        public string[] Roles { get; set; }

        public string NotificationUrl { get; set; }

        public string PaymentRedirectUrl { get; set; }

        public bool IsTest { get; set; }

        public Guid? StoreId { get; set; }

        public DateTime? MinValidDate { get; set; }

        /// <summary>
        /// The token, refresh token and payment lifetimes are counts of seconds. Each is nullable,
        /// so a caller must handle an unset value.
        /// </summary>
        public int? TokenExpiredInSeconds { get; set; }

        public int? RefreshTokenExpiredInSeconds { get; set; }

        public int? PaymentExpiredInSeconds { get; set; }
    }
}
