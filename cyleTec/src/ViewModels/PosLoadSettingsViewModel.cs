/*
 * Runs the startup load for a point-of-sale app. After navigation it tests the connection, loads
 * settings, peripherals, servers, the user and the local repositories of products, tables and
 * users, then moves to the drawer view. Every repository is reached through a property that takes
 * the registered instance from Container.Current when one exists and otherwise builds a new one.
 * Each fetch clears LoadFromContainerWhenAvailable, calls GetAllAsync and sets the flag back to
 * true. LoadSettings isolates each step in its own try/catch, so a failing step is logged and the
 * next one still runs. Only a settings failure during an import is thrown back to the caller.
 */
using System;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.AppFramework.ModelServices;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.UI.ComponentModel;
using Intersoft.Fensalix.Services;
using System.ComponentModel;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data.Paging;

namespace cyleTec.ViewModels
{
    #region LoadSettingViewModel
    /// <summary>
    /// Startup loader for the point-of-sale screen: Navigated drives LoadSettings, which in turn
    /// calls LoadProducts, LoadTable, LoadUsers and CheckCorrupt in a fixed order.
    /// </summary>
    public class PosLoadSettingsViewModel : LoadSettingViewModelBase
    {
        /// <summary>
        /// Every read of this property resolves again, and the value is not cached. If the
        /// interface is registered, the result goes through an as cast, so a registered object of a
        /// different concrete type gives null. If the interface is not registered, every read
        /// returns a brand-new instance.
        /// </summary>
        private TableLayoutRepository TableLayoutRepository
        {
            get
            {
                if (Container.Current.CanResolve<ITableLayoutRepository>())
                    return Container.Current.Resolve<ITableLayoutRepository>() as TableLayoutRepository;
                return new TableLayoutRepository();
            }
        }

        /// <summary>
        /// Same resolve-or-construct rule as TableLayoutRepository; with no registration, each read
        /// gives a separate UserRepository.
        /// </summary>
        private UserRepository UserRepository
        {
            get
            {
                if (Container.Current.CanResolve<IUserRepository>())
                    return Container.Current.Resolve<IUserRepository>() as UserRepository;
                return new UserRepository();
            }
        }

        private UserLoginRepository UserLoginRepository
        {
            get
            {
                if (Container.Current.CanResolve<IUserLoginRepository>())
                    return Container.Current.Resolve<IUserLoginRepository>() as UserLoginRepository;
                return new UserLoginRepository();
            }
        }

        private TableRepository TableRepository
        {
            get
            {
                if (Container.Current.CanResolve<ITableRepository>())
                    return Container.Current.Resolve<ITableRepository>() as TableRepository;
                return new TableRepository();
            }
        }

        private ProductDescriptionRepository ProductDescriptionRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductDescriptionRepository>())
                    return Container.Current.Resolve<IProductDescriptionRepository>() as ProductDescriptionRepository;
                return new ProductDescriptionRepository();
            }
        }

        private GiftCardRepository GiftCardRepository
        {
            get
            {
                if (Container.Current.CanResolve<IGiftCardRepository>())
                    return Container.Current.Resolve<IGiftCardRepository>() as GiftCardRepository;
                return new GiftCardRepository();
            }
        }

        private GiftCardTransactionRepository GiftCardTransactionRepository
        {
            get
            {
                if (Container.Current.CanResolve<IGiftCardTransactionRepository>())
                    return Container.Current.Resolve<IGiftCardTransactionRepository>() as GiftCardTransactionRepository;
                return new GiftCardTransactionRepository();
            }
        }

        private ProductRepository ProductRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductRepository>())
                    return Container.Current.Resolve<IProductRepository>() as ProductRepository;
                return new ProductRepository();
            }
        }

        private ProductHeaderRepository ProductHeaderRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductHeaderRepository>())
                    return Container.Current.Resolve<IProductHeaderRepository>() as ProductHeaderRepository;
                return new ProductHeaderRepository();
            }
        }

        private VendorRepository VendorRepository
        {
            get
            {
                if (Container.Current.CanResolve<IVendorRepository>())
                    return Container.Current.Resolve<IVendorRepository>() as VendorRepository;
                return new VendorRepository();
            }
        }

        private ProductImageRepository ProductImageRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductImageRepository>())
                    return Container.Current.Resolve<IProductImageRepository>() as ProductImageRepository;
                return new ProductImageRepository();
            }
        }

        private ProductTaxRepository ProductTaxRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductTaxRepository>())
                    return Container.Current.Resolve<IProductTaxRepository>() as ProductTaxRepository;
                return new ProductTaxRepository();
            }
        }

        private TagRepository TagRepository
        {
            get
            {
                if (Container.Current.CanResolve<ITagRepository>())
                    return Container.Current.Resolve<ITagRepository>() as TagRepository;
                return new TagRepository();
            }
        }

        private ProductTagRepository ProductTagRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductTagRepository>())
                    return Container.Current.Resolve<IProductTagRepository>() as ProductTagRepository;
                return new ProductTagRepository();
            }
        }

        private ProductVariantRepository ProductVariantRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductVariantRepository>())
                    return Container.Current.Resolve<IProductVariantRepository>() as ProductVariantRepository;
                return new ProductVariantRepository();
            }
        }

        private ProductVariantGroupRepository ProductVariantGroupRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductVariantGroupRepository>())
                    return Container.Current.Resolve<IProductVariantGroupRepository>() as ProductVariantGroupRepository;
                return new ProductVariantGroupRepository();
            }
        }

        private ProductBundleRepository ProductBundleRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductBundleRepository>())
                    return Container.Current.Resolve<IProductBundleRepository>() as ProductBundleRepository;
                return new ProductBundleRepository();
            }
        }

        private ProductInventoryRepository ProductInventoryRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductInventoryRepository>())
                    return Container.Current.Resolve<IProductInventoryRepository>() as ProductInventoryRepository;
                return new ProductInventoryRepository();
            }
        }

        private ProductTypeRepository ProductTypeRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductTypeRepository>())
                    return Container.Current.Resolve<IProductTypeRepository>() as ProductTypeRepository;
                return new ProductTypeRepository();
            }
        }

        private CollectionProductRepository CollectionProductRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICollectionProductRepository>())
                    return Container.Current.Resolve<ICollectionProductRepository>() as CollectionProductRepository;
                return new CollectionProductRepository();
            }
        }

        private PriceBookRepository PriceBookRepository
        {
            get
            {
                if (Container.Current.CanResolve<IPriceBookRepository>())
                    return Container.Current.Resolve<IPriceBookRepository>() as PriceBookRepository;
                return new PriceBookRepository();
            }
        }

        private PriceBookProductRepository PriceBookProductRepository
        {
            get
            {
                if (Container.Current.CanResolve<IPriceBookProductRepository>())
                    return Container.Current.Resolve<IPriceBookProductRepository>() as PriceBookProductRepository;
                return new PriceBookProductRepository();
            }
        }

        private ModifierRepository ModifierRepository
        {
            get
            {
                if (Container.Current.CanResolve<IModifierRepository>())
                    return Container.Current.Resolve<IModifierRepository>() as ModifierRepository;
                return new ModifierRepository();
            }
        }

        private ModifierGroupRepository ModifierGroupRepository
        {
            get
            {
                if (Container.Current.CanResolve<IModifierGroupRepository>())
                    return Container.Current.Resolve<IModifierGroupRepository>() as ModifierGroupRepository;
                return new ModifierGroupRepository();
            }
        }

        private ProductModifierGroupRepository ProductModifierGroupRepository
        {
            get
            {
                if (Container.Current.CanResolve<IProductModifierGroupRepository>())
                    return Container.Current.Resolve<IProductModifierGroupRepository>() as ProductModifierGroupRepository;
                return new ProductModifierGroupRepository();
            }
        }

        /// <summary>
        /// Unlike the other repository properties this one is public, but it follows the same
        /// resolve-or-construct rule, so callers get no cached instance.
        /// </summary>
        public RegisterUsageHistoryRepository RegisterUsageHistoryRepository
        {
            get
            {
                if (Container.Current.CanResolve<IRegisterUsageHistoryRepository>())
                    return Container.Current.Resolve<IRegisterUsageHistoryRepository>() as RegisterUsageHistoryRepository;
                return new RegisterUsageHistoryRepository();
            }
        }

        /// <summary>
        /// Fills the catalog repositories in sequence and always completes with true once no fetch
        /// throws. The full catalog is fetched only when neither large-data mode nor lazy loading
        /// is on. Vendors and product types are fetched in every mode.
        /// </summary>
        private async Task<bool> LoadProducts()
        {
            // One filter, IsDeleted equal to false, built once and passed to every catalog fetch
            // in the block below that takes a parameter.
            var queryDescriptor = new QueryDescriptor();
            queryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsDeleted", FilterOperator.EqualTo, false));
            var parameter = new SelectParameter() { QueryDescriptor = queryDescriptor };
           
            // Both switches must be off for the block to run. For example, LargeDataEnable false
            // with EnableLazyLoading true skips every fetch from products through price-book
            // products.
            if (!AppViewModel.LargeDataEnable && !AppViewModel.CommerceAppSettings.GeneralSettings.EnableLazyLoading)
            {
                // The property is copied into a local so that clearing the flag, fetching and
                // restoring the flag act on one object. Each property read can resolve or
                // construct again, and with no container registration three separate reads would
                // touch three different instances.
                var ProductRepository = this.ProductRepository;
                // The flag is cleared only for the duration of the fetch. There is no finally
                // block, so if GetAllAsync throws, the restore line is skipped, the flag stays
                // false and the exception leaves LoadProducts.
                ProductRepository.LoadFromContainerWhenAvailable = false;
                await ProductRepository.GetAllAsync(parameter);
                ProductRepository.LoadFromContainerWhenAvailable = true;

                var GiftCardRepository = this.GiftCardRepository;
                GiftCardRepository.LoadFromContainerWhenAvailable = false;
                await GiftCardRepository.GetAllAsync(parameter);
                GiftCardRepository.LoadFromContainerWhenAvailable = true;

                var ModifierRepository = this.ModifierRepository;
                ModifierRepository.LoadFromContainerWhenAvailable = false;
                await ModifierRepository.GetAllAsync(parameter);
                ModifierRepository.LoadFromContainerWhenAvailable = true;

                var ModifierGroupRepository = this.ModifierGroupRepository;
                ModifierGroupRepository.LoadFromContainerWhenAvailable = false;
                await ModifierGroupRepository.GetAllAsync(parameter);
                ModifierGroupRepository.LoadFromContainerWhenAvailable = true;

                var ProductModifierGroupRepository = this.ProductModifierGroupRepository;
                ProductModifierGroupRepository.LoadFromContainerWhenAvailable = false;
                await ProductModifierGroupRepository.GetAllAsync(parameter);
                ProductModifierGroupRepository.LoadFromContainerWhenAvailable = true;

                var ProductBundleRepository = this.ProductBundleRepository;
                ProductBundleRepository.LoadFromContainerWhenAvailable = false;
                await ProductBundleRepository.GetAllAsync(parameter);
                ProductBundleRepository.LoadFromContainerWhenAvailable = true;

                var ProductVariantGroupRepository = this.ProductVariantGroupRepository;
                ProductVariantGroupRepository.LoadFromContainerWhenAvailable = false;
                await ProductVariantGroupRepository.GetAllAsync(parameter);
                ProductVariantGroupRepository.LoadFromContainerWhenAvailable = true;

                var ProductTaxRepository = this.ProductTaxRepository;
                ProductTaxRepository.LoadFromContainerWhenAvailable = false;
                // Taxes, product tags and tags are fetched with no SelectParameter, so the
                // IsDeleted filter above is not applied to them.
                await ProductTaxRepository.GetAllAsync();
                ProductTaxRepository.LoadFromContainerWhenAvailable = true;

                var ProductTagRepository = this.ProductTagRepository;
                ProductTagRepository.LoadFromContainerWhenAvailable = false;
                await ProductTagRepository.GetAllAsync();
                ProductTagRepository.LoadFromContainerWhenAvailable = true;

                var TagRepository = this.TagRepository;
                TagRepository.LoadFromContainerWhenAvailable = false;
                await TagRepository.GetAllAsync();
                TagRepository.LoadFromContainerWhenAvailable = true;

                var ProductDescriptionRepository = this.ProductDescriptionRepository;
                ProductDescriptionRepository.LoadFromContainerWhenAvailable = false;
                await ProductDescriptionRepository.GetAllAsync(parameter);
                ProductDescriptionRepository.LoadFromContainerWhenAvailable = true;

                var ProductVariantRepository = this.ProductVariantRepository;
                ProductVariantRepository.LoadFromContainerWhenAvailable = false;
                await ProductVariantRepository.GetAllAsync(parameter);
                ProductVariantRepository.LoadFromContainerWhenAvailable = true;

                var ProductHeaderRepository = this.ProductHeaderRepository;
                ProductHeaderRepository.LoadFromContainerWhenAvailable = false;
                await ProductHeaderRepository.GetAllAsync(parameter);
                ProductHeaderRepository.LoadFromContainerWhenAvailable = true;

                var ProductImageRepository = this.ProductImageRepository;
                ProductImageRepository.LoadFromContainerWhenAvailable = false;
                await ProductImageRepository.GetAllAsync(parameter);
                ProductImageRepository.LoadFromContainerWhenAvailable = true;

                var ProductInventoryRepository = this.ProductInventoryRepository;
                ProductInventoryRepository.LoadFromContainerWhenAvailable = false;
                await ProductInventoryRepository.GetAllAsync(parameter);
                ProductInventoryRepository.LoadFromContainerWhenAvailable = true;

                var CollectionProductRepository = this.CollectionProductRepository;
                CollectionProductRepository.LoadFromContainerWhenAvailable = false;
                await CollectionProductRepository.GetAllAsync(parameter);
                CollectionProductRepository.LoadFromContainerWhenAvailable = true;

                var PriceBookRepository = this.PriceBookRepository;
                PriceBookRepository.LoadFromContainerWhenAvailable = false;
                await PriceBookRepository.GetAllAsync(parameter);
                PriceBookRepository.LoadFromContainerWhenAvailable = true;

                var PriceBookProductRepository = this.PriceBookProductRepository;
                PriceBookProductRepository.LoadFromContainerWhenAvailable = false;
                await PriceBookProductRepository.GetAllAsync(parameter);
                PriceBookProductRepository.LoadFromContainerWhenAvailable = true;
            }

            // A fresh, unfiltered query replaces the IsDeleted one. Vendors and product types are
            // therefore fetched in full, deleted rows included, and outside the mode check, so
            // they load even in large-data or lazy-loading mode.
            parameter = new SelectParameter() { QueryDescriptor = new QueryDescriptor() };

            var VendorRepository = this.VendorRepository;
            VendorRepository.LoadFromContainerWhenAvailable = false;
            await VendorRepository.GetAllAsync(parameter);
            VendorRepository.LoadFromContainerWhenAvailable = true;

            var ProductTypeRepository = this.ProductTypeRepository;
            ProductTypeRepository.LoadFromContainerWhenAvailable = false;
            await ProductTypeRepository.GetAllAsync(parameter);
            ProductTypeRepository.LoadFromContainerWhenAvailable = true;

            return true;
        }

        /// <summary>
        /// Loads dining tables and table layouts, both filtered to IsActive equal to true through
        /// one shared parameter object. LoadSettings calls it only when the app is not in retail
        /// mode.
        /// </summary>
        private async Task<bool> LoadTable()
        {
            var queryDescriptor = new QueryDescriptor();
            queryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsActive", FilterOperator.EqualTo, true));
            var parameter = new SelectParameter() { QueryDescriptor = queryDescriptor };
            // Each of these lines reads the TableRepository property on its own, so the flag
            // change, the fetch and the reset reach one object only when the container returns the
            // same instance on each resolve.
            TableRepository.LoadFromContainerWhenAvailable = false;
            await TableRepository.GetAllAsync(parameter);
            TableRepository.LoadFromContainerWhenAvailable = true;

            TableLayoutRepository.LoadFromContainerWhenAvailable = false;
            await TableLayoutRepository.GetAllAsync(parameter);
            TableLayoutRepository.LoadFromContainerWhenAvailable = true;

            return true;
        }

        /// <summary>
        /// Runs the full startup chain. fromImport selects the import path: it skips the initial
        /// SyncAll, changes how AppViewModel.LoadSettings is called, turns a failure of that call
        /// into a thrown exception, and makes the store image load awaited. Every other failure is
        /// only logged, and the method still returns true.
        /// </summary>
        public override async Task<bool> LoadSettings(bool fromImport = false)
        {
            // The SQLite migration check comes first, before any repository is read. A failure is
            // logged and startup continues.
            try { await CheckMigrateSqliteDatabase(); } catch (Exception ex) { LogError("Error when CheckMigrateSqliteDatabase", ex); }

            // A normal launch triggers SyncAll(false) before settings load; an import does not.
            if (!fromImport)
            {
                AppViewModel.SyncAll(false);
            }

            // fromImport is passed as both arguments. On an import the caught exception is logged
            // and then rethrown, which skips every later step. On a normal launch the error is
            // only logged.
            try { await AppViewModel.LoadSettings(fromImport, fromImport); }
            catch (Exception ex) { LogError("Error when LoadSettings", ex); if (fromImport) throw ex; }


            // Peripherals, servers and the current user come before any repository data. Each is
            // isolated, so for example a failed peripheral load still lets StartServers run.
            try { await AppViewModel.LoadPeripherals(); } catch (Exception ex) { LogError("Error when LoadPeripherals", ex); }
            try { AppViewModel.StartServers(); } catch (Exception ex) { LogError("Error when StartServers", ex); }
            try { await AppViewModel.InitializeUser(); } catch (Exception ex) { LogError("Error when InitializeUser", ex); }
            // LoadProducts throws out of the first failing fetch, so any catalog repositories
            // after that point stay unloaded, while tables and users are still attempted.
            try { await LoadProducts(); } catch (Exception ex) { LogError("Error when LoadProducts", ex); }
            // Tables and layouts are loaded only outside retail mode; in retail mode LoadTable is
            // never called.
            if (!this.IsRetail()) { try { await LoadTable(); } catch (Exception ex) { LogError("Error when LoadTable", ex); } }
            try { await LoadUsers(); } catch (Exception ex) { LogError("Error when LoadUsers", ex); }

            // The receipt logo is taken from the current receipt template in CommerceAppSettings,
            // which AppViewModel.LoadSettings above has just attempted to load.
            try { await AppViewModel.LoadReceiptLogo(AppViewModel.CommerceAppSettings.ReceiptTemplate); } catch (Exception ex) { LogError("Error when LoadReceiptLogo", ex); }

            try { AppViewModel.LoadcyleTecPayLogo(); } catch (Exception ex) { LogError("Error when LoadcyleTecPayLogo", ex); }
            // On an import the store image load is awaited before the corruption check. Otherwise
            // it is started without waiting, so the catch only sees exceptions raised before that
            // call first yields, and the check below can run while the image is still loading.
            try { if (fromImport) await AppViewModel.LoadStoreImage(); else AppViewModel.LoadStoreImage(); } catch (Exception ex) { LogError("Error when LoadStoreImage", ex); }

            // The corruption check runs last, after all data has been loaded. Its exceptions are
            // swallowed without logging, unlike every other step.
            try { await CheckCorrupt(); } catch (Exception) { }

            return true;
        }

        /// <summary>
        /// Asks AppViewModel.CheckCorrupt(false) whether the local data is corrupt. Only on true
        /// does it call DropAndRefillTableFromDto(true). It always returns true unless one of those
        /// calls throws.
        /// </summary>
        async Task<bool> CheckCorrupt()
        {
            if (await AppViewModel.CheckCorrupt(false))
            {
                await AppViewModel.DropAndRefillTableFromDto(true);
            }
            return true;
        }

        /// <summary>
        /// Loads active users, all user logins, and the register usage sessions opened today that
        /// are still open. The three fetches run in sequence, and an exception in any one of them
        /// stops the ones after it.
        /// </summary>
        async Task<bool> LoadUsers()
        {
            var queryDescriptor = new QueryDescriptor();
            queryDescriptor.FilterDescriptors.Add(new FilterDescriptor("IsActive", FilterOperator.EqualTo, true));
            var parameter = new SelectParameter() { QueryDescriptor = queryDescriptor };

            // The property is read anew on each of these three lines, so the same caveat as in
            // LoadTable applies to the flag and the fetch.
            UserRepository.LoadFromContainerWhenAvailable = false;
            await UserRepository.GetAllAsync(parameter);
            UserRepository.LoadFromContainerWhenAvailable = true;


            UserLoginRepository.LoadFromContainerWhenAvailable = false;
            // User logins are fetched with no parameter, so the IsActive filter is not applied to
            // them.
            await UserLoginRepository.GetAllAsync();
            UserLoginRepository.LoadFromContainerWhenAvailable = true;

            parameter = new SelectParameter();
            // DateTime.Today is local midnight. A session logged in at 08:30 today matches, while
            // one logged in at 23:00 yesterday is left out even if it is still open.
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("LoggedInDate", FilterOperator.GreaterThanOrEqualTo, DateTime.Today));
            // An EqualTo filter with null keeps only sessions with no LoggedOutDate, meaning
            // registers not yet closed out.
            parameter.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("LoggedOutDate", FilterOperator.EqualTo, null));
            RegisterUsageHistoryRepository.LoadFromContainerWhenAvailable = false;
            await RegisterUsageHistoryRepository.GetAllAsync(parameter);
            RegisterUsageHistoryRepository.LoadFromContainerWhenAvailable = true;

            return true;
        }

        public class SqlCheck
        {
            public string Integrity_Check { get; set; }
        }

        /// <summary>
        /// async void entry point called on navigation. It runs the base handler, then
        /// TestConnection, then a normal (non-import) LoadSettings, then navigates to
        /// DrawerViewModel. An exception from TestConnection is not caught here, so it leaves this
        /// method, and both loading and navigation are skipped.
        /// </summary>
        public override async void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await TestConnection();
            // Called with the default fromImport false, so SyncAll runs and a settings failure is
            // only logged instead of stopping the chain.
            await LoadSettings();
            // Navigation happens only after LoadSettings completes, which it does even when
            // individual steps have failed and been logged.
            NavigationService.Navigate<DrawerViewModel>();
        }        

        public class QueryCheck
        {
            public decimal? Amount { get; set; }
        }
    }
    #endregion
}
