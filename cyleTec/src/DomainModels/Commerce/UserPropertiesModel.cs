/*
 * Stores per-user preferences and account state: color and theme, clock-in time, data-access
 * rules, restrictions, retry counters, referral code, principal and social-login details.
 */
using System;
using System.Collections.Generic;
using Intersoft.AppFramework.Models;

namespace cyleTec.DomainModels.Commerce
{
    public class UserPropertiesModel : ModelBase
    {
        public UserPropertiesModel()
        {
            // New instances get the "light-blue" theme and an empty data-access dictionary, so
            // lookups can run before any rule is added.
            Theme = "light-blue";
            DataAccess = new Dictionary<string, DataAccessModel>();
        }

        public string Color { get; set; }
        public string Theme { get; set; }
        public DateTime? ClockedInTime { get; set; }
        public string AdminPartnerId { get; set; }
        public IDictionary<string, DataAccessModel> DataAccess { get; set; }
        public string[] Restrictions { get; set; }
        public int NumberOfPinRetry { get; set; }
        public string ReferralCode { get; set; }
        /// <summary>
        /// Both retry counters start at zero; nothing in this class increments or resets them.
        /// </summary>
        public int NumberOfLoginRetry { get; set; }
        public string PrincipalName { get; set; }
        public Guid? PrincipalId { get; set; }

        public string SocialLoginToken { get; set; }
        public string SocialLoginProvider { get; set; }
        public DateTime? LastLoginDate { get; set; }

        #region inner

        /// <summary>
        /// Wraps a string array so that each DataAccess key maps to a set of values.
        /// </summary>
        public class DataAccessModel
        {
            public string[] Values { get; set; }
        }

        #endregion 
    }
}
