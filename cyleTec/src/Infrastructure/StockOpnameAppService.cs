/*
 * Configures the application service for the stock-count app. It takes the base commerce settings
 * and tags them with an app kind. After the base repository setup, it registers the stock-count
 * repositories in the shared container as factories, so each one is built only when it is
 * resolved.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec.Commands;
using cyleTec.ModelServices;
using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;

namespace cyleTec.Infrastructure
{
	public class StockOpnameAppService : HospitalityAppService
    {
        public StockOpnameAppService(IApplicationContext context)
            : base(context)
        {

        }  
        
		protected override CommerceAppSettings InitializeCommerceAppSettings()
		{
			// Settings come from the base class, so only AppKind differs from the base
			// configuration.
			CommerceAppSettings settings = base.InitializeCommerceAppSettings();
			settings.AppKind = "stock_opname";
			return settings;
		}

        protected override void InitializeRepositories()
        {
            base.InitializeRepositories();
            Intersoft.AppFramework.Container.Current.Register<IStockOpnameRepository>((Intersoft.Fensalix.Containers.IDependencyResolver c) =>
            {
                // Each entity-based repository resolves the container registered under the name
                // Default when its factory runs.
                return new StockOpnameRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Intersoft.AppFramework.Container.Current.Register<IStockOpnameGroupRepository>((Intersoft.Fensalix.Containers.IDependencyResolver c) =>
            {
                return new StockOpnameGroupRepository(c.Resolve<IEntityContainer>("Default"));
            });


            Intersoft.AppFramework.Container.Current.Register<IStockOpnameItemRepository>((Intersoft.Fensalix.Containers.IDependencyResolver c) =>
            {
                return new StockOpnameItemRepository(c.Resolve<IEntityContainer>("Default"));
            });

            Intersoft.AppFramework.Container.Current.Register<IStockOpnameRepository1>((Intersoft.Fensalix.Containers.IDependencyResolver c) =>
            {
                // The REST-based repository takes no entity container and is constructed without
                // arguments.
                return new StockOpnameRepository1();
            });
        }
    }
}
