/*
 * Shows product bundles passed in on navigation, grouped by category, and keeps one selected
 * bundle per category. Navigated sets the items and the groups, selects the first bundle of each
 * category and builds the category map. ExecuteSelect reads that map, so navigation with bundle
 * data has to come first.
 */
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Product bundle view model.
    /// </summary>
    public class ProductBundleViewModel : EditableListViewModelBase<ProductBundle>
    {
        public DelegateCommand ClearCommand { get; set; }

        /// <summary>
        /// Maps each category to its bundles in Items order. It is rebuilt on each navigation that
        /// carries bundle data.
        /// </summary>
        private Dictionary<string, List<ProductBundle>> ProductBundleCategoryDictionary { get; set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="cyleTec.ViewModels.ProductBundleViewModel"/> class.
        /// </summary>
        public ProductBundleViewModel()
        {
            this.ClearCommand = new DelegateCommand(ExecuteClear);
        }

        /// <summary>
        /// Executes the clear.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        public void ExecuteClear(object parameter)
        {
            // Only raises a change notification for Items, so any bundle selection stays as it is.
            OnPropertyChanged("Items");
        }
        
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            
            // Data of any other type leaves the items, the groups and the map as they were.
            if (parameter.Data != null && parameter.Data is List<ProductBundle>)
            {
                var productBundleGroups = parameter.Data as List<ProductBundle>;
                SourceItems = productBundleGroups;

                // group by category
                this.GroupItems = this.Items.GroupBy(o => o.Category)
                .Select(o => new ProductBundleGrouping(o)).ToList();

                // reset selection and populate dictionary
                ProductBundleCategoryDictionary = new Dictionary<string, List<ProductBundle>>();
                foreach (var productBundle in this.Items)
                {
                    productBundle.IsSelected = false;
                    // Each category is handled only once, on its first bundle. For categories A,
                    // B, A, the map gets two entries and A's list holds two bundles.
                    if (!ProductBundleCategoryDictionary.ContainsKey(productBundle.Category))
                    {
                        var products = this.Items.Where(o => o.Category == productBundle.Category).ToList();
                        var first = products.FirstOrDefault();

                        // automatically select first item for each category
                        if (first != null)
                        {
                            // The first bundle of a category is the one being visited, so it ends
                            // up selected after its own reset. Later bundles of that category are
                            // cleared as the loop reaches them.
                            first.IsSelected = true;
                        }
                        ProductBundleCategoryDictionary.Add(productBundle.Category, products);
                    } 
                }
            }
        }

        /// <summary>
        /// Executes selection.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            var productBundle = parameter as ProductBundle;

            // select only one item per category
            if (ProductBundleCategoryDictionary.ContainsKey(productBundle.Category))
            {
                // Only bundles that were selected are cleared and notified, so just the changed
                // rows refresh.
                foreach (var item in ProductBundleCategoryDictionary[productBundle.Category])
                {
                    if (item.IsSelected)
                    {
                        item.IsSelected = false;
                        OnDataChanged(item);
                    }
                }
            }

            // The chosen bundle is selected last, so it stays selected even if it was selected
            // before.
            productBundle.IsSelected = true;
            OnDataChanged(productBundle);
        }
    }
}
