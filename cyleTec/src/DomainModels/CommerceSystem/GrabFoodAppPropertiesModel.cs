/*
 * Extends app properties with production and staging tokens and the time each one was last
 * refreshed.
 */
using System;


namespace cyleTec.DomainModels.CommerceSystem
{
    public class GrabFoodAppPropertiesModel: AppPropertiesModel
    {
        public string StagingToken { get; set; }

        public string Token { get; set; }

        public DateTime LastRefresh { get; set; }

        public DateTime LastRefreshStaging { get; set; }
    }
}
