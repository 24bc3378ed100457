/*
 * Answers feature questions for the current store in two ways. Simple on/off checks pass a fixed
 * app key to IAppEcosystemService.IsEnable and return false when no such service is registered.
 * Properties that need per-app details resolve CommerceAppSettings from the container instead.
 * They take the first active entry in StoreSettings.AppsData with a given AppId, check that its
 * properties object has the expected model type, and read a field, matching outlets against
 * settings.OutletId. Each of these falls back to a fixed default when any link in that chain is
 * missing.
 */
using cyleTec.DomainModels.Models;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.UI.Commands;
using cyleTec.DomainModels.Commerce;
using System;
using cyleTec.ModelServices;
using System.Linq;
using cyleTec;
using System.ComponentModel;

namespace cyleTec.Services
{
    public class AppEcosystemListing
    {
        #region Property
        /// <summary>
        /// Looked up through ServiceProvider on every use. The checks below read it twice, once for
        /// the null test and once for the call, so each check does two lookups.
        /// </summary>
        public IAppEcosystemService AppEcosystemService
        {
            get
            {
                return ServiceProvider.GetService<IAppEcosystemService>();
            }
        }
        #endregion


        /// <summary>
        /// Unlike the boolean checks, this calls AppEcosystemService without a null test, so it
        /// depends on the service being registered.
        /// </summary>
        public AppDataModel GetApp(String service)
        {
            return AppEcosystemService.GetApp(service);
        }

        public Boolean PriceBookEnabled
        {
            get {
                // The short-circuit && keeps IsEnable from running on a null service. Each plain
                // on/off property in this class uses the same pattern with its own key.
                return AppEcosystemService != null && AppEcosystemService.IsEnable("pricebook");
            } 
        }

        public Boolean S1LoyaltyEnable
        {
            get
            {
                // Along this path only StoreSettings and AppsData are tested for null; the
                // resolved settings object is used as returned.
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
                if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
                {
                    // FirstOrDefault takes the first active "s1-loyalty" entry, so inactive
                    // entries with that AppId are skipped and any later active duplicates are
                    // ignored.
                    AppDataModel appData = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "s1-loyalty");
                    if (appData != null && appData.AppDataPropertiesModel is S1LoyaltyModel)
                    {
                        S1LoyaltyModel model = appData.AppDataPropertiesModel as S1LoyaltyModel;
                        // The outlet match compares strings, and Guid.ToString() gives the
                        // lowercase hyphenated form. A stored outlet therefore matches only if
                        // settings.OutletId holds the same value in exactly that form; an
                        // uppercase or brace-wrapped string does not match.
                        if (model.OutletSettings != null && model.OutletSettings.FirstOrDefault(o => o.OutletId.ToString() == settings.OutletId) != null)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Uses the same lookup as S1LoyaltyEnable but returns the matched outlet's MinimumAmount.
        /// It returns null when there is no active loyalty entry, the model type differs, or no
        /// outlet matches settings.OutletId.
        /// </summary>
        public Decimal? S1MinimumAmount
        {
            get
            {
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
                if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
                {
                    AppDataModel appData = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "s1-loyalty");
                    if (appData != null && appData.AppDataPropertiesModel is S1LoyaltyModel)
                    {
                        S1LoyaltyModel model = appData.AppDataPropertiesModel as S1LoyaltyModel;
                        if (model.OutletSettings != null)
                        {
                            S1LoyaltyOutletSetting outlet = model.OutletSettings.FirstOrDefault(o => o.OutletId.ToString() == settings.OutletId);
                            if (outlet != null)
                            {
                                return outlet.MinimumAmount;
                            }
                        }
                    }
                }

                return null;
            }
        }

        public Boolean NfcGiftCardEnable
        {
            get
            {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("nfc_giftcard");
            }
        }

        public Boolean TadaEnable
        {
			get {
				return AppEcosystemService != null && AppEcosystemService.IsEnable("tada");
			}
        }

        public Boolean TadaRedeemEnable
        {
            get
            {
                // Delegates to a dedicated service method instead of IsEnable with a key, so the
                // rule for this answer lives in IAppEcosystemService.
                return AppEcosystemService != null && AppEcosystemService.IsTadaRedeemEnable();
            }
        }

        public Boolean TadaTopUpEnable
        {
            get {
                return AppEcosystemService != null && AppEcosystemService.IsTadaTopUpEnable();
            }
        }

        public Boolean AllowanceEnable 
        {
            get
            {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("allowance");
            }
        }

		public Boolean CommissionEnable
		{
			get
			{
				return AppEcosystemService != null && AppEcosystemService.IsEnable("commission");
			}
		}

		public Boolean ServiceEnable
		{
			get
			{
				return AppEcosystemService != null && AppEcosystemService.IsEnable("service");
			}
		}

		public Boolean MultiOutletEnable
		{
			get
			{
				return AppEcosystemService != null && AppEcosystemService.IsEnable("multi-outlet");
			}
		}

		public Boolean CinemaEnable
		{
			get
			{
				return AppEcosystemService != null && AppEcosystemService.IsEnable("ssk-cinema");
			}
		}

        public Boolean OverridePriceEnable
        {
            get
            {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("price-overwrite");
            }
        }

        public Boolean MultiTenancyEnable
        {
            get {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("multi-tenancy");
            }
        }

        public Boolean OnlineOrderingEnable
        {
            get
            {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("online-ordering");
            }
        }

        public Boolean IxridexEnable 
        {
            get
            {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("ixridex");
            }
        }

		public Boolean InventoryModuleEnable
		{
			get
			{
				return AppEcosystemService != null && AppEcosystemService.IsEnable("inventory-on-pos");
			}
		}

		public Boolean LargeDataEnable
		{
			get
			{
				// The property name and the app key differ: this reports whether
				// "retail-department-store" is enabled.
				return AppEcosystemService != null && AppEcosystemService.IsEnable("retail-department-store");
			}
		}

        public Boolean CloudKitchenEnable
        {
            get
            {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("cloud-kitchen");
            }
        }

        public Boolean GrabfoodEnable
        {
            get
            {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("grabfood");
            }
        }

        /// <summary>
        /// Returns the register configured for this outlet under the active "grabfood" app. It
        /// returns Guid.Empty when any of these is missing: the app entry, its
        /// FoodDeliveryPropertiesModel, the pickup outlet list, a matching outlet, or that outlet's
        /// RegisterId.
        /// </summary>
        public Guid GrabfoodRegister
        {
            get
            {
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
                if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
                {
                    AppDataModel appData = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "grabfood");
                    if (appData != null && appData.AppDataPropertiesModel is FoodDeliveryPropertiesModel)
                    {
                        FoodDeliveryPropertiesModel model = appData.AppDataPropertiesModel as FoodDeliveryPropertiesModel;
                        if (model.PickupSettings != null && model.PickupSettings.Outlets != null)
                        {
                            // Guid.Parse runs inside the predicate, once for each outlet compared,
                            // and throws FormatException if settings.OutletId is not a valid Guid
                            // string. Unlike the loyalty checks, this comparison is by Guid value,
                            // so letter case and braces do not affect the match.
                            PickupOutletSetting outlet = model.PickupSettings.Outlets.FirstOrDefault(o => o.OutletId == Guid.Parse(settings.OutletId));
                            if (outlet != null)
                            {
                                if (outlet.RegisterId.HasValue)
                                {
									return outlet.RegisterId.Value;
                                }
                            }
                        }
                    }
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// Reads only the active "cloud-kitchen" entry and consults no properties model or outlet.
        /// It returns true when such an entry exists and its trial has not expired, and false
        /// otherwise.
        /// </summary>
        public Boolean CloudKitchenRegister
        {
            get
            {
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
                if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
                {
                    AppDataModel appData = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "cloud-kitchen");
                    if (appData != null && appData.IsActive)
                    {
                        if (appData.IsTrialExpired)
                        {
                            return false;
                        }
                        return true;
                    }
                    
                }

                return false;
            }
        }

        /// <summary>
        /// Works like GrabfoodRegister but over the "online-ordering" app's OnlineOrderingModel,
        /// and the matched outlet must also have AllowOnlineOrdering set. An outlet that has a
        /// register but has ordering turned off yields Guid.Empty.
        /// </summary>
        public Guid OnlineOrderRegister
        {
            get
            {
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
                if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
                {
                    AppDataModel appData = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "online-ordering");
                    if (appData != null && appData.AppDataPropertiesModel is OnlineOrderingModel)
                    {
                        OnlineOrderingModel model = appData.AppDataPropertiesModel as OnlineOrderingModel;
                        if (model.PickupSettings != null && model.PickupSettings.Outlets != null)
                        {
                            PickupOutletSetting outlet = model.PickupSettings.Outlets.FirstOrDefault(o => o.OutletId == Guid.Parse(settings.OutletId));
                            if (outlet != null && outlet.AllowOnlineOrdering)
                            {
								if (outlet.RegisterId.HasValue)
								{
									return outlet.RegisterId.Value;
								}
                            }
                        }
                    }
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// Defaults to true: with no active "price-overwrite" entry, or with a different properties
        /// type, all products count as overridable. Only IsOnlySelectiveProduct set to true narrows
        /// this to selected products.
        /// </summary>
        public Boolean IsOverrideAllProductPrice 
        {
            get
            {
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
                if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
                {
                    AppDataModel appData = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "price-overwrite");
                    if (appData != null && appData.AppDataPropertiesModel is OverridePricePropertiesModel)
                    {
                        return !(appData.AppDataPropertiesModel as OverridePricePropertiesModel).IsOnlySelectiveProduct;
                    }
                }

                return true;
            }
        }

        public Boolean IsScaleEnable
        {
            get
            {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("scale");
            }
        }

        /// <summary>
        /// Same shape and same true default as IsOverrideAllProductPrice, but read from the "scale"
        /// app's ScalePropertiesModel.
        /// </summary>
        public Boolean IsScaleAllProduct
        {
            get
            {
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
                if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
                {
                    AppDataModel appData = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "scale");
                    if (appData != null && appData.AppDataPropertiesModel is ScalePropertiesModel)
                    {
                        return !(appData.AppDataPropertiesModel as ScalePropertiesModel).IsOnlySelectiveProduct;
                    }
                }

                return true;
            }
        }

        public Boolean CustomerQREnable
        {
            get
            {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("customer-qr-integration");
            }
        }


        public Boolean WebhookEnable {
            get {
                return AppEcosystemService != null && AppEcosystemService.IsEnable("webhook");
            }
        }


		/// <summary>
		/// Also reads the "scale" entry and returns its IsFromBarcode. It returns true when the
		/// entry or model is absent, so a store without the scale app still reports
		/// weight-from-barcode as true.
		/// </summary>
		public Boolean IsWeightFromBarcode
		{
			get
			{
				CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
				if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
				{
					AppDataModel appData = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "scale");
					if (appData != null && appData.AppDataPropertiesModel is ScalePropertiesModel)
					{
						return (appData.AppDataPropertiesModel as ScalePropertiesModel).IsFromBarcode;
					}
				}

				return true;
			}
		}

        /// <summary>
        /// Unlike the scale properties, this defaults to false: without an active "nfc_giftcard"
        /// entry holding an NfcStoreAppModel, online mode is off.
        /// </summary>
        public Boolean IsNfcOnlineMode
        {
            get
            {
                CommerceAppSettings settings = Container.Current.Resolve<CommerceAppSettings>();
                if (settings.StoreSettings != null && settings.StoreSettings.AppsData != null)
                {
                    AppDataModel appData = settings.StoreSettings.AppsData.FirstOrDefault(o => o.IsActive && o.AppId == "nfc_giftcard");
                    if (appData != null && appData.AppDataPropertiesModel is NfcStoreAppModel)
                    {
                        return (appData.AppDataPropertiesModel as NfcStoreAppModel).UseOnlineMode;
                    }
                }

                return false;
            }
        }
    }
}
