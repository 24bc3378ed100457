/*
 * Handles the submit action for the order screen. It guards against re-entry, stops for corrupt
 * settings, a missing server, or a dine-in order without a table or customer, and then refreshes
 * the receipt. Food-and-beverage dine-in orders are stamped and printed. An unchanged order with
 * open lines triggers a prompt about fulfilling them before payment. A changed order with open
 * lines is sent to the kitchen and saved instead of paid. Every other path saves as needed and
 * ends in GoToPayment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.UI.Xaml.DataVisualization;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.UI.Xaml.Controls;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models.FormsModel;
using cyleTec.Services;
using cyleTec.Services.Commerce;
using cyleTec.ViewModels.XpressViewModels;
using Extensions;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Data;
using cyleTec.Models.ResultModels;
using cyleTec.ViewModels.SocialViewModels;
using cyleTec.ViewModels.RestaurantViewModels;
using Intersoft.Fensalix.UI.Xaml.Controls.Data;
using cyleTec.DataServices.LinqToEntities;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Declared async void, so callers cannot await it. ExecuteSubmitClicked is the only guard
        /// against a second run starting while the first is still in progress.
        /// </summary>
        public async void ExecuteSubmit(object parameter)
        {
            // A submit that arrives while the flag is still set returns without doing anything.
            if (ExecuteSubmitClicked)
                return;

            ExecuteSubmitClicked = true;
  
            // With corrupt settings the data is sent off, the flag is cleared, and nothing is
            // submitted.
            if (CommerceAppSettings.GeneralSettings.IsCorrupt)
            {
                AppViewModel.SendCorruptData();
                ExecuteSubmitClicked = false;
                return;
            }

            // In large-data mode, a placeholder is shown and the selected line is cleared before
            // any further work.
            if (AppViewModel.LargeDataEnable)
            {
                ShowPlaceholder();
                SelectedOrderDetail = null;
            }

            // useCustomer is true only when the setting is on and a customer name is present. In
            // that case the dine-in table check below is skipped.
            bool useCustomer = false;
            if (CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable && !string.IsNullOrEmpty(Order.MetaFieldsModel.CustomerName))
                useCustomer = true;

            // The server requirement applies only when the ecosystem service is enabled and
            // ServerRequired is set.
            if (Container.Current.Resolve<AppEcosystemListing>().ServiceEnable &&
                CommerceAppSettings.GeneralSettings != null &&
                CommerceAppSettings.GeneralSettings.ServerRequired &&
                Order.ServerId == null)
            {
                MessagePresenter.Show("Please add server first");

                ExecuteSubmitClicked = false;
                return;
            }

            //if checkout and IsRestaurant, check for Table Assigned to order
            if (this.IsRestaurant() && Order.MetaFieldsModel.Status == ExpressOrderTypeDisplay.DineIn.Value && Order.MetaFieldsModel.Table == "No Table" && useCustomer == false)
            {
                var yes = Resources.GetString("Yes");
                var no = Resources.GetString("No");
                var actions = new string[] { yes, no };

                string title = "";
                // The prompt text asks about a customer or a table, depending on the same setting
                // that decides useCustomer.
                if (CommerceAppSettings.GeneralSettings.UseCustomerInsteadOfFillTable)
                    title = "You haven't set customer for this order. Do you want to set customer now?";
                else
                    title = "You haven't set table for this order. Do you want to set table now?";

                int resultIndex = await MessagePresenter.ShowAsync(
                    title,
                    Resources.GetString("Confirmation"), actions);

                // The flag is cleared before the answer is handled, so either choice leaves submit
                // clickable again.
                ExecuteSubmitClicked = false;

                // Either answer ends this submit. Yes opens the add-customer flow, and the user
                // must submit again afterwards.
                if (actions[resultIndex] == no)
                    return;
                else ExecuteExpressAddCustomer(null);
                return;
            }

            ExecuteSubmitClicked = true;

            // The receipt model is refreshed before any saving, printing, or payment below.
            UpdateReceiptModel();

            //if this is FnB, where order would not need display payment form yet
            if (this.IsFnB())
            {
                //new order created, no changes made yet
                if (Order.EntityAspect.EntityState == EntityState.Detached)
                {
                    // A new, detached order with no server gets the active user as its server.
                    if (AppViewModel.ActiveUser != null && !Order.ServerId.HasValue)
                        Order.ServerId = AppViewModel.ActiveUser.UserId;
                }
                
                // An order that is both completed and paid is refused with a message.
                if (Order.Status == "completed" && Order.PaymentStatus == "paid")
                {
                    MessagePresenter.Show(Resources.GetString("OrderCompleted"));
                    ExecuteSubmitClicked = false;
                    return;
                }


                // Non-dine-in, reserve, and express orders skip the kitchen handling. Reserve
                // orders only get display text, such as NumberOfPerson 4 becoming "4" followed by
                // the Pax text, and then go to payment.
                if (Order.StatusProcessed != ExpressOrderTypeListViewModel.DineIn.Value ||
                    Order.IsReserveOrder || this.IsExpress())
                {
                    if (Order.IsReserveOrder)
                    {
                        Order.MetaFieldsModel.NumberOfItems = Title;
                        Order.MetaFieldsModel.NumberOfPersonText = string.Format("{0} {1}", Order.MetaFieldsModel.NumberOfPerson, Resources.GetString("Pax"));
                    }
                }
                else
                {
                    //update FireDate metafiels
                    foreach (var item in Items.Where(o => o.FulfillmentStatus == "send_to_kitchen").ToList())
                    {
                        // Each line already marked send_to_kitchen gets the current time as its
                        // fire date.
                        item.MetaFieldsModel.FireDate = DateTime.Now;
                    }
                    
                    
                    // printLabel decides whether printing is awaited. A label printer with
                    // EnableLabelDelay turns waiting off, and an enabled print queue turns it back
                    // on.
                    bool printLabel = true;
                    // Any exception from the printer lookup is swallowed, and printLabel keeps
                    // whatever value it had reached.
                    try
                    {
                        var printer = AppViewModel.GetLabelPrinter();
                        if (printer != null && printer.PropertiesModel != null && printer.PropertiesModel.EnableLabelDelay)
                        {
                            printLabel = false;
                        }
                        
                        if (AppViewModel.EnablePrintQueue == true)
                        {
                            printLabel = true;
                        }
                    }
                    catch
                    {
                    }

                    //print
                    if (printLabel)
                        await AppViewModel.PrintOrderAndKitchen(false);
                    else AppViewModel.PrintOrderAndKitchen(false);

                    // Open lines are top-level lines, those with no Modifier, that are neither
                    // fulfilled nor cancelled.
                    var unFulfilledMenu = Items.Where(o => o.Modifier == null && o.FulfillmentStatus != "fulfill" && o.FulfillmentStatus != "cancel").ToList();
                    // The fulfil prompt appears only when nothing has changed since loading. A
                    // changed order with open lines takes the kitchen path in the else branch
                    // instead.
                    if (IsNoChangesSinceLoaded && unFulfilledMenu != null && unFulfilledMenu.Count > 0)
                    {
                        var yes = Resources.GetString("Yes");
                        var no = Resources.GetString("No");
                        var cancel = Resources.GetString("Cancel");
                        var actions = new string[] { yes, no, cancel };

                        var mess = string.Format(Resources.GetString("FulfillMenu"), unFulfilledMenu.Count);
                        // Yes marks every open line fulfilled with a done date and goes to
                        // payment. No sets PayBeforeFulfill and goes to payment. Cancel only
                        // clears the flag. Payment happens inside this callback, which is why the
                        // method returns right after showing the prompt.
                        MessagePresenter.Show(mess, Resources.GetString("Confirmation"), actions, resultIndex =>
                        {
                            if (actions[resultIndex] == yes)
                            {
                                foreach (var item in unFulfilledMenu)
                                {
                                    item.FulfillmentStatus = "fulfill";
                                    item.MetaFieldsModel.DoneDate = DateTime.Now;
                                }
                                OnPropertyChanged("Items");

                                GoToPayment();
                                return;
                            }
                            else if (actions[resultIndex] == no)
                            {
                                Order.PayBeforeFulfill = true;
                                GoToPayment();
                                return;
                            }
                            ExecuteSubmitClicked = false;
                        });

                        return;
                    }
                    else
                    {
                        // A changed order with open lines is sent to the kitchen and saved. This
                        // path does not lead to payment.
                        if (unFulfilledMenu != null && unFulfilledMenu.Count > 0)
                        {
                            var sendToKitchens = Items.Where(o => o.FulfillmentStatus == "send_to_kitchen").ToList();
                            foreach (var orderDetail in sendToKitchens)
                            {
                                orderDetail.MetaFieldsModel.FireDate = DateTime.Now;

                                // Top-level lines fire if they are selected or if nothing is
                                // selected, and are set to "later" otherwise. Child lines copy
                                // their parent's status. For example, with A selected, lines A and
                                // B sent to the kitchen become fire and later.
                                if (orderDetail.OrderDetail1 == null)
                                {
                                    if (SelectedItems != null &&
                                        SelectedItems.Count > 0)
                                    {
                                        if (SelectedItems.Where(o => o.OrderDetailId == orderDetail.OrderDetailId).FirstOrDefault() != null)
                                        {
                                            orderDetail.FulfillmentStatus = "fire";
                                        }
                                        else
                                        {
                                            orderDetail.FulfillmentStatus = "later";
                                        }
                                    }
                                    else
                                    {
                                        orderDetail.FulfillmentStatus = "fire";
                                    }
                                }
                                else
                                {
                                    orderDetail.FulfillmentStatus = orderDetail.OrderDetail1.FulfillmentStatus;
                                }
                            }

                            // For a web draft order with an online order state, the order, its
                            // lines, and any discount property are pushed back to the online
                            // order.
                            if (Order != null && Order.Channel == "web" &&
                                Order.Status == "draft" &&
                                Order.MetaFieldsModel.OnlineOrderState != null)
                            {
                                var orderEntities = new List<Intersoft.Fensalix.Data.EntityModel.IEntity>();
                                orderEntities.Add(Order);
                                foreach (var item in Items)
                                {
                                    orderEntities.Add(item);
                                }

                                if (Order.OrderProperties != null)
                                {
                                    var discountProperty = Order.Properties.Where(o => o.Type == "discount").FirstOrDefault();
                                    if (discountProperty != null)
                                    {
                                        orderEntities.Add(discountProperty);
                                    }
                                }

                                AppViewModel.UpdateOnlineOrderFromPos(orderEntities);
                            }

                            // Editing ends and the cart is saved. The log entry is written only if
                            // some lines were sent to the kitchen.
                            IsEditing = false;
                            SaveCart();
                            if (sendToKitchens.Count > 0)
                                AddLog("Send to kitchen");

                            ExecuteSubmitClicked = false;

                            // The screen locks after sending only when a point-of-sale device is
                            // present and the lock setting is on.
                            if (AppViewModel.PointOfSaleDevice != null && CommerceAppSettings.GeneralSettings.LockPooScreenAfterSentToKitchen)
                                AppViewModel.ExecuteLockScreen(null);

                            return;
                        }
                    }

                    //save if only check out
                    SaveCart(markAsPurchased: true);
                    // Reached by dine-in orders with no open lines. The cart has just been saved
                    // as purchased before payment.
                    AddLog("Go to payment");
                }
            }

            // On phone layouts, ClosePhoneCart is raised before payment opens.
            if (this.IsPhone())
                OnPropertyChanged("ClosePhoneCart");
            GoToPayment();
        }
    }
}
