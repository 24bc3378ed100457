/*
 * Edits a SplitBillModel: the order it works on and the order lines picked for splitting.
 * Navigated copies the current order and its guest count from the shared OrderViewModel.
 * ExecuteAddTable lets the user replace that order through a SplitOrderListViewModel dialog.
 * ExecuteSelectItem needs an order first and fills ItemToSplit from an ItemToSplitViewModel
 * dialog. TableName and SplitItemCount are raised after these changes so the labels follow them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Models.FormsModel;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;


namespace cyleTec.ViewModels
{
    public class SplitOrderViewModel
        : EditorViewModelBase<SplitBillModel>
    {
        /// <summary>
        /// Gives a label such as "3 " followed by the Items text, and falls back to the NoItems
        /// text when there is no list.
        /// </summary>
        public string SplitItemCount
        {
            get
            {
                if (Item != null && Item.ItemToSplit != null)
                {
                    return Item.ItemToSplit.Count + " " + this.Resources.GetString("Items");
                }
                return this.Resources.GetString("NoItems");
            }
        }

        /// <summary>
        /// Shows the customer's full name when the setting uses customers instead of tables, and
        /// otherwise shows the order's table. The literal "No Customer" is not looked up in
        /// Resources.
        /// </summary>
        public string TableName
        {
            get
            {
                if (this.OrderViewModel.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable == true)
                {
                    if (Item != null && Item.Order != null && Item.Order.Customer != null)
                    {
                        return Item.Order.Customer.FullName;
                    }

                    return "No Customer";

                }

                if (Item != null && Item.Order != null)
                {
                    return Item.Order.MetaFieldsModel.Table;
                }
                return this.Resources.GetString("NoTable");
            }
        }

        /// <summary>
        /// Resolved from the container on every access rather than stored.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get
            {
                return Container.Current.Resolve<OrderViewModel>();
            }
        }

        public DelegateCommand AddTableCommand { get; set; }
        public DelegateCommand SelectItemCommand { get; set; }

        public override Type FormMetadataType
        {
            get
            {
                return typeof(SplitBillFormMetadata);
            }
        }


        #region Services

        /// <summary>
        /// Falls back to a new CustomerRepository built with null when none is registered.
        /// </summary>
        ICustomerRepository CustomerRepository
        {
            get
            {
                if (Container.Current.CanResolve<ICustomerRepository>())
                {
                    return Container.Current.Resolve<ICustomerRepository>();
                }
                return new DomainModels.Commerce.CustomerRepository(null);
            }
        }
        #endregion

        /// <summary>
        /// Starts with an empty split list, so SplitItemCount reads as a count before any pick.
        /// </summary>
        public SplitOrderViewModel()
        {
            Item = new SplitBillModel();
            Item.ItemToSplit = new List<OrderDetail>();
            AddTableCommand = new DelegateCommand(ExecuteAddTable);
            SelectItemCommand = new DelegateCommand(ExecuteSelectItem);
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            if (this.OrderViewModel.Order != null)
            {
                // The guest count is at least 1, even when the order records 0 or less.
                this.Item.NumberOfPerson = Math.Max(1, this.OrderViewModel.Order.MetaFieldsModel.NumberOfPerson);
                this.Item.Order = this.OrderViewModel.Order;
                this.OnPropertyChanged("TableName");
            }
        }

        protected void ExecuteAddTable(object parameter)
        {
            DialogPresenter.Show<SplitOrderListViewModel>(new DialogOptions(), (dialogResult) =>
            {
                // Cancel is treated like OK, so a selection made before cancelling is still
                // applied; so is Confirm, which the list reports when it closes itself on a pick.
                if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Cancel || dialogResult.Button == DialogButton.Confirm)
                {
                    SplitOrderListViewModel model = dialogResult.ViewModel as SplitOrderListViewModel;
                    // The pick replaces the order only when the shared order exists and the dialog
                    // has a selection.
                    if (this.OrderViewModel.Order != null && model != null && model.SelectedItem != null)
                    {
                        this.Item.Order = model.SelectedItem;
                        this.OnPropertyChanged("TableName");
                    }
                }
                return;
            });
        }
        protected void ExecuteSelectItem(object parameter)
        {
            if (this.Item.Order != null)
            {
                // The dialog receives the bill model as its navigation parameter, and both OK and
                // Cancel apply the selection.
                DialogPresenter.Show<ItemToSplitViewModel>(new NavigationParameter(this.Item), new DialogOptions(this.Resources.GetString("SelectMenu")), (dialogResult) =>
                {
                    if (dialogResult.Button == DialogButton.OK || dialogResult.Button == DialogButton.Cancel)
                    {
                        ItemToSplitViewModel model = dialogResult.ViewModel as ItemToSplitViewModel;
                        // An empty selection keeps the previous ItemToSplit.
                        if (this.OrderViewModel.Order != null && model != null && model.SelectedItems != null && model.SelectedItems.Count > 0)
                        {
                            this.Item.ItemToSplit = model.SelectedItems.ToList();
                            this.OnPropertyChanged("SplitItemCount");
                        }
                    }
                });
            }
            else
            {
                this.MessagePresenter.Show("Select table to split first");
            }
        }

    }

}
