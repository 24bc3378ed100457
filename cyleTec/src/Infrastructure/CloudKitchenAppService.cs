/*
 * Builds the cloud-kitchen variant of the app on top of HospitalityAppService. It keeps the
 * parent's commerce settings and repositories, changes AppKind and registers one more repository.
 * It replaces the synchronization setup with a factory that builds a service whose single
 * registered channel, MasterData, carries a fixed list of catalogue, store, register, user and
 * table types. The synchronization override does not call the base version, so the factory it adds
 * is the only synchronization registration this class makes.
 */
using System; 
using Intersoft.AppFramework; 
using Intersoft.AppFramework.Security.Credentials;
using Intersoft.AppFramework.ModelServices; 
using cyleTec.DomainModels.Commerce;
using cyleTec.Models; 
using cyleTec.ModelServices;
using Intersoft.Fensalix; 
using Intersoft.AppFramework.Identity; 
using Intersoft.CrossSync; 
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix.Containers;
 
namespace cyleTec.Infrastructure
{
    public class CloudKitchenAppService : HospitalityAppService
    {
        public CloudKitchenAppService(IApplicationContext context)
            : base(context)
        {
        }

        protected override CommerceAppSettings InitializeCommerceAppSettings()
        {
            // Base settings are built first so that only AppKind differs; "cloud_kitchen"
            // overwrites the "hospitality_pos" value the parent sets.
            var result = base.InitializeCommerceAppSettings();
            result.AppKind = "cloud_kitchen";
            return result;
        }

        protected override void InitializeRepositories()
        {
            // Base registrations run first, and the extra interface-to-class mapping is then added
            // to the current container.
            base.InitializeRepositories();
            Intersoft.AppFramework.Container.Current.Register<ICloutKitchenRepository, CloutKitchenRepository>();
        }

        protected override void InitializeSynchronizationService()
        {
            // The type list and the service are built inside this lambda, which is handed to the
            // provider, rather than at this call.
            ServiceProvider.AddService<ISynchronizationService>(c =>
            {
                var restrictedTypes = new Type[] {
                    typeof(Product),
                    typeof(ProductHeader),
                    typeof(ProductDescription),
                    typeof(ProductType),
                    typeof(ProductImage),
                    typeof(ProductVariant),
                    typeof(ProductVariantGroup),
                    typeof(ProductBundle),
                    typeof(ProductTax),
                    typeof(ProductInventory),
                    typeof(ProductModifierGroup),
                    typeof(Modifier),
                    typeof(ModifierGroup),
                    typeof(Vendor),
                    typeof(Collection),
                    typeof(CollectionProduct),
                    typeof(CollectionProductPosition),
                    typeof(Store),
                    typeof(Outlet),
                    typeof(PaymentType),
                    typeof(ReceiptTemplate),
                    typeof(AdditionalCharge),
                    typeof(Promotion),
                    typeof(Discount),
                    typeof(Tax),
                    typeof(OutletSetting),
                    typeof(StoreSetting),
                    typeof(Register),
                    typeof(RegisterUsageHistory),
                    typeof(Address),
                    typeof(User),
                    typeof(UserLogin),
                    typeof(Table),
                    typeof(TableLayout),
                };
                // The service works against the entity container registered under the name
                // "Default", and takes the synchronization types from the base class.
                ISynchronizationService result = new SynchronizationService(Intersoft.AppFramework.Container.Current.Resolve<Intersoft.Fensalix.Data.EntityModel.IEntityContainer>("Default"));
                result.SynchronizationTypes = SynchronizationTypes;

                // The channel is shared across users and retries automatically, and
                // SynchronizationMode is left at its default value.
                result.RegisterSynchronizationChannel(new SynchronizationChannel("MasterData", CategoryType.MasterData)
                {
                    Types = restrictedTypes,
                    SynchronizationMode = default(SynchronizationMode),
                    AutoRetry = true,
                    UserSpecific = false
                });

                // Sync status is shown only when the deployment mode is Development.
                result.ShowStatus = CommerceAppSettings.DeploymentMode == DeploymentMode.Development;

                return result;
            });
        }
    }
}
