/*
 * Loads the data for the inventory screen: the outlets the active user may see and a product list
 * that can be filtered by name. LoadOutlet and HandleProduct each fill a property (OutletList or
 * DictListProduct) instead of returning a value, so callers await them and then read that
 * property. Dict is a per-Guid product map created lazily on first read; it raises a change only
 * when it is replaced with a different instance.
 */
using Intersoft.Fensalix;
using cyleTec.DomainModels;
using cyleTec.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class InventoryViewModel : Intersoft.Fensalix.ViewModels.ViewModelBase
    {
        private Dictionary<Guid, List<ProductInventoryModel>> _dictionary;
        public InventoryViewModel()
        {
        }
        public List<OutletModel> OutletList { get; set; }
        public List<ProductInventoryModel> DictListProduct { get; set; }
        public bool CanSaveProduct { get; set; }
        public Dictionary<Guid, List<ProductInventoryModel>> Dict
        {
            get
            {
                if (_dictionary == null)
                {
                    _dictionary = new Dictionary<Guid, List<ProductInventoryModel>>();
                }
                return _dictionary;
            }
            set
            {
                if (_dictionary != value)
                {
                    _dictionary = value;
                    OnPropertyChanged("Dict");
                }
            }
        }

        AppViewModel AppViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
        }
        public async Task LoadOutlet()
        {
            var outlets = await Intersoft.AppFramework.Container.Current.Resolve<cyleTec.DomainModels.Commerce.IOutletRepository>().GetAllAsync();
            var outlet = new OutletModel();

            var outletlist = new List<OutletModel>();

            // A null repository result sets OutletList to null, while a result with no usable
            // outlets gives an empty list.
            if (outlets != null)
            {
                foreach (var item in outlets.Items)
                {
                    outlet = new OutletModel();

                    // Outlets are listed only when a user is active; a user with an OutletId sees
                    // just that outlet, and one without sees all of them.
                    if (AppViewModel.ActiveUser != null)
                    {
                        if (AppViewModel.ActiveUser.OutletId != null)
                        {
                            if (AppViewModel.ActiveUser.OutletId != item.OutletId)
                                continue;
                        }
                        outlet.OutletId = item.OutletId;
                        outlet.OutletName = item.Name;
                        outletlist.Add(outlet);
                    }

                }
                OutletList = outletlist;
            }
            else
            {
                OutletList = null;
            }
        }

        /// <summary>
        /// Fetches products through AppViewModel and copies each one into a ProductInventoryModel;
        /// of pageSize, only the search text is used here.
        /// </summary>
        public async Task HandleProduct(cyleTec.DomainModels.Commerce.GetProductForInventoryModuleRequest parameter, ProductListSize pageSize)
        {
            var products = await AppViewModel.GetProductForInventoryModule(parameter);

            var productInventoryModel = new ProductInventoryModel();

            var productInventoryModels = new List<ProductInventoryModel>();


            if (products != null && products.Products != null && products.Products.Any())
            {
                foreach (var item in products.Products)
                {
                    productInventoryModel = new ProductInventoryModel();

                    productInventoryModel.ProductId = item.ProductId;
                    productInventoryModel.ResolvedImageUrl = item.ResolvedImageUrl;
                    productInventoryModel.ProductName = item.ProductName;
                    productInventoryModel.VariantName = item.VariantName;
                    // If the source stock is fractional, Convert.ToInt32 rounds half to even
                    // instead of truncating, so 2.5 becomes 2 and 3.5 becomes 4.
                    productInventoryModel.UnitInStock = Convert.ToInt32(item.UnitInStock);
                    productInventoryModel.Price = item.Price;
                    productInventoryModel.PriceFormatted = item.PriceFormatted;

                    productInventoryModels.Add(productInventoryModel);
                }

                // Search is a case-insensitive substring match on ProductName, so "cof" keeps
                // "Iced Coffee". An empty search keeps every product, while no products at all
                // sets DictListProduct to null rather than to an empty list.
                if (pageSize.search != "")
                {
                    DictListProduct =
                        productInventoryModels.Where(item => item.ProductName.ToLower().Contains(pageSize.search.ToLower())).
                            ToList();
                }
                else
                {
                    DictListProduct = productInventoryModels;
                }
            }
            else
            {
                DictListProduct = null;
            }
        }
    }
}
