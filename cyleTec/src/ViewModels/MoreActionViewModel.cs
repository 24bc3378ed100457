/*
 * Builds the menu of extra actions for the current order and carries out the one the user picks.
 * The constructor reads the shared order and app view models, which are resolved from the
 * container on each access, to decide which entries appear: add versus change/remove for customer,
 * server and note, a fixed set of table and bill actions, and a card entry only when the gift card
 * app lists this outlet. ExecuteSelect matches the chosen entry's name against the same strings
 * and opens the matching dialog or action sheet. The dialog callback checks the user's input,
 * hands the work to an OrderViewModel and logs it through AddLog. Most table and bill actions stop
 * with a toast when the order's channel is "web", and "Close" is raised once dispatch finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.AppFramework.Controls;
using Intersoft.Fensalix;
using cyleTec.Services;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data;
using cyleTec.Models.FormsModel;
using cyleTec.Models;
using Intersoft.AppFramework.Containers;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// List of MoreAction entries whose Name is also the key ExecuteSelect matches on, so a label
    /// added in the constructor does nothing unless ExecuteSelect compares against exactly the same
    /// string.
    /// </summary>
    public class MoreActionViewModel : ListViewModelBase<MoreAction>
    {
        /// <summary>
        /// The three split-mode labels are read from resources once, when the type loads; two of
        /// them are also written into Order.SplitType to record which split was chosen.
        /// </summary>
        internal static string SplitByItem = new Resources.DefaultAppResources().SplitByItem;
        internal static string EvenSplitByPax = new Resources.DefaultAppResources().EvenSplitByPax;
        internal static string SplitByPercentage = new Resources.DefaultAppResources().SplitByPercentage;
        private static string Yes = new Resources.DefaultAppResources().Yes;
        private static string No = new Resources.DefaultAppResources().No;
        private static string Cancel = new Resources.DefaultAppResources().Cancel;

        /// <summary>
        /// Split-type sheet options. Cancel must stay last because its index, Actions.Length - 1,
        /// is passed to ShowAsync, and the returned index is mapped back into this array, so the
        /// order of entries matters.
        /// </summary>
        private static string[] Actions = new string[] { SplitByItem, EvenSplitByPax, SplitByPercentage, new Resources.DefaultAppResources().Cancel };
        /// <summary>
        /// Options for the even-split confirmation sheet; only Yes leads to any action.
        /// </summary>
        private static string[] ConfirmationActions = new string[] { Yes, No, Cancel };

        public MoreActionViewModel()
        {
            var list = new List<MoreAction>();

            // A customer on the order gives change and remove entries; no order or no customer
            // gives only the add entry.
            if (OrderViewModel.Order != null && OrderViewModel.Order.Customer != null)
            {
                list.Add(new MoreAction(Resources.GetString("ChangeCustomer"), "customer.png"));
                list.Add(new MoreAction(Resources.GetString("RemoveCustomer"), "customer.png"));
            }
            else
            {
                list.Add(new MoreAction(Resources.GetString("AddCustomer"), "customer.png"));
            }

            // Server entries appear only when AppViewModel.ServiceEnable is set, and their labels
            // are literal text that ExecuteSelect compares literally.
            if (AppViewModel.ServiceEnable)
            {
                if (OrderViewModel.Order != null && OrderViewModel.Order.Server != null)
                {
                    list.Add(new MoreAction("Change Server", "customer.png"));
                    list.Add(new MoreAction("Remove Server", "customer.png"));
                }
                else
                {
                    list.Add(new MoreAction("Add Server", "customer.png"));
                }
            }

            // A note counts as present only when it is a non-empty string, so an empty note offers
            // only AddNote.
            if (OrderViewModel.Order != null && !string.IsNullOrEmpty(OrderViewModel.Order.Notes))
            {
                list.Add(new MoreAction(Resources.GetString("ChangeNote"), "note.png"));
                list.Add(new MoreAction(Resources.GetString("RemoveNote"), "note.png"));
            }
            else
            {
                list.Add(new MoreAction(Resources.GetString("AddNote"), "note.png"));
            }
            // The table, bill, void, checkout and transfer entries are added whatever the order's
            // state.
            list.Add(new MoreAction(Resources.GetString("MergeTable"), "merge_table.png"));
            list.Add(new MoreAction(Resources.GetString("SplitTable"), "split_table.png"));
            list.Add(new MoreAction(Resources.GetString("ChangeTable"), "changetable.png"));

            list.Add(new MoreAction(Resources.GetString("MergeBill"), "merge_bill.png"));
            list.Add(new MoreAction(Resources.GetString("SplitBill"), "split_bill.png"));

            list.Add(new MoreAction(Resources.GetString("VoidOrder"), "void_order.png"));
            list.Add(new MoreAction(Resources.GetString("CheckoutTable"), "checkout_table.png"));

            list.Add(new MoreAction(Resources.GetString("TransferItem"), "transfer_item.png"));

            // The card entry appears only when the "nfc_giftcard" app is found, its properties are
            // an NfcStoreAppModel, and its outlet list contains the current outlet id. Any
            // exception, such as Guid.Parse failing on a malformed OutletId, is swallowed and
            // leaves the entry hidden.
            var CanManageCards = false;
            try
            {
                var app = Container.Current.Resolve<AppEcosystemListing>().GetApp("nfc_giftcard");
                if (app != null && app.AppDataPropertiesModel is DomainModels.Models.NfcStoreAppModel)
                {
                    var settings = app.AppDataPropertiesModel as DomainModels.Models.NfcStoreAppModel;
                    if (settings.Outlets != null && settings.Outlets.Any() && settings.Outlets.Contains(Guid.Parse(AppViewModel.CommerceAppSettings.OutletId)))
                    {
                        CanManageCards = true;
                    }
                }
            }
            catch
            {

            }
            if (CanManageCards)
            {
                list.Add(new MoreAction("Manage Cards", "managecard_icon.png"));
            }

            // SourceItems is set once, after the list is complete; later changes to the order do
            // not rebuild it.
            SourceItems = list;
        }





        /// <summary>
        /// Resolved from the container on every access rather than cached, so each read gets
        /// whatever instance the container returns at that moment.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
        }

        /// <summary>
        /// Lets code outside the class raise a property-change notification on this view model by
        /// name.
        /// </summary>
        public void RaisePropertyChange(string parameter)
        {
            this.OnPropertyChanged(parameter);
        }

        /// <summary>
        /// Dispatches on the selected entry's Name. Customer change and remove use an if/else
        /// chain; every other name is tested in turn in the else block, and since the labels differ
        /// at most one branch runs. The method is async void, so callers cannot await it.
        /// </summary>
        protected async override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            var paymentTypeGroup = parameter as MoreAction;

            if (paymentTypeGroup.Name == Resources.GetString("ChangeCustomer"))
            {
                // Customer changes are blocked for orders placed through the "web" channel; the
                // early return also skips raising "Close".
                if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
                {
                    if (ToastPresenter != null)
                        ToastPresenter.Show("This feature is disabled for online ordering");
                    return;
                }
                OrderViewModel.ExecuteChangeCustomerCore(this);
            }
            else if (paymentTypeGroup.Name == Resources.GetString("RemoveCustomer"))
            {
                if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
                {
                    if (ToastPresenter != null)
                        ToastPresenter.Show("This feature is disabled for online ordering");
                    return;
                }
                OrderViewModel.ExecuteRemoveCustomerCore(this);
            }
            else
            {
                // Server, card, customer-add and note actions delegate to OrderViewModel with a
                // null parameter and need no checks here.
                if (paymentTypeGroup.Name == "Add Server")
                {
                    OrderViewModel.ExecuteAddServer(null);
                }

                if (paymentTypeGroup.Name == "Change Server")
                {
                    OrderViewModel.ExecuteChangeServer(null);
                }

                if (paymentTypeGroup.Name == "Remove Server")
                {
                    OrderViewModel.ExecuteRemoveServer(null);
                }

                if (paymentTypeGroup.Name == "Manage Cards")
                {
                    OrderViewModel.ExecuteManageCards(null);
                }

                if (paymentTypeGroup.Name == Resources.GetString("AddCustomer"))
                {
                    OrderViewModel.ExecuteAddCustomer(null);
                }
                if (paymentTypeGroup.Name == Resources.GetString("AddNote"))
                    OrderViewModel.ExecuteAddNote(null);

                if (paymentTypeGroup.Name == Resources.GetString("ChangeNote"))
                    OrderViewModel.ExecuteChangeNote(null);

                if (paymentTypeGroup.Name == Resources.GetString("RemoveNote"))
                    OrderViewModel.ExecuteRemoveNote(null);

                // Merge Table opens a picker. OK with two or more tables merges them and closes
                // the dialog. With fewer, for example a single table, Count is 1, so the dialog
                // stays open and shows a message.
                if (paymentTypeGroup.Name == Resources.GetString("MergeTable"))
                {
                    if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
                    {
                        if (ToastPresenter != null)
                            ToastPresenter.Show("This feature is disabled for online ordering");
                        return;
                    }

                    DialogPresenter.Show<ActiveTableListViewModel>(new DialogOptions(Resources.GetString("MergeTable")),
                        (dialogResult) =>
                        {
                            if (dialogResult.Button == DialogButton.OK)
                            {
                                var viewModel = (ActiveTableListViewModel)dialogResult.ViewModel;
                                var tables = viewModel.SelectedItems.ToList();
                                if (tables != null && tables.Count > 1)
                                {
                                    dialogResult.ShouldClose = true;
                                    // The merge runs on a new OrderViewModel instead of the shared
                                    // cart, carrying over the dialog's free-source-table choice.
                                    var orderViewModel = new OrderViewModel() { IsFreeSourceTable = viewModel.FreeTableSourceInfoValue };
                                    orderViewModel.MergeTables(tables);
                                    // The log entry joins the action name with the dialog's
                                    // MergeInfo text.
                                    AddLog(paymentTypeGroup.Name + ", " + viewModel.MergeInfo);
                                }
                                else
                                {
                                    dialogResult.ShouldClose = false;
                                    viewModel.MessagePresenter.Show(Resources.GetString("SelectMoreThanOneTableToMerge"));
                                }

                            }
                        });
                }
                // Merge Bill works like Merge Table but on active orders: at least two must be
                // selected, otherwise the dialog stays open.
                if (paymentTypeGroup.Name == Resources.GetString("MergeBill"))
                {
                    if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
                    {
                        if (ToastPresenter != null)
                            ToastPresenter.Show("This feature is disabled for online ordering");
                        return;
                    }
                    DialogPresenter.Show<ActiveOrderListViewModel>(new DialogOptions(Resources.GetString("MergeBill")),
                      (dialogResult) =>
                      {
                          if (dialogResult.Button == DialogButton.OK)
                          {
                              var viewModel = (ActiveOrderListViewModel)dialogResult.ViewModel;
                              var orders = viewModel.SelectedItems.ToList();
                              if (orders != null && orders.Count() > 1)
                              {
                                  dialogResult.ShouldClose = true;
                                  var orderViewModel = new OrderViewModel();
                                  orderViewModel.MergeOrders(orders);
                                  AddLog(paymentTypeGroup.Name + ", " + viewModel.MergeInfo);
                              }
                              else
                              {
                                  dialogResult.ShouldClose = false;
                                  viewModel.MessagePresenter.Show(Resources.GetString("SelectMoreThanOneOrderToMerge"));
                              }

                          }
                      });
                }
                // Split Table validates in order: both tables chosen, then a person count below
                // the order's, and only then performs the split.
                if (paymentTypeGroup.Name == Resources.GetString("SplitTable"))
                {
                    if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
                    {
                        if (ToastPresenter != null)
                            ToastPresenter.Show("This feature is disabled for online ordering");
                        return;
                    }

                    DialogPresenter.Show<SplitTableViewModel>(new DialogOptions(Resources.GetString("SplitTable")),
                       (dialogResult) =>
                       {
                           if (dialogResult.Button == DialogButton.OK)
                           {
                               var viewModel = (SplitTableViewModel)dialogResult.ViewModel;
                               if (viewModel != null && viewModel.Item != null)
                               {
                                   if (viewModel.Item.Table == null || viewModel.Item.TargetTable == null)
                                   {
                                       dialogResult.ShouldClose = false;
                                       viewModel.MessagePresenter.Show(Resources.GetString("SelectSourceAndTargetTable"));
                                       return;
                                   }
                                   else
                                   {
                                       // The people moved must be fewer than the order's total.
                                       // With an order for 4, moving 4 gives 4 >= 4 and is
                                       // rejected, while moving 3 passes, so the source keeps at
                                       // least one.
                                       if (viewModel.Item.NumberOfPerson >= viewModel.Item.Order.MetaFieldsModel.NumberOfPerson)
                                       {
                                           dialogResult.ShouldClose = false;
                                           viewModel.MessagePresenter.Show(Resources.GetString("PaxNumberSplitError"));
                                           return;
                                       }
                                       dialogResult.ShouldClose = true;
                                       // The split runs on a new OrderViewModel that copies the
                                       // cart's AppliedTax and Tax.
                                       var orderViewModel = new OrderViewModel() { AppliedTax = OrderViewModel.AppliedTax, Tax = OrderViewModel.Tax };
                                       // Subscribing before SplitTable runs means the cart's
                                       // "SaveCart" notification cannot fire before the handler is
                                       // attached.
                                       RetrieveCartAfterSplit(viewModel.Item.Order);
                                        orderViewModel.SplitTable(viewModel.Item);
                                       AddLog(paymentTypeGroup.Name + " to " + viewModel.Item.TargetTable);
                                   }
                               }
                           }
                       });

                }
                if (paymentTypeGroup.Name == Resources.GetString("SplitBill"))
                {
                    if (OrderViewModel.Order != null && OrderViewModel.Order.Channel == "web")
                    {
                        if (ToastPresenter != null)
                            ToastPresenter.Show("This feature is disabled for online ordering");
                        return;
                    }

                    // The sheet returns an index into Actions. Choosing Cancel maps to the Cancel
                    // label, which matches none of the branches below, so nothing happens.
                    var actionResult = await ActionPresenter.ShowAsync(Resources.GetString("SelectSplitType"), Actions, -1, Actions.Length - 1);
                    var selectedActionText = Actions[actionResult];
                    if (selectedActionText == SplitByItem)
                    {
                        DialogPresenter.Show<SplitOrderViewModel>(new DialogOptions(Resources.GetString("SplitBill")),
                      (dialogResult) =>
                      {
                          if (dialogResult.Button == DialogButton.OK)
                          {
                              var viewModel = (SplitOrderViewModel)dialogResult.ViewModel;
                              if (viewModel != null && viewModel.Item != null)
                              {
                                  // The person-count check is skipped when
                                  // UseCustomerInsteadOfFillTable is set; otherwise the people
                                  // split off must be fewer than the order's total.
                                  if (!AppViewModel.CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable && viewModel.Item.NumberOfPerson >= viewModel.Item.Order.MetaFieldsModel.NumberOfPerson)
                                  {
                                      dialogResult.ShouldClose = false;
                                      viewModel.MessagePresenter.Show(Resources.GetString("PaxNumberSplitError"));
                                      return;
                                  }
                                  // At least one item must be chosen; an empty or null selection
                                  // keeps the dialog open.
                                  if (viewModel.Item.ItemToSplit == null || viewModel.Item.ItemToSplit.Count == 0)
                                  {
                                      dialogResult.ShouldClose = false;
                                      viewModel.MessagePresenter.Show("Please select item to split");
                                      return;
                                  }
                                  dialogResult.ShouldClose = true;
                                  var orderViewModel = new OrderViewModel() { AppliedTax = OrderViewModel.AppliedTax, Tax = OrderViewModel.Tax };
                                  RetrieveCartAfterSplit(viewModel.Item.Order);

                                  orderViewModel.SplitBill(viewModel.Item);
                                  AddLog(paymentTypeGroup.Name);
                              }
                          }
                      });
                    }
                    else if (selectedActionText == EvenSplitByPax)
                    {
                        // An even split by people acts only on Yes; No and Cancel leave the order
                        // unchanged.
                        var result = await ActionPresenter.ShowAsync(Resources.GetString("EvenSplitByPaxConfirmation"), ConfirmationActions, -1, ConfirmationActions.Length - 1);
                        if (ConfirmationActions[result] == Yes)
                        {
                            // Records the split mode on the shared order, regenerates its receipt
                            // model, and passes the order's person count to PrintBill. For
                            // example, 3 people gives PrintBill(3).
                            OrderViewModel.Order.SplitType = EvenSplitByPax;
                            OrderViewModel.Order.OrderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(null);
                            AppViewModel.PrintBill(OrderViewModel.Order.MetaFieldsModel.NumberOfPerson);
                            AddLog(paymentTypeGroup.Name);
                        }
                    }
                    else if (selectedActionText == SplitByPercentage)
                    {
                        // Percentage split takes two steps: pick an entry from a list, then enter
                        // percentages in a second dialog opened through the first dialog's own
                        // presenter with the picked entry as its parameter.
                        DialogPresenter.Show<SplitOrderByPercentageListViewModel>(new DialogOptions(Resources.GetString("SplitBill")),
                          (dialogResult) =>
                          {
                              if (dialogResult.Button == DialogButton.OK)
                              {
                                  var viewModel = (SplitOrderByPercentageListViewModel)dialogResult.ViewModel;
                                  if (viewModel.SelectedItem != null)
                                  {
                                      viewModel.DialogPresenter.Show<SplitByPercentageViewModel>(
                                          new NavigationParameter(viewModel.SelectedItem),
                                          new DialogOptions(Resources.GetString("SplitBill")),
                                        (dialogResult2) =>
                                        {
                                            if (dialogResult2.Button == DialogButton.OK)
                                            {
                                                var viewModel2 = (SplitByPercentageViewModel)dialogResult2.ViewModel;
                                                var percentageValues = new List<int>();
                                                // Collects each entry's percentage in list order.
                                                // For example, entries of 50, 30 and 20 give [50,
                                                // 30, 20] and PrintBill(3), since the count of
                                                // values is passed.
                                                foreach (var item in viewModel2.Items.ToList())
                                                {
                                                    percentageValues.Add(item.Percentage);
                                                }
                                                OrderViewModel.Order.SplitType = SplitByPercentage;
                                                OrderViewModel.Order.SplitPercentageValues = percentageValues;
                                                OrderViewModel.Order.OrderReceiptModel = OrderViewModel.GenerateOrderReceiptModel(null);
                                                AppViewModel.PrintBill(OrderViewModel.Order.SplitPercentageValues.Count);
                                                AddLog(paymentTypeGroup.Name);
                                            }
                                        });
                                  }
                              }
                          }
                      );
                    }
                }

                if (paymentTypeGroup.Name == Resources.GetString("VoidOrder"))
                {
                    // The host view model is set to this one before elevation is requested. If
                    // elevation is refused, the method returns without opening the dialog or
                    // raising "Close".
                    this.AppViewModel.HostViewModel = this;
                    if (!await AppViewModel.OpenElevation("Void Order"))
                    {
                        return;
                    }

                    // The void list dialog hides its buttons and has an empty callback, so nothing
                    // here acts on its result.
                    DialogPresenter.Show<VoidOrderListViewModel>(new DialogOptions(Resources.GetString("VoidOrder")) { HideButtons = true },
                     async (dialogResult) =>
                     {
                     });
                }

                // Transfer Item validates in order: both tables chosen, a person count below the
                // order's, at least one item, then two different tables. Unlike the splits, it
                // acts on the shared OrderViewModel.
                if (paymentTypeGroup.Name == Resources.GetString("TransferItem"))
                {
                    DialogPresenter.Show<TransferItemViewModel>(new NavigationParameter(Resources.GetString("TransferItem")), new DialogOptions(Resources.GetString("TransferItem")),
                      (dialogResult) =>
                      {
                          if (dialogResult.Button == DialogButton.OK)
                          {
                              var viewModel = (TransferItemViewModel)dialogResult.ViewModel;
                              if (viewModel != null && viewModel.Item != null)
                              {
                                  if (viewModel.Item.Table == null || viewModel.Item.TargetTable == null)
                                  {
                                      dialogResult.ShouldClose = false;
                                      viewModel.MessagePresenter.Show(Resources.GetString("SelectSourceAndTargetTable"));
                                      return;
                                  }
                                  if (viewModel.Item.NumberOfPerson >= viewModel.Item.Order.MetaFieldsModel.NumberOfPerson)
                                  {
                                      dialogResult.ShouldClose = false;
                                      viewModel.MessagePresenter.Show(Resources.GetString("PaxNumberSplitError"));
                                      return;
                                  }
                                  if (viewModel.Item.ItemToSplit == null || viewModel.Item.ItemToSplit.Count == 0)
                                  {
                                      dialogResult.ShouldClose = false;
                                      viewModel.MessagePresenter.Show("Select item to split");
                                      return;
                                  }
                                  // Tables are compared by TableId, so picking the same table as
                                  // source and target keeps the dialog open.
                                  if (viewModel.Item.Table != null && viewModel.Item.TargetTable != null
                                     && viewModel.Item.Table.TableId == viewModel.Item.TargetTable.TableId)
                                  {
                                      dialogResult.ShouldClose = false;
                                      viewModel.MessagePresenter.Show("Please select different table");
                                      return;
                                  }
                                  dialogResult.ShouldClose = true;
                                  OrderViewModel.TransferItem(viewModel.Item);
                                  AddLog(paymentTypeGroup.Name);
                              }
                          }
                      });
                }

                // Change Table needs an order plus source and target tables, and passes the
                // dialog's ChangeAllMergedTable choice on to OrderViewModel.
                if (paymentTypeGroup.Name == Resources.GetString("ChangeTable"))
                {
                    DialogPresenter.Show<ChangeTableViewModel>(new DialogOptions(Resources.GetString("ChangeTable")),
                      (dialogResult) =>
                      {
                          if (dialogResult.Button == DialogButton.OK)
                          {
                              var viewModel = (ChangeTableViewModel)dialogResult.ViewModel;
                              if (viewModel != null && viewModel.Item != null)
                              {
                                  if (viewModel.Item.Order == null
                                      || viewModel.Item.Table == null
                                      || viewModel.Item.TargetTable == null)
                                  {
                                      dialogResult.ShouldClose = false;
                                      viewModel.MessagePresenter.Show(Resources.GetString("SelectSourceAndTargetTable"));
                                      return;
                                  }
                                  dialogResult.ShouldClose = true;
                                  OrderViewModel.ChangeTable(viewModel.Item, viewModel.ChangeAllMergedTable);
                                  AddLog(paymentTypeGroup.Name);
                              }
                          }
                      });
                }

                // A table can be checked out only when the selected order's Status is exactly
                // "completed"; any other status keeps the dialog open with a message.
                if (paymentTypeGroup.Name == Resources.GetString("CheckoutTable"))
                {
                    DialogPresenter.Show<OrderWithTableListViewModel>(new DialogOptions(Resources.GetString("CheckoutTable")),
                      (dialogResult) =>
                      {
                          if (dialogResult.Button == DialogButton.OK)
                          {
                              var viewModel = (OrderWithTableListViewModel)dialogResult.ViewModel;
                              if (viewModel.SelectedItem != null)
                              {
                                  if(viewModel.SelectedItem.Status!= "completed")
                                  {
                                      dialogResult.ShouldClose = false;
                                      viewModel.MessagePresenter.Show(Resources.GetString("CannotCheckOutTable"));
                                      return;
                                  }
                                  dialogResult.ShouldClose = true;
                                  OrderViewModel.CheckOut(viewModel.SelectedItem);
                                  AddLog(paymentTypeGroup.Name);
                              }
                          }
                      });
                }

                // Raised right after the branch runs; the dialogs' Show calls are not awaited, so
                // their callbacks may still be pending. Branches that return early never reach
                // this line.
                OnPropertyChanged("Close");
            }
        }

        /// <summary>
        /// A split runs on a view model of its own (given the cart's tax, as the refund and payment-promotion view
        /// models are), which tells the cart that it is done by raising "SaveCart" on it (restaurants). A cart that
        /// holds the order being split then loads that order again as it was saved, with the lines that stayed.
        /// </summary>
        private void RetrieveCartAfterSplit(DomainModels.Commerce.Order order)
        {
            var cart = OrderViewModel;
            // The refresh is wired only when the cart currently holds the same OrderId as the
            // order being split and the app is a restaurant; otherwise nothing is subscribed.
            if (order == null || cart.Order == null || cart.Order.OrderId != order.OrderId || !this.IsRestaurant())
            {
                return;
            }

            // The handler is declared as null first so the lambda can refer to itself when it
            // unsubscribes.
            System.ComponentModel.PropertyChangedEventHandler handler = null;
            handler = async (sender, e) =>
            {
                if (e.PropertyName != "SaveCart")
                {
                    return;
                }

                // Unsubscribing on the first "SaveCart" means the reload happens at most once per
                // split. The order is checked again because the cart may have moved to another
                // order in the meantime.
                cart.PropertyChanged -= handler;
                if (cart.Order == null || cart.Order.OrderId != order.OrderId)
                {
                    return;
                }

                // Reloads the saved order into the cart, then updates the visibility of the pay
                // and send-to-kitchen controls for the new state.
                await cart.RetrieveCart(order, true);
                cart.UpdatePayAndSendToKitchennVisibility(true);
            };
            cart.PropertyChanged += handler;
        }

        /// <summary>
        /// Writes an activity log entry with fixed "Check out" and "Order" values and the current
        /// order's id, so the shared OrderViewModel must hold an order when this is called.
        /// </summary>
        public void AddLog(string typeGroupName)
        {
            AppViewModel.AddActivityLog(typeGroupName, "Check out", "Order", OrderViewModel.Order.OrderId);
        }
    }
}
