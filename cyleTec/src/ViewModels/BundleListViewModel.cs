/*
 * Runs the combo picker for the product currently selected in AppViewModel. GenerateItems must run
 * first: it copies that product's bundles into AllItems, groups them by Category, preselects the
 * first item of each group and builds the title and summary. The view then calls LoadBundle with a
 * tab index to show one group, and ExecuteSelect keeps one selected item per category. ExecuteOk
 * gathers the chosen items and asks for modifiers on each included product that has active
 * modifier groups. It then either hands the result to AppViewModel's modifier step or adds the
 * product straight to the cart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using System.ComponentModel;


namespace cyleTec.ViewModels
{
    public class BundleListViewModel : EditableListViewModelBase<ProductBundle>
    {
        private string _titleLabel;
        private string _summary;

        public CommerceAppSettings CommerceAppsSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }
        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }
        public DelegateCommand ClearCommand { get; set; }
        public DelegateCommand OkCommand { get; set; }
        public DelegateCommand BackCommand { get; set; }
        public string Summary
        {
            get { return _summary; }
            set
            {
                if (_summary != value)
                {
                    _summary = value;
                    OnPropertyChanged("Summary");
                }
            }
        }
        public string TitleLabel
        {
            get { return _titleLabel; }
            set
            {
                if (_titleLabel != value)
                {
                    _titleLabel = value;
                    OnPropertyChanged("TitleLabel");
                }
            }
        }

        public List<string> BundleGroups { get; set; }
        /// <summary>
        /// Maps each Category to its bundles, in their AllItems order. GenerateItems fills it, and
        /// LoadBundle and ExecuteSelect read it, so GenerateItems must run before either of them.
        /// </summary>
        private Dictionary<string, List<ProductBundle>> ProductBundleCategoryDictionary { get; set; }
        public bool MinSelectionFulfilled { get; set; }
        public string ErrorMessage { get; set; }
        public string SelectedGroup { get; set; }
        public int CurrentGroupIndex { get; set; }
        /// <summary>
        /// LoadBundle turns this on once the last group index is loaded.
        /// </summary>
        public bool ReviewMode { get; set; }
        public List<ProductBundle> AllItems { get; set; }

        public BundleListViewModel()
        {
            ClearCommand = new DelegateCommand(ExecuteClear);
            OkCommand = new DelegateCommand(ExecuteOk);
            BackCommand = new DelegateCommand(ExecuteBack);

        }

        public async void ExecuteOk(object parameter)
        {
            // Selection comes from the IsSelected flags on AllItems, which GenerateItems and
            // ExecuteSelect maintain.
            var selectedBundles = AllItems.Where(o => o.IsSelected).ToList();
            var includedProducts = new List<Guid>();
            
            // For each selected bundle, records the included product's ProductId and adds its
            // name-with-variant to AppViewModel.VariantNameDictionary, once per id.
            foreach(var item in selectedBundles)
            {
                if (item.IncludedProduct != null)
                { 
                    includedProducts.Add(item.IncludedProduct.ProductId);
                }
                if (!AppViewModel.VariantNameDictionary.ContainsKey(item.IncludedProduct.ProductId))
                    AppViewModel.VariantNameDictionary.Add(item.IncludedProduct.ProductId, item.IncludedProduct.ProductNameWithVariant);
            }

            // Holds the modifiers chosen for each included product. When two selected bundles
            // share the same Product key, the second list is appended with AddRange instead of
            // replacing the first.
            var bundleModifiersDictionary = new Dictionary<Product, List<Modifier>>();
            foreach(var bundle in selectedBundles)
            {
                var includedProduct = bundle.IncludedProduct;
                if (includedProduct != null && includedProduct.ProductModifierGroups != null)
                {
                    // Only active groups are offered. Each dialog is awaited, so the products are
                    // asked about one at a time in selection order.
                    if (includedProduct.ProductModifierGroups.Any(o => o.IsActive))
                    {
                        var diagResult = await DialogPresenter.ShowAsync<ProductModifierViewModel>(
                            new NavigationParameter(includedProduct.ProductModifierGroups.Where(o => o.IsActive).ToList()),
                            new DialogOptions(Resources.GetString("ProductModifier") + " for " + includedProduct.ProductHeader.Name)
                            );
                        // A null result, or any button other than OK, leaves this product with no
                        // modifiers and moves on to the next bundle.
                        if (diagResult != null)
                        {
                            if (diagResult.Button == DialogButton.OK)
                            {
                                var bundleModifiers = new List<Modifier>();
                                var viewModel = (ProductModifierViewModel)diagResult.ViewModel;
                                // The dialog may close, and its choices are kept, only when the
                                // modifier view model reports its minimum as met.
                                if (viewModel.MinSelectionFulfilled)
                                {
                                    diagResult.ShouldClose = true;
                                    foreach (var modifier in viewModel.Items.Where(o => o.Count > 0).ToList())
                                    {
                                        // Only modifiers with a Count above zero are kept. Each is
                                        // cloned and given the same Count explicitly.
                                        var clonedModifier = modifier.Clone<Modifier>();
                                        clonedModifier.Count = modifier.Count;
                                        bundleModifiers.Add(clonedModifier);
                                    }
                                    if (bundleModifiersDictionary.ContainsKey(includedProduct))
                                    {
                                        bundleModifiersDictionary[includedProduct].AddRange(bundleModifiers);
                                    }
                                    else
                                    {
                                        bundleModifiersDictionary.Add(includedProduct, bundleModifiers);
                                    }
                                }
                                else
                                {
                                    // A missed minimum keeps the dialog open, shows its error and
                                    // exits ExecuteOk completely. Nothing is handed on or added to
                                    // the cart, and IsInBundleSelection stays unchanged.
                                    diagResult.ShouldClose = false;
                                    viewModel.MessagePresenter.Show(viewModel.ErrorMessage);
                                    return;
                                }
                            }
                        }
                    }
                }
            }

            var selectedProduct = AppViewModel.SelectedProduct;
            // When the main product has active modifiers, the included ids and the per-item
            // modifiers collected above are handed on to the modifier selection.
            if (selectedProduct.ProductModifierGroups != null && 
                selectedProduct.ProductModifierGroups.Any(o => o.IsActive))
            {
                AppViewModel.IsInModifierSelection = true;
                AppViewModel.IncludedProducts = includedProducts;
                AppViewModel.BundleModifiers = bundleModifiersDictionary;
                AppViewModel.SelectedProduct = selectedProduct;
                AppViewModel.NotifyPropertyChanged("ShowModifier");
            }
            else
            {
                // Otherwise the main product goes straight to the cart with the included product
                // ids and the per-product modifier map. The bundle view is then told to hide.
                OrderViewModel.AddProductToCart(selectedProduct, null,
                               includedProducts, null,
                               0, null, bundleModifiersDictionary);
                AppViewModel.NotifyPropertyChanged("HideBundle");
            }
            // Both branches end here, requesting focus and marking the bundle step finished.
            AppViewModel.RaisePropertyChange("Focus");
            AppViewModel.IsInBundleSelection = false;
           
        }

        /// <summary>
        /// Leaves without passing on any selection. It only clears IsInModifierSelection, requests
        /// focus and raises HideBundle.
        /// </summary>
        public void ExecuteBack(object parameter)
        {
            AppViewModel.IsInModifierSelection = false;
            AppViewModel.RaisePropertyChange("Focus");
            AppViewModel.NotifyPropertyChanged("HideBundle");
        }

        public void ExecuteClear(object parameter)
        {
        }

        public void GenerateItems()
        {
            // Everything is rebuilt on each call, so calling it again discards earlier groups and
            // selections.
            BundleGroups = new List<string>();
            ProductBundleCategoryDictionary = new Dictionary<string, List<ProductBundle>>();
            AllItems = AppViewModel.SelectedProduct.ProductBundles.ToList();
          
            foreach(var productBundle in AllItems)
            {
                // Every flag is cleared first, so only the defaults chosen below start out
                // selected.
                productBundle.IsSelected = false;
                // The first bundle seen in a category creates that category's group; the Where
                // already collects the later bundles of the same category. Example: categories
                // Drink, Side, Drink give BundleGroups [Drink, Side], and the first Drink item is
                // preselected.
                if (!ProductBundleCategoryDictionary.ContainsKey(productBundle.Category))
                {
                    var productBundleByCategory = AllItems.Where(o => o.Category == productBundle.Category).ToList();
                    var defaultPB = productBundleByCategory.FirstOrDefault();
                    if (defaultPB != null)
                    {
                        defaultPB.IsSelected = true;
                    }
                    BundleGroups.Add(productBundle.Category);
                    ProductBundleCategoryDictionary.Add(productBundle.Category, productBundleByCategory);
                }
            }

            // The title is the ProductComboSetTitle resource formatted with the product name.
            // After the summary is built, UpdateTab is raised as a property-change notification.
            TitleLabel = String.Format(Resources.GetString("ProductComboSetTitle"), AppViewModel.SelectedProduct.ProductHeader.Name);
            UpdateSummary();
            OnPropertyChanged("UpdateTab");
        }

        /// <summary>
        /// Joins the names of the selected items in AllItems order, putting the quantity in front
        /// when it is above 1. Example: Fries at 1 and Cola at 2 build ", Fries, 2 Cola" before
        /// trimming.
        /// </summary>
        private void UpdateSummary()
        {
            var selectedItems = AllItems.Where(o => o.IsSelected).ToList();
            var summary = "";
            foreach (var item in selectedItems)
            {
                if (item.Quantity > 1)
                {
                    summary = summary + ", " + item.Quantity.ToString() + " " + item.IncludedProduct.ProductHeader.Name;
                }
                else
                {
                    summary = summary + ", " + item.IncludedProduct.ProductHeader.Name;
                }

            }

            // Each entry starts with ", ", so any selection makes the text longer than one
            // character, and Substring(1) removes the leading comma. With nothing selected, the
            // placeholder text is used.
            if (summary.Length > 1)
            {
                summary = summary.Substring(1, summary.Length - 1);
            }
            else
            {
                summary = "No selection yet.";
            }
            Summary = summary;
        }
       
        /// <summary>
        /// The index must be a valid position in BundleGroups, as filled by GenerateItems.
        /// </summary>
        public void LoadBundle(int index)
        {
            CurrentGroupIndex = index;
            // Example: with three groups, LoadBundle(2) sets ReviewMode to true.
            if (CurrentGroupIndex == BundleGroups.Count() - 1)
            {
                ReviewMode = true;
            }
            SelectedGroup = BundleGroups[index];
            if (ProductBundleCategoryDictionary.ContainsKey(SelectedGroup))
            {
                // Items, the list shown by the base list view model, becomes this group's list
                // object from the dictionary.
                Items = ProductBundleCategoryDictionary[SelectedGroup];
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }

        /// <summary>
        /// Keeps one selection per category. Every selected bundle in the clicked item's category
        /// is cleared and reported through OnDataChanged. Then the clicked bundle is selected and
        /// reported, and the summary is rebuilt.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            var productBundle = parameter as ProductBundle;
            if(ProductBundleCategoryDictionary.ContainsKey(productBundle.Category))
            {
                foreach(var pb in ProductBundleCategoryDictionary[productBundle.Category])
                {
                    if(pb.IsSelected == true)
                    {
                        pb.IsSelected = false;
                        OnDataChanged(pb);
                    }
                }
            }


            productBundle.IsSelected = true;
            OnDataChanged(productBundle);
            UpdateSummary();
            // With AutoNextTabOnSelection on, NextTab is raised after each pick.
            if (CommerceAppsSettings.GeneralSettings.AutoNextTabOnSelection)
            {
                OnPropertyChanged("NextTab");
            }
        }
    }
}
