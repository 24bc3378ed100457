/*
 * Drives modifier selection for the product held in AppViewModel, with one modifier group per tab.
 * GenerateItems must run first. It keeps groups that are active, visible in the POS and either
 * unbound or bound to the current outlet, resets every modifier count to zero, and seeds the
 * per-group totals. LoadModifier shows one group. ExecuteSelect increments counts while enforcing
 * single selection, stock and the group maximum. UpdateDictionary recomputes the totals and
 * Summary from AllItems. CheckMinSelection gates ExecuteOk, which adds the product and its chosen
 * modifiers to the cart. Tab moves are requested by raising "NextTab".
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace cyleTec.ViewModels
{
    public class ModifierListViewModel : EditableListViewModelBase<Modifier>
    {
        private string _titleLabel;

        private string _summary;

        public CommerceAppSettings CommerceAppsSettings
        {
            get
            {
                return Resolve<CommerceAppSettings>();
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Resolve<AppViewModel>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get
            {
                return Resolve<OrderViewModel>();
            }
        }

        public DelegateCommand ClearCommand
        {
            get;
            set;
        }

        public DelegateCommand OkCommand
        {
            get;
            set;
        }

        public DelegateCommand BackCommand
        {
            get;
            set;
        }

        public string Summary
        {
            get
            {
                return _summary;
            }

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
            get
            {
                return _titleLabel;
            }

            set
            {
                if (_titleLabel != value)
                {
                    _titleLabel = value;
                    OnPropertyChanged("TitleLabel");
                }
            }
        }

        public List<ModifierGroup> ModifierGroups
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the total selected count per group. UpdateDictionary rebuilds it from AllItems,
        /// and CheckMinSelection and ExceedMaxSelection read it.
        /// </summary>
        public Dictionary<ModifierGroup, int> SelectedModifierInGroupDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// Set by CheckMinSelection. It is true only when every group's total reaches its
        /// MinSelection, and ErrorMessage then names the first group that falls short.
        /// </summary>
        public bool MinSelectionFulfilled
        {
            get;
            set;
        }

        public string ErrorMessage
        {
            get;
            set;
        }

        public ModifierGroup SelectedGroup
        {
            get;
            set;
        }

        public int CurrentGroupIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Set once the last group's tab is loaded, and reset only by GenerateItems. While it is
        /// true, CheckFulfilled stops asking for the next tab.
        /// </summary>
        public bool ReviewMode
        {
            get;
            set;
        }

        /// <summary>
        /// Holds every modifier of the accepted groups, including inactive or deleted ones that
        /// LoadModifier hides. Totals, the summary and the cart entry all read from this list.
        /// </summary>
        public List<Modifier> AllItems
        {
            get;
            set;
        }

        public ModifierListViewModel()
        {
            ClearCommand = new DelegateCommand(ExecuteClear);
            OkCommand = new DelegateCommand(ExecuteOk);
            BackCommand = new DelegateCommand(ExecuteBack);
            SelectedModifierInGroupDictionary = new Dictionary<ModifierGroup, int>();
        }

        public void ExecuteOk(object parameter)
        {
            if (MinSelectionFulfilled)
            {

                // Only modifiers with a positive count are passed to the cart. When a minimum is
                // unmet, the else branch shows ErrorMessage instead.
                OrderViewModel.AddProductToCart(AppViewModel.SelectedProduct, AllItems.Where(o => o.Count > 0).ToList(), AppViewModel.IncludedProducts, null, decimal.Zero, null, AppViewModel.BundleModifiers);
                AppViewModel.IsInModifierSelection = false;
                AppViewModel.NotifyPropertyChanged("HideModifier");
            }
            else
            {
                MessagePresenter.Show(ErrorMessage);
            }
            // Focus is raised in both branches, so it happens whether or not the product was
            // added.
            AppViewModel.RaisePropertyChange("Focus");
        }

        public void ExecuteBack(object parameter)
        {
            AppViewModel.IsInModifierSelection = false;
            AppViewModel.RaisePropertyChange("Focus");
            AppViewModel.NotifyPropertyChanged("HideModifier");
        }

        public void ExecuteClear(object parameter)
        {
            // The list is copied before the counts change. Afterwards the totals, summary and
            // minimum check are recomputed, so any group with MinSelection above zero becomes
            // unfulfilled again.
            foreach (var modifier in AllItems.Where(o => o.Count > 0).ToList())
            {
                modifier.Count = 0;
                OnDataChanged(modifier);
            }

            UpdateDictionary();
            CheckMinSelection();
        }


        public void GenerateItems()
        {
            AllItems = new List<Modifier>();

            var groups = new List<ModifierGroup>();

            var totalFixedPrice = new List<Modifier>();

            var productModifierGroups = AppViewModel.SelectedProductModifierGroups;
            if (productModifierGroups != null)
            {
                foreach (var productModifier in productModifierGroups)
                {
                    //check if the modifier is active and visible in the POS
                    if (productModifier.ModifierGroup != null
                        && productModifier.ModifierGroup.IsActive
                        && productModifier.ModifierGroup.VisiblePos)
                    {
                        if (productModifier.ModifierGroup.OutletId != null)
                        {
                            // An outlet-bound group is kept only when its OutletId, as a string,
                            // equals the configured OutletId.
                            if (productModifier.ModifierGroup.OutletId.Value.ToString() != CommerceAppsSettings.OutletId)
                            {
                                continue;
                            }
                        }

                        // A group linked more than once contributes its modifiers only once.
                        if (!groups.Contains(productModifier.ModifierGroup))
                        {
                            var modifier = productModifier.ModifierGroup.Modifiers.ToList<Modifier>();
                            AllItems.AddRange(modifier);
                            foreach (var item in modifier)
                            {
                                // Counts are reset so that selections from an earlier product do
                                // not carry over.
                                item.Count = 0;
                            }
                            groups.Add(productModifier.ModifierGroup);
                        }
                    }

                }
            }
            ModifierGroups = groups;
            ReviewMode = false;

            SelectedModifierInGroupDictionary = new Dictionary<ModifierGroup, int>();
            foreach (var group in ModifierGroups)
            {
                //initial dictionary
                if (!SelectedModifierInGroupDictionary.ContainsKey(group))
                {
                    SelectedModifierInGroupDictionary.Add(group, 0);
                }
            }

            if (productModifierGroups != null && productModifierGroups.Count > 0)
            {
                TitleLabel = "Modifiers for " + productModifierGroups.First().Product.ProductHeader.Name;
            }

            // GenerateItems sets this fixed text; after a later clear, UpdateDictionary shows the
            // NoSelection resource instead.
            Summary = "No selection yet.";

            //check min selection
            CheckMinSelection();

            OnPropertyChanged("UpdateTab");
        }

        public void LoadModifier(int index)
        {
            bool lastIsGreaterThanCurrent = false;

            // Moving back, for example from index 2 to 1, sets this flag and skips CheckFulfilled.
            // As a result, returning to a group that already meets its minimum does not raise
            // NextTab.
            if (index < CurrentGroupIndex)
            {
                lastIsGreaterThanCurrent = true;
            }
            CurrentGroupIndex = index;


            // Reaching the last group enables ReviewMode; moving back does not clear it.
            if (CurrentGroupIndex == ModifierGroups.Count - 1)
            {
                ReviewMode = true;
            }
            SelectedGroup = ModifierGroups[index];
            List<Modifier> modifiers = new List<Modifier>();
            // The shown list is sorted by Position and leaves out inactive or deleted modifiers.
            // The index must lie within ModifierGroups.
            foreach (var modifier in SelectedGroup.Modifiers.OrderBy(o => o.Position).ToList())
            {
                if (modifier.IsActive && !modifier.IsDeleted)
                {
                    modifiers.Add(modifier);
                }
            }
            Items = modifiers;

            //check fulfilled
            if (!lastIsGreaterThanCurrent)
            {
                CheckFulfilled();
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            Modifier modifier = parameter as Modifier;

            // In a single-selection group, the currently selected visible modifier is cleared
            // first. The new one is then forced to 1, so tapping the same modifier twice still
            // leaves it at 1.
            if (modifier.ModifierGroup.MultiSelection == false)
            {
                var selectedModifier = Items.FirstOrDefault(o => o.Count > 0);
                if (selectedModifier != null)
                { 
                    selectedModifier.Count = 0;
                    OnDataChanged(selectedModifier);
                }
            }

            modifier.Count++;
            if (modifier.ModifierGroup.MultiSelection == false)
            {
                modifier.Count = 1;
            }


            if (modifier.Product != null)
            {
                // A product that cannot be sold is rejected outright. Otherwise, when an outlet
                // inventory exists and negative stock is not allowed, the count is capped at
                // UnitInStock. For example, with 2 in stock, a count of 3 drops back to 2.
                if (modifier.Product.CantSellProduct)
                {
                    MessagePresenter.Show(this.Resources.GetString("OutOfStock"));
                    modifier.Count = 0;
                }
                else
                {
                    ProductInventory outletProductInventory = modifier.Product.GetInventory(CommerceAppsSettings.OutletId);
                    if (outletProductInventory != null && (modifier.Product.AllowNegativeStock == null || modifier.Product.AllowNegativeStock == false))
                    {
                        if (modifier.Count > outletProductInventory.UnitInStock)
                        {
                            MessagePresenter.Show(Resources.GetString("OutOfStock"));
                            modifier.Count--;
                        }

                    }
                }
            }

            //update modifier dictionary
            UpdateDictionary();

            //check exceed max
            if (ExceedMaxSelection(modifier))
            {
                // The increment is undone when the group total exceeds MaxSelection. For example,
                // with a maximum of 2 and a total of 3, the count drops back, the totals are
                // recomputed, and the message shows 2.
                modifier.Count--;
                UpdateDictionary();
                MessagePresenter.Show(string.Format(Resources.GetString("MaxModifierSelection"), modifier.ModifierGroup.MaxSelection));
            }

            OnDataChanged(modifier);

            //check min
            CheckMinSelection();

            //check fulfill
            CheckFulfilled();

            // For single-selection groups, either setting requests the next tab here,
            // independently of the minimum check in CheckFulfilled.
            if (modifier.ModifierGroup.MultiSelection == false)
            {
                if (CommerceAppsSettings.GeneralSettings.AutoNextTabOnSelection ||
                    CommerceAppsSettings.GeneralSettings.AutomaticallySelectNextModifierGroup == true)
                {
                    OnPropertyChanged("NextTab");
                }
            }
        }


        public void CheckFulfilled()
        {
            // Relies on SelectedGroup having been set by LoadModifier; a group missing from the
            // dictionary does nothing.
            if (SelectedModifierInGroupDictionary.ContainsKey(SelectedGroup))
            {
                int count = SelectedModifierInGroupDictionary[SelectedGroup];
                // For example, with MinSelection 1 and a total of 1, NextTab is raised when the
                // setting is on, but not in ReviewMode.
                if (count >= SelectedGroup.MinSelection && ReviewMode == false)
                {
                    //auto next to next tab
                    if (CommerceAppsSettings != null && CommerceAppsSettings.GeneralSettings != null)
                    {
                        if (CommerceAppsSettings.GeneralSettings.AutomaticallySelectNextModifierGroup == true)
                        {
                            OnPropertyChanged("NextTab");
                        }
                    }
                }
            }
        }




        //update modifier dictionary every time plus or minus get triggered
        private void UpdateDictionary()
        {
            // Every total is zeroed before summing, so groups whose selections were removed drop
            // back to 0.
            foreach (var group in SelectedModifierInGroupDictionary.Keys.ToList())
            {
                SelectedModifierInGroupDictionary[group] = 0;
            }

            var selectedItems = AllItems.Where(o => o.Count > 0 ).ToList();
            string previousKey = "";

            string result = "";   

            // Builds the summary in AllItems order. A change of group adds " / " and the same
            // group adds " , ". A count above 1 is prefixed, so the result reads like "Large / 2
            // Cheese , Bacon".
            foreach (var item in selectedItems)
            {
                if (previousKey != item.ModifierGroup.Name)
                {
                    if (!string.IsNullOrEmpty(result))
                    {
                        result += " / ";
                    }
                    previousKey = item.ModifierGroup.Name;
                    
                } 
                else
                {
                    if (!string.IsNullOrEmpty(result))
                    {
                        result += " , ";
                    }
                }

                if (item.Count > 1)
                {
                    result += item.Count.ToString() + " " + item.Name;
                }
                else
                {
                    result += item.Name;
                }
       
                // Adds the modifier's count to its group's total; the key is expected to exist
                // from GenerateItems.
                SelectedModifierInGroupDictionary[item.ModifierGroup] += item.Count;
            }

            if (string.IsNullOrEmpty(result))
            {
                result = this.Resources.GetString("NoSelection");
            }

            Summary = result;
        }


        public bool ExceedMaxSelection(Modifier modifier)
        {
            bool exceedMax = false;
            var group = modifier.ModifierGroup;
            if (group != null)
            {
                if (SelectedModifierInGroupDictionary.ContainsKey(group))
                {
                    var current = SelectedModifierInGroupDictionary[group];
                    // The comparison is strict, so a total equal to MaxSelection is allowed. With
                    // a maximum of 2, a total of 2 passes and 3 fails.
                    if (current > group.MaxSelection)
                    {
                        exceedMax = true;
                    }
                }
            }

            return exceedMax;
        }

        public void CheckMinSelection()
        {
            // Starts as fulfilled and stops at the first group below its minimum, so ErrorMessage
            // describes only that group.
            MinSelectionFulfilled = true;
            var groups = SelectedModifierInGroupDictionary.Keys.ToList();
            foreach (var group in groups)
            {
                var value = SelectedModifierInGroupDictionary[group];
                if (value < group.MinSelection)
                {
                    ErrorMessage = string.Format(Resources.GetString("ModifierMinSelectionError"), group.MinSelection, group.Name.ToLowerInvariant());
                    MinSelectionFulfilled = false;
                    break;
                }
            }
        }
    }
}
