using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Product modifier view model.
    /// </summary>
    public class ProductModifierViewModel : EditableListViewModelBase<Modifier>
    {
        public DelegateCommand ClearCommand { get; set; }
        /// <summary>
        /// Gets or sets the selected modifier in group dictionary.
        /// </summary>
        /// <value>The selected modifier in group dictionary.</value>
        public Dictionary<ModifierGroup, int> SelectedModifierInGroupDictionary { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether min selection fulfilled.
        /// </summary>
        /// <value><c>true</c> if min selection fulfilled; otherwise, <c>false</c>.</value>
        public bool MinSelectionFulfilled { get; set; }
        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Gets the app settings.
        /// </summary>
        /// <value>The app settings.</value>
        public CommerceAppSettings CommerceAppsSettings
        {
            get
            {
                // Resolved from the container on every read rather than cached.
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cyleTec.ViewModels.ProductModifierViewModel"/> class.
        /// </summary>
        public ProductModifierViewModel() : base()
        {
            this.ClearCommand = new DelegateCommand(ExecuteClear);
        }

        /// <summary>
        /// Executes the clear.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        public void ExecuteClear(object parameter)
        {
            Reset();
            UpdateDictionary();
            CheckMinSelection();
            OnPropertyChanged("Items");
        }

        private void Reset()
        {
            if (this.Items != null)
            {
                foreach (Modifier modifier in this.Items)
                {
                    modifier.Count = 0;
                    // Reset keeps existing keys, so counts must be recomputed by UpdateDictionary
                    // afterwards.
                    if (!SelectedModifierInGroupDictionary.ContainsKey(modifier.ModifierGroup))
                    {
                        SelectedModifierInGroupDictionary.Add(modifier.ModifierGroup, 0);
                    }
                }
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            List<Modifier> modifiers = new List<Modifier>();
            SelectedModifierInGroupDictionary = new Dictionary<ModifierGroup, int>();
            if (parameter.Data != null && parameter.Data is List<ProductModifierGroup>)
            { 
                foreach (var productModifierGroup in parameter.Data as List<ProductModifierGroup>)
                {
					if (productModifierGroup.ModifierGroup != null)
					{
	                    // sanity check for modifier group filtering
						if (productModifierGroup.ModifierGroup.OutletId.HasValue)
						{
							// Groups tied to another outlet are dropped; groups with no outlet
							// show in every outlet.
							if (productModifierGroup.ModifierGroup.OutletId.ToString() != CommerceAppsSettings.OutletId)
							{
								continue;
							}
						}	
						
						// sanity check  
						if (productModifierGroup.ModifierGroup.IsActive && !productModifierGroup.ModifierGroup.IsDeleted)
						{
							// we need to sort the modifiers by position, default 0
	                        foreach (var modifier in productModifierGroup.ModifierGroup.Modifiers.OrderBy(o => o.Position).ToList())
	                        {	
                                // sanity check for modifier
	                            if (modifier.IsActive && !modifier.IsDeleted) 
								{
		                            modifiers.Add(modifier);
								}
	                        }
						}
					}	
                }

                // Only active, undeleted modifiers of active, undeleted groups reach the list,
                // ordered by position within each group.
                SourceItems = modifiers;

                // Reset zeroes every count and registers each group with zero, so UpdateDictionary
                // and CheckMinSelection see every group, even one with nothing chosen.
                Reset();

                // group by modifier group name
                this.GroupItems = this.Items.GroupBy(o => o.ModifierGroup.Name)
                .Select(o => new ProductModifierGrouping(o)).ToList();

                // recalculate dictionary count
                UpdateDictionary();

                // Runs on open so a group with a nonzero minimum is flagged before any tap.
                CheckMinSelection();
            }
        }

        /// <summary>
        /// Executes selection.
        /// </summary>
        /// <param name="parameter">Parameter.</param>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            // increment existing modifier count
            var modifier = parameter as Modifier;
            if (modifier == null)
            {
                return;
            }

            // only single select
            if (!modifier.ModifierGroup.MultiSelection && this.Items.Where(o => o != modifier && o.ModifierGroup == modifier.ModifierGroup && o.Count > 0).ToList().Count > 0)
            {
                // reset count for single select
                foreach (var item in modifier.ModifierGroup.Modifiers)
                {
                    item.Count = 0;
                }
            }    
            modifier.Count++;
            if (!modifier.ModifierGroup.MultiSelection)
            {
                // Single-choice modifiers never count above 1, even when tapped repeatedly.
                modifier.Count = 1;
            }

            // update dictionary
            UpdateDictionary();
            // The description is rebuilt from the count before any max revert below.
            modifier.Description = modifier.ConstructDescription();

            // revert if exceeding max selection
            if (ExceedMaxSelection(modifier))
            {
                // The count is reverted, then the group total and description are recomputed.
                modifier.Count -= 1;
                UpdateDictionary();
                modifier.Description = modifier.ConstructDescription();
                MessagePresenter.Show(string.Format(Resources.GetString("MaxModifierSelection"), modifier.ModifierGroup.MaxSelection));
            }

            if (modifier.ModifierGroup.MultiSelection)
            {
                OnDataChanged(modifier);
            }
            else
            {
                // reset count on other single modifiers
                foreach (var item in modifier.ModifierGroup.Modifiers)
                {
                    // Every modifier in the group is refreshed because the reset above may have
                    // cleared others.
                    OnDataChanged(item);
                }
            }

            // Runs after each tap so ErrorMessage and MinSelectionFulfilled follow the current
            // totals.
            CheckMinSelection();
        }

        /// <summary>
        /// Updates the selected modifier in group dictionary.
        /// </summary>
        private void UpdateDictionary()
        {
            // Keys are copied first because the dictionary cannot be changed while enumerating it.
            foreach (var modifierGroup in SelectedModifierInGroupDictionary.Keys.ToList())
            {
                SelectedModifierInGroupDictionary[modifierGroup] = 0;
            }

            foreach (var modifier in this.Items.Where(o => o.Count > 0).ToList())
            {
                // Sums counts per group; e.g. counts 2 and 1 in one group give a total of 3.
                SelectedModifierInGroupDictionary[modifier.ModifierGroup] += modifier.Count;
            }
        }

        /// <summary>
        /// Checks if the modifier exceed max selection.
        /// </summary>
        /// <returns><c>true</c>, if max selection was exceeded, <c>false</c> otherwise.</returns>
        /// <param name="modifier">Modifier.</param>
        public bool ExceedMaxSelection(Modifier modifier)
        {
            var modifierGroup = modifier.ModifierGroup;
            // Throws if the group was never registered; with MaxSelection 2, a total of 3 exceeds
            // it.
            if (modifierGroup != null && SelectedModifierInGroupDictionary[modifierGroup] > modifierGroup.MaxSelection)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks for minimum selection has been fulfilled.
        /// </summary>
        public void CheckMinSelection()
        {
            // Assumes fulfilled and stops at the first group below its minimum, so only that
            // group's message is set.
            MinSelectionFulfilled = true;
            foreach (var modifierGroup in SelectedModifierInGroupDictionary.Keys.ToList())
            {
                if (SelectedModifierInGroupDictionary[modifierGroup] < modifierGroup.MinSelection)
                {
                    // ErrorMessage is not cleared when all minimums are met; check
                    // MinSelectionFulfilled instead.
                    ErrorMessage = string.Format(Resources.GetString("ModifierMinSelectionError"), modifierGroup.MinSelection, modifierGroup.Name.ToLowerInvariant());
                    MinSelectionFulfilled = false;
                    break;
                }
            }
        }
    }
}
