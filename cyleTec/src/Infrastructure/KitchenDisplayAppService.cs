/*
 * Sets up the kitchen display variant of the hospitality app service. It tags the commerce
 * settings with the app kind "kitchen_display". It replaces the synchronization service
 * registration with one that registers a single channel, "MasterData", over a fixed list of
 * product, store, user and table types. The service is built inside the factory passed to
 * AddService, so the container lookup and the DeploymentMode check run when that factory is
 * invoked, not while this method runs.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Threading;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix.Containers;
namespace cyleTec.Infrastructure
{
    public class KitchenDisplayAppService : HospitalityAppService
    {
        public KitchenDisplayAppService(Intersoft.Fensalix.IApplicationContext context) : base(context) { }

        /// <summary>
        /// Reuses the base settings object and changes only AppKind, so every other base default
        /// carries over.
        /// </summary>
        protected override CommerceAppSettings InitializeCommerceAppSettings()
        {
            var appSettings = base.InitializeCommerceAppSettings();
            appSettings.AppKind = "kitchen_display";
            return appSettings;
        }

        protected override void InitializeSynchronizationService()
        {
            ServiceProvider.AddService<ISynchronizationService>(c =>
            {
                // Only the types listed here are placed on the MasterData channel; syncing another
                // entity on this app means adding it to this array.
                Type[] types = new Type[]
                {
                    typeof(cyleTec.DomainModels.Commerce.Product),
                    typeof(cyleTec.DomainModels.Commerce.ProductHeader),
                    typeof(cyleTec.DomainModels.Commerce.ProductDescription),
                    typeof(cyleTec.DomainModels.Commerce.ProductType),
                    typeof(cyleTec.DomainModels.Commerce.ProductImage),
                    typeof(cyleTec.DomainModels.Commerce.ProductVariant),
                    typeof(cyleTec.DomainModels.Commerce.ProductVariantGroup),
                    typeof(cyleTec.DomainModels.Commerce.ProductBundle),
                    typeof(cyleTec.DomainModels.Commerce.ProductTax),
                    typeof(cyleTec.DomainModels.Commerce.ProductInventory),
                    typeof(cyleTec.DomainModels.Commerce.ProductModifierGroup),
                    typeof(cyleTec.DomainModels.Commerce.Modifier),
                    typeof(cyleTec.DomainModels.Commerce.ModifierGroup),
                    typeof(cyleTec.DomainModels.Commerce.Vendor),
                    typeof(cyleTec.DomainModels.Commerce.Collection),
                    typeof(cyleTec.DomainModels.Commerce.CollectionProduct),
                    typeof(cyleTec.DomainModels.Commerce.CollectionProductPosition),
                    typeof(cyleTec.DomainModels.Commerce.Store),
                    typeof(cyleTec.DomainModels.Commerce.Outlet),
                    typeof(cyleTec.DomainModels.Commerce.PaymentType),
                    typeof(cyleTec.DomainModels.Commerce.ReceiptTemplate),
                    typeof(cyleTec.DomainModels.Commerce.AdditionalCharge),
                    typeof(cyleTec.DomainModels.Commerce.Promotion),
                    typeof(cyleTec.DomainModels.Commerce.Discount),
                    typeof(cyleTec.DomainModels.Commerce.Tax),
                    typeof(cyleTec.DomainModels.Commerce.OutletSetting),
                    typeof(cyleTec.DomainModels.Commerce.StoreSetting),
                    typeof(cyleTec.DomainModels.Commerce.Register),
                    typeof(cyleTec.DomainModels.Commerce.RegisterUsageHistory),
                    typeof(cyleTec.DomainModels.Commerce.Address),
                    typeof(cyleTec.DomainModels.Commerce.User),
                    typeof(cyleTec.DomainModels.Commerce.UserLogin),
                    typeof(cyleTec.DomainModels.Commerce.Table),
                    typeof(cyleTec.DomainModels.Commerce.TableLayout),
                };

                // Resolves the entity container registered under the name "Default" from the
                // global AppFramework container. The cast to IDependencyResolver gives access to
                // the named Resolve call.
                ISynchronizationService syncService = new SynchronizationService(((IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<Intersoft.Fensalix.Data.EntityModel.IEntityContainer>("Default"));
                // SynchronizationTypes comes from the base class, not from the types array above,
                // so the service-wide list and the channel's list are set separately.
                syncService.SynchronizationTypes = SynchronizationTypes;
                // The channel's settings are assigned in an object initializer, so they are all in
                // place before RegisterSynchronizationChannel receives the channel.
                syncService.RegisterSynchronizationChannel(new SynchronizationChannel("MasterData", 0)
                {
                    Types = types,
                    SynchronizationMode = SynchronizationMode.Sequential,
                    AutoRetry = true,
                    UserSpecific = false
                });

                // ShowStatus is true only when DeploymentMode is Development; any other mode
                // leaves it false.
                syncService.ShowStatus = CommerceAppSettings.DeploymentMode == DeploymentMode.Development;
                return syncService;
            });
        }
    }
}
