/*
 * Answers feature questions for the current store by searching the StoreSettings.AppsData list in
 * CommerceAppSettings. Every method resolves those settings from the container again on each call.
 * Each method falls back to false or null when StoreSettings or AppsData is null or no matching
 * active app exists. The Tada, price-overwrite and outlet-loyalty checks read typed properties
 * from the matched app, and return false or null when those properties are another type.
 */
using System.Linq;

using Intersoft.AppFramework;

using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;

namespace cyleTec.Services
{
    public class AppEcosystemService : IAppEcosystemService
    {
        /// <summary>
        /// Of all these checks, this is the only one that also requires the trial to be unexpired.
        /// An active app whose trial has expired returns false here, yet GetApp still returns it.
        /// </summary>
        public bool IsEnable(string service)
        {
            var appSettings = Container.Current.Resolve<CommerceAppSettings>();

            if (appSettings.StoreSettings != null
                && appSettings.StoreSettings.AppsData != null && appSettings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && !o.IsTrialExpired && o.AppId == service) != null)
            {
                return true;
            }

            return false;
        }

        public bool IsTadaRedeemEnable()
        {
            var appSettings = Container.Current.Resolve<CommerceAppSettings>();

            if (appSettings.StoreSettings != null
                && appSettings.StoreSettings.AppsData != null)
            {
                // Only the first active "tada" entry is examined. If its properties are not a
                // TadaSettingModel, the result is false even when a later entry would qualify.
                var tadaApp = appSettings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "tada");
                if (tadaApp != null && tadaApp.AppDataPropertiesModel is TadaSettingModel)
                    return (tadaApp.AppDataPropertiesModel as TadaSettingModel).EnableRedeemEGift;
            }

            return false;
        }

        public bool IsTadaTopUpEnable()
        {
            var appSettings = Container.Current.Resolve<CommerceAppSettings>();

            if (appSettings.StoreSettings != null
                && appSettings.StoreSettings.AppsData != null)
            {
                var tadaApp = appSettings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "tada");
                // Same lookup as IsTadaRedeemEnable, reading the top-up flag instead.
                if (tadaApp != null && tadaApp.AppDataPropertiesModel is TadaSettingModel)
                    return (tadaApp.AppDataPropertiesModel as TadaSettingModel).EnableTopUpPoint;
            }

            return false;
        }

        /// <summary>
        /// Matches on IsActive and AppId only, so apps with an expired trial are still returned.
        /// </summary>
        public AppDataModel GetApp(string service)
        {           
            var appSettings = Container.Current.Resolve<CommerceAppSettings>();

            if (appSettings.StoreSettings != null
                && appSettings.StoreSettings.AppsData != null)
            {
                var matchedApp = appSettings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == service);
                if (matchedApp != null)
                    return matchedApp; 
            }

            return null;
        }

        public bool IsOverridePriceRequireElevation()
        {
            var appSettings = Container.Current.Resolve<CommerceAppSettings>();

            if (appSettings.StoreSettings != null
                && appSettings.StoreSettings.AppsData != null)
            {
                var overridePriceApp = appSettings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "price-overwrite");
                if (overridePriceApp != null && overridePriceApp.AppDataPropertiesModel is OverridePricePropertiesModel)
                    return !(overridePriceApp.AppDataPropertiesModel as OverridePricePropertiesModel).DisableAdminElevationForOverridePrice;
            }

            return false;
        }

        public OutletLoyaltyModel GetOutletLoyaltyPoint()
        {
            var appSettings = Container.Current.Resolve<CommerceAppSettings>();

            if (appSettings.StoreSettings != null
                && appSettings.StoreSettings.AppsData != null)
            {
                var outletLoyaltyApp = appSettings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "outlet_loyalty");
                if (outletLoyaltyApp != null && outletLoyaltyApp.AppDataPropertiesModel is OutletLoyaltyPropertiesModel)
                {
                    var settings = outletLoyaltyApp.AppDataPropertiesModel as OutletLoyaltyPropertiesModel;
                    if (settings.OutletsLoyalty != null)
                    {
                        // Guid.Parse runs inside the predicate, so OutletId is parsed again for
                        // each outlet until one matches. A non-GUID OutletId throws instead of
                        // returning null.
                        var outletLoyaltyPoint = settings.OutletsLoyalty.FirstOrDefault(o => o.OutletId == System.Guid.Parse(appSettings.OutletId));
                        if (outletLoyaltyPoint != null)
                            return outletLoyaltyPoint;
                    }
                }
            }

            return null;
        }
    }
}
