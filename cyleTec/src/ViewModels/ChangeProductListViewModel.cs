/*
 * Lists the products named by a list of ChangeItemResponse objects passed on navigation and lets
 * the user pick one. Navigated matches the response product ids against every product from the
 * repository and shows the matches. ExecuteSelect stores the chosen product in Product and raises
 * Close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.UI.Mvvm;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Infrastructure;
using cyleTec.ModelServices;

namespace cyleTec.ViewModels
{
    public class ChangeProductListViewModel : ListViewModelBase<Product>
    {
        private ISynchronizationService SynchronizationService
        {
            get
            {
                return GetService<ISynchronizationService>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            }
        }

        public Product Product
        {
            get;
            set;
        }


        private IProductRepository ProductRepository
        {
            get {
                // Uses the registered IProductRepository when the container can resolve one, and
                // otherwise builds a new ProductRepository with a null argument on each read.
                if (Intersoft.AppFramework.Container.Current.CanResolve<IProductRepository>())
                {
                    return Intersoft.AppFramework.Container.Current.Resolve<IProductRepository>();
                }

                return new ProductRepository(null);
            }
        }

        public ChangeProductListViewModel()
        {
            Title = "Select Product";
        }

        public async override void Navigated(NavigatedParameter parameter)
        {
            // Any other navigation data, including null, leaves the list untouched.
            if (parameter.Data != null && parameter.Data is List<ChangeItemResponse>)
            {
                var items = (List<ChangeItemResponse>)parameter.Data;
                var productIds = items.Select(o => o.ProductId);

                // Filters the full GetAll result; ids with no matching product are dropped, and a
                // product whose id appears in several responses is still listed once.
                var products = (from o in this.ProductRepository.GetAll()
                                where productIds.Contains(o.ProductId)
                                select o).ToList();

                SourceItems = products;
                Items = products;

            }
        }


        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            // A parameter that is not a Product sets SelectedItem to null, and that null is then
            // copied into Product.
            SelectedItem = parameter as Product; 
            this.Product = this.SelectedItem;
            this.OnPropertyChanged("Close");
        }
    }
}
