/*
 * Loads commerce data from repositories and local user settings into the shared
 * CommerceAppSettings object that the rest of the app reads. LoadSettings drives the sequence
 * under the IsLoadingData flag. It loads general settings, adopts the account's outlet, and fails
 * if no outlet is known. It then calls the individual loaders, most of them only when their cached
 * value is null or a reload is requested. Each loader builds a SelectParameter from filter,
 * include and sort descriptors, queries a repository and writes the result back to
 * CommerceAppSettings. Several steps also save to IUserSettingsService, and the server-settings
 * and installed-app loaders ignore their own failures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.RestClient;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.Models;
using cyleTec.ViewModels.Admin;
using cyleTec.ViewModels.Client;
using cyleTec.ViewModels.Cloud.Meltwater;
using cyleTec.Views;
using cyleTec.Models.Commerce;
using Plugin.FilePicker.Abstractions;

namespace cyleTec.ViewModels
{
    public partial class AppViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase, IPeripheralListener, Intersoft.Fensalix.Services.Connectivity.IBluetoothListener
    {
        /// <summary>
        /// Reads the non-deleted payment types, then brings ActivatedCustomPaymentTypes in line
        /// with the types whose Gateway is "custom". If the activated list has entries, it only
        /// loses entries whose PaymentTypeId no longer exists; new custom types are not added. If
        /// the list is null or empty, it is replaced with every custom type. Example: activated
        /// {A,B} and custom now {A,C} gives activated {A}. PaymentSettings must already be set, and
        /// LoadSettings loads it before this runs.
        /// </summary>
        public async Task<bool> LoadPaymentTypes()
        {
            var parameter = new Intersoft.AppFramework.Models.SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, false));
            var result = await this.PaymentTypeRepository.GetAllAsync(parameter);
            this.CommerceAppSettings.PaymentTypes = result.Items.ToList();

            var customPaymentTypes = this.CommerceAppSettings.PaymentTypes.Where(o => o.Gateway == "custom").ToList();
            if (customPaymentTypes != null)
            {
                if (this.CommerceAppSettings.PaymentSettings.ActivatedCustomPaymentTypes != null && this.CommerceAppSettings.PaymentSettings.ActivatedCustomPaymentTypes.Count > 0)
                {
                    // Iterates over a copy because Remove changes the list being enumerated;
                    // looping over the list itself would throw InvalidOperationException on the
                    // first removal.
                    foreach (var paymentType in this.CommerceAppSettings.PaymentSettings.ActivatedCustomPaymentTypes.ToList())
                    {
                        if (customPaymentTypes.FirstOrDefault(o => o.PaymentTypeId == paymentType.PaymentTypeId) == null)
                        {
                            this.CommerceAppSettings.PaymentSettings.ActivatedCustomPaymentTypes.Remove(paymentType);
                        }
                    }
                }
                else
                {
                    this.CommerceAppSettings.PaymentSettings.ActivatedCustomPaymentTypes = customPaymentTypes;
                }
            }

            return true;
        }

        /// <summary>
        /// Resolved from the container on every access rather than kept in a field.
        /// </summary>
        public CollectionManager CollectionManager
        {
            get { return Container.Current.Resolve<CollectionManager>(); }
        }

        /// <summary>
        /// Requests promotions with their customer promotions and customer groups, sorted by
        /// ModifiedDate and then by Priority ascending. Only active, non-deleted promotions that
        /// are visible on the POS are returned.
        /// </summary>
        public async Task<bool> LoadPromotions()
        {
            var parameter = new Intersoft.AppFramework.Models.SelectParameter();

            parameter.QueryDescriptor.Includes.Add("CustomerPromotions");
            parameter.QueryDescriptor.Includes.Add("CustomerPromotions.CustomerGroup");

            parameter.QueryDescriptor.SortDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.SortDescriptor("ModifiedDate"));
            parameter.QueryDescriptor.SortDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.SortDescriptor("Priority", Intersoft.Fensalix.Data.ComponentModel.ListSortDirection.Ascending));
            parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsActive", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, true));
            parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("IsDeleted", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, false));
            parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("VisiblePos", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, true));

            // With a current outlet, adds an OR group. A promotion passes it when its OutletId
            // equals the outlet, is null, or is the empty Guid, or when its Properties text
            // contains the outlet id. Without an outlet, promotions are not filtered by outlet at
            // all.
            if (!string.IsNullOrEmpty(CommerceAppSettings.OutletId))
            {
                Intersoft.Fensalix.Data.ComponentModel.CompositeFilterDescriptor compositeFilter = new Intersoft.Fensalix.Data.ComponentModel.CompositeFilterDescriptor(); compositeFilter.LogicalOperator = Intersoft.Fensalix.Data.ComponentModel.FilterCompositionLogicalOperator.Or;
                compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OutletId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, CommerceAppSettings.OutletId));
                compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OutletId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, null));
                compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OutletId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, Guid.Empty));
                compositeFilter.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("Properties", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.Contains, CommerceAppSettings.OutletId));
                parameter.QueryDescriptor.FilterDescriptors.Add(compositeFilter);
            }

            var result = await this.PromotionRepository.GetAllAsync(parameter);
            var tempPromotions = result.Items.ToList();
            var promotions = new List<Promotion>();
            // Keeps only promotions valid today, compared by UTC calendar date, with both bounds
            // inclusive. A start date tomorrow is skipped, while an end date equal to today is
            // kept. A null start or end date leaves that side open.
            foreach(var promotion in tempPromotions)
            {
                if(promotion.StartDate != null)
                {
                    if (DateTime.Compare((DateTime)promotion.StartDate.Value.Date, DateTime.UtcNow.Date) > 0)
                        continue;
                }
                if (promotion.EndDate != null)
                {
                    if (DateTime.Compare((DateTime)promotion.EndDate.Value.Date, DateTime.UtcNow.Date) < 0)
                        continue;
                }
                promotions.Add(promotion);
            }
            this.CommerceAppSettings.Promotions = promotions;

            if (this.CommerceAppSettings.Promotions != null)
            {
                // Preloads each product collection that a kept promotion refers to. These are the
                // buy-get required and reward collections and the discount-product required
                // collection; Guid.Empty means none. Each load is awaited in turn, so this method
                // finishes only after all referenced collections are available.
                foreach (var promotion in this.CommerceAppSettings.Promotions.ToList())
                {
                    var buyGetPropertiesModel = promotion.PropertiesModel as BuyGetProperty;
                    var discountProductPropertiesModel = promotion.PropertiesModel as DiscountProductProperty;

                    if (buyGetPropertiesModel != null && buyGetPropertiesModel.RequiredCollection != Guid.Empty)
                    {
                        await this.CollectionManager.GetOrLoadCollection(buyGetPropertiesModel.RequiredCollection);
                    }

                    if (buyGetPropertiesModel != null && buyGetPropertiesModel.RewardCollection != Guid.Empty)
                    {
                        await this.CollectionManager.GetOrLoadCollection(buyGetPropertiesModel.RewardCollection);

                    }

                    if (discountProductPropertiesModel != null && discountProductPropertiesModel.RequiredCollection != Guid.Empty)
                    {
                        await this.CollectionManager.GetOrLoadCollection(discountProductPropertiesModel.RequiredCollection);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Takes RegisterId and OutletId from the account properties and parses them with
        /// Guid.Parse, which throws if either is missing or malformed. It fetches the outlet's
        /// registers and picks the one with that id. If none matches, the register fields in
        /// settings keep their previous values.
        /// </summary>
        public async Task<bool> LoadRegisterId()
        {
            string registerId = this.CommerceAppSettings.Account.GetProperty("RegisterId");
            string outletId = this.CommerceAppSettings.Account.GetProperty("OutletId");
            var parameter = new Intersoft.AppFramework.Models.SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("OutletId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, Guid.Parse(outletId)));
            var result = await this.RegisterRepository.GetAllAsync(parameter);
            var registers = result.Items.ToList();
            var register = registers.FirstOrDefault(o => o.RegisterId == Guid.Parse(registerId));

            if (register != null)
            {
                this.CommerceAppSettings.RegisterDeviceId = register.DeviceId.ToString();
                this.CommerceAppSettings.RegisterId = register.RegisterId.ToString();
                this.CommerceAppSettings.Register = register;

                // DeviceId 1 marks the main register. IsMainRegister is only ever set to true
                // here, never back to false.
                if (register.DeviceId == 1)
                {
                    this.CommerceAppSettings.IsMainRegister = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Fetches server settings through the store repository and stores them in GeneralSettings
        /// inside BeginEdit/EndEdit. GeneralSettings is attached to a new EntityContainer before
        /// the edit and removed after saving. Any exception is swallowed and the method still
        /// returns true.
        /// </summary>
        public async Task<bool> LoadServerSettings()
        {
            try
            {
                EntityContainer entityContainer = new EntityContainer();
                entityContainer.AttachEntity(this.CommerceAppSettings.GeneralSettings);

                // After 15000 ms the token source cancels, and the registered callback calls
                // Cancel on the repository so a stalled GetServerSettings request ends.
                var timeout = 15000;
                var tokenSource = new System.Threading.CancellationTokenSource(timeout);
                var resolver = Container.Current;

                  var storeRepository = resolver.Resolve<cyleTec.DomainModels.IStoreRestRepository>();
                tokenSource.Token.Register(() => storeRepository.Cancel(), false);

                var serverSettings = await storeRepository.GetServerSettings();
               
                this.CommerceAppSettings.GeneralSettings.BeginEdit();
                this.CommerceAppSettings.GeneralSettings.ServerSettings = serverSettings;
                this.CommerceAppSettings.GeneralSettings.EndEdit();

                if (this.CommerceAppSettings.GeneralSettings.ServerSettings != null &&
                    !String.IsNullOrEmpty(this.CommerceAppSettings.GeneralSettings.ServerSettings.ApiAddress))
                {
                    // When the server supplies a non-empty ApiAddress, the sync API is pointed at
                    // it before the settings are saved locally.
                    this.GetService<IApplicationService>().As<CommonAppService>().SetSyncApi(this.CommerceAppSettings.GeneralSettings.ServerSettings.ApiAddress);
                }

                await this.GetService<IUserSettingsService>().Save(this.CommerceAppSettings.GeneralSettings);

                entityContainer.RemoveEntity(this.CommerceAppSettings.GeneralSettings);

            }
            catch { }
            return true;
        }

        /// <summary>
        /// Copies the active user's OutletId into settings as a string. If there is no user or the
        /// user has no outlet, the current OutletId is left as it is.
        /// </summary>
        public void SetAdminAppOutletId()
        {
            if (ActiveUser != null)
            {
                if (ActiveUser.OutletId != null)
                {

                    this.CommerceAppSettings.OutletId = ActiveUser.OutletId.Value.ToString();
                }
            }
        }

        /// <summary>
        /// Runs the full settings load. If a load is already in progress, the call returns true at
        /// once without loading anything, and the finally block always clears IsLoadingData
        /// afterwards.
        /// </summary>
        public async Task<bool> LoadSettings(bool isReload = false, bool isFirstLoad = false)
        {
            if (!this.IsLoadingData)
            {
                this.IsLoadingData = true;
                try
                {
                
                // General settings load when missing or on reload. A failure is ignored unless
                // this is the first load, in which case it is rethrown to the caller after the
                // flag is cleared.
                if (this.CommerceAppSettings.GeneralSettings == null || isReload)
                {
                    try
                    {
                        await LoadGeneralSettings(isReload, isFirstLoad);
                    }
                    catch (Exception ex)
                    {
                        if (isFirstLoad)
                        {
                            IsLoadingData = false;
                            throw ex;
                        }
                    }
                }

                // Adopts the account's outlet when it is a non-empty Guid that differs from the
                // current one, then fetches that outlet. Example: a current OutletId of null and
                // an account outlet "X" set OutletId to "X" and call GetOutlet.
                if (this.CommerceAppSettings.Account != null && this.CommerceAppSettings.Account.GetProperty("OutletId") != null)
                {
                    if (this.CommerceAppSettings.Account.GetProperty("OutletId") != Guid.Empty.ToString() && this.CommerceAppSettings.Account.GetProperty("OutletId") != this.CommerceAppSettings.OutletId)
                    {
                        this.CommerceAppSettings.OutletId = this.CommerceAppSettings.Account.GetProperty("OutletId");
                        await GetOutlet();
                    }
                }

                // With no outlet resolved, the load stops with an exception after the flag is
                // cleared, and none of the following loaders run.
                if (this.CommerceAppSettings.OutletId == null)
                {
                    throw new Exception();
                }

                // Payment settings load only when missing, never on reload, and before
                // LoadPaymentTypes, which reads and changes them.
                if (this.CommerceAppSettings.PaymentSettings == null)
                {
                    await LoadPaymentSettings();
                }

                if (this.CommerceAppSettings.PaymentTypes == null || isReload)
                {
                    await LoadPaymentTypes();
                }

                if (this.CommerceAppSettings.StoreSettings == null || isReload)
                {
                    await LoadStoreSettings(loadInstalledApp: true);
                }
                // The register lookup runs on every call, after the store settings. It needs the
                // account's RegisterId and OutletId properties.
                await LoadRegisterId();

                if (this.CommerceAppSettings.OutletTax == null || isReload)
                {
                    await LoadDefaultOutletTax(isFirstLoad: isFirstLoad);
                }

                if (this.CommerceAppSettings.Promotions == null || isReload)
                {
                    await LoadPromotions();
                }


                if (this.CommerceAppSettings.AdditionalCharges == null || isReload)
                {
                    await LoadAdditionalCharge();
                }

                // The open register shift is refreshed on every call. The store reloads only when
                // missing or on first load, not on a plain reload.
                await LoadOpenRegisterShift();

                if (this.CommerceAppSettings.Store == null || isFirstLoad)
                {
                    await LoadStore();
                }

                if (this.CommerceAppSettings.OutletSettings == null || isReload)
                {
                    await LoadOutletSettings();
                }

                if (this.CommerceAppSettings.Users == null || isReload)
                {
                    await LoadUsers();
                }

                // Table layouts are loaded only for restaurant setups.
                if (ViewModelExtensions.IsRestaurant(this) && (this.CommerceAppSettings.TableLayouts == null || isReload))
                {
                    await LoadTableLayouts();
                }
                }
                finally
                {
                    IsLoadingData = false;
                }
            }


            return true;
        }

        /// <summary>
        /// Fetches every table layout with its tables. For each layout whose background is set and
        /// is not the placeholder image, it preloads the image under a per-layout key unless that
        /// key is already in ImageDictionary. The images are awaited one at a time before the list
        /// is published to settings.
        /// </summary>
        public async Task<bool> LoadTableLayouts()
        {
            var parameter = new Intersoft.AppFramework.Models.SelectParameter();
            parameter.QueryDescriptor.Includes.Add("Tables");
            var result = await this.TableLayoutRepository.GetAllAsync(parameter);
            var tableLayouts = result.Items.ToList();

            foreach (var tableLayout in tableLayouts)
            {
                if (!String.IsNullOrEmpty(tableLayout.ResolvedBackgroundUrl) && tableLayout.ResolvedBackgroundUrl != "square_placeholder.png")
                {
                    // Example key: a layout with id 7b2c… gives "table_layout_background_7b2c…",
                    // so each layout's image is cached once.
                    string key = "table_layout_background_" + tableLayout.TableLayoutId.ToString();
                    
                    if (!this.ImageDictionary.ContainsKey(key))
                    {
                        await this.LoadPrereloadImage(tableLayout.ResolvedBackgroundUrl, key);
                    }
                }
            }
            this.CommerceAppSettings.TableLayouts = tableLayouts;

            return true;
        }

        /// <summary>
        /// Loads the store matching the account's StoreId and assigns the first match, or null. It
        /// then raises PropertyChanged for ActiveUser so bindings on it refresh.
        /// </summary>
        public async Task<bool> LoadStore()
        {
            string storeId = this.CommerceAppSettings.Account.GetProperty("StoreId");
            var parameter = new Intersoft.AppFramework.Models.SelectParameter();
            parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("StoreId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, Guid.Parse(storeId)));
            var result = await this.StoreRepository.GetAllAsync(parameter);
            var stores = result.Items.ToList();
            var store = stores.FirstOrDefault();
            this.CommerceAppSettings.Store = store;
            this.OnPropertyChanged("ActiveUser");

            // In the admin app, the current account is recorded as a remembered store.
            // AddStoreAccount is async void, so LoadStore does not wait for it and does not
            // receive its exceptions.
            if (ViewModelExtensions.IsAdmin(this) && store != null)
            {
                var account = this.CommerceAppSettings.Account as Account;
                if (account != null)
                    AddStoreAccount(account);
            }

            return true;
        }

        public async void AddStoreAccount(Account account)
        {
            // The remembered stores are read from local storage the first time. A new empty list
            // is used when none was saved. Another call (the login's settings load runs more than
            // once, on pool threads) may have set the list while this one read: nothing saved keeps it.
            if (this.CommerceAppSettings.StoreAccount == null)
                this.CommerceAppSettings.StoreAccount = await this.GetService<IUserSettingsService>().Load<cyleTec.Models.StoreAccount>() ?? this.CommerceAppSettings.StoreAccount;

            if (this.CommerceAppSettings.StoreAccount == null)
                this.CommerceAppSettings.StoreAccount = new cyleTec.Models.StoreAccount();

            // Adds the account's properties only when no remembered entry has the same StoreId,
            // compared as strings, so repeated logins into one store do not duplicate it. The list
            // is saved only when something was added.
            if (this.CommerceAppSettings.StoreAccount != null && this.CommerceAppSettings.StoreAccount.Stores.Where(o => o["StoreId"].ToString() == account.GetProperty("StoreId")).FirstOrDefault() == null)
            {
                this.CommerceAppSettings.StoreAccount.BeginEdit();
                this.CommerceAppSettings.StoreAccount.Stores.Add(account.Properties);
                this.CommerceAppSettings.StoreAccount.EndEdit();

                await this.GetService<IUserSettingsService>().Save(this.CommerceAppSettings.StoreAccount);
            }
        }

        /// <summary>
        /// Clears the cached order, best-selling and top-product report data so charts do not show
        /// the previous store. It then loads the saved general settings, clears the previous
        /// store's data and runs a master sync, each awaited in that order.
        /// </summary>
        public async Task ExecuteChangeStore(Account account)
        {
            this.CommerceAppSettings.ReportData.OrderChartData = null;
            this.CommerceAppSettings.ReportData.BestSellingProductData = null;
            this.CommerceAppSettings.ReportData.TopProductBySalesData = null;
            var generalSettings = await this.GetService<IUserSettingsService>().Load<cyleTec.Models.GeneralSetting>();
            await ClearDataFromPreviousStore(account, generalSettings: generalSettings, isChangeStore: true);
            await this.SyncMaster();
        }

        /// <summary>
        /// With loadStoreSettings false, no query is made and the existing StoreSettings is reused.
        /// Otherwise the first settings record for the account's store is assigned, or null if
        /// there is none.
        /// </summary>
        public async Task<bool> LoadStoreSettings(bool loadStoreSettings = true, bool loadInstalledApp = true)
        {
            string storeId = this.CommerceAppSettings.Account.GetProperty("StoreId");

            if (loadStoreSettings)
            {
                var parameter = new Intersoft.AppFramework.Models.SelectParameter();
                parameter.QueryDescriptor.Includes.Add("Store");
                parameter.QueryDescriptor.FilterDescriptors.Add(new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("StoreId", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsEqualTo, Guid.Parse(storeId)));
                var result = await this.StoreSettingRepository.GetAllAsync(parameter);
                var storeSettings = result.Items.ToList();
                var storeSetting = storeSettings.FirstOrDefault();
                this.CommerceAppSettings.StoreSettings = storeSetting;
            }

            // Installed-app data is applied only when StoreSettings exists, because the local
            // loader writes into StoreSettings.AppsData. The saved local data is loaded first, and
            // LoadInstalledApp runs after it.
            if (this.CommerceAppSettings.StoreSettings != null && loadInstalledApp)
            {
                await this.LoadInstalledAppDataFromLocal(storeId);
                this.LoadInstalledApp(storeId);
            }

            return true;
        }

        /// <summary>
        /// Holds the last installed-app list fetched from the server, kept apart from
        /// StoreSettings.AppsData.
        /// </summary>
        public List<cyleTec.DomainModels.Models.AppDataModel> AppsData { get; set; }

        /// <summary>
        /// Reads the app data saved by LoadInstalledAppDataFromServer into StoreSettings.AppsData,
        /// dropping entries whose trial has expired. If nothing was saved, StoreSettings.AppsData
        /// keeps its value, and any exception is ignored.
        /// </summary>
        public async Task LoadInstalledAppDataFromLocal(string storeId)
        {
            try
            {
                var appDatasModel = await this.GetService<IUserSettingsService>().Load<cyleTec.DomainModels.Commerce.AppDatasModel>();

                if (appDatasModel != null)
                {
                    CommerceAppSettings.StoreSettings.AppsData = appDatasModel.AppsData;

                    if (CommerceAppSettings.StoreSettings.AppsData != null && CommerceAppSettings.StoreSettings.AppsData.Any())
                    {
                        CommerceAppSettings.StoreSettings.AppsData = CommerceAppSettings.StoreSettings.AppsData.Where(o => !o.IsTrialExpired).ToList();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Fetches the store's installed-app data from the server, keeps it in AppsData, and saves
        /// it locally so that LoadInstalledAppDataFromLocal can apply it later. Expired trials are
        /// filtered only on that local read. If the fetch throws, the exception is ignored and
        /// AppsData keeps its previous value.
        /// </summary>
        public async Task LoadInstalledAppDataFromServer(string storeId)
        {
            var storeRepository = Container.Current.Resolve<cyleTec.DomainModels.StoreRestRepository>();
            if (storeRepository != null)
            {
                try
                {
                    AppsData = await storeRepository.GetInstalledAppData(Guid.Parse(storeId));
                    var appDatasModel = new cyleTec.DomainModels.Commerce.AppDatasModel()
                    {
                        AppsData = AppsData
                    };
                    await this.GetService<IUserSettingsService>().Save(appDatasModel);
                }
                catch { }
            }
        }
    }
}
