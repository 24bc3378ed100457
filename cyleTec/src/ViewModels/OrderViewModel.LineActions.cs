/*
 * Per-line actions for an order's detail lines. ExecuteEditAction matches a localized command to
 * an action on one OrderDetail. Most actions set FulfillmentStatus and kitchen-print flags in
 * MetaFieldsModel, write them back with Update, log, and raise an Items change. ExecuteDeleteCore
 * and the removal path of VoidOrderDetails take a line off Items, Order.OrderDetails and the
 * repository. They also record void data and roll back temporary product quantities for top-level
 * lines. Otherwise VoidOrderDetails keeps the line, marks it and its components "cancel" after any
 * needed elevation, and recalculates totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Messaging;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using cyleTec.Utility;
using cyleTec.UI;
using cyleTec.ViewModels.TableLayoutModes;
using cyleTec.PrintServices.Commerce;
using Intersoft.Fensalix.Services.Printing;
using cyleTec.DomainServices.Server.Commerce;
using System.Threading.Tasks;
using Intersoft.Fensalix.UI.Commands;
using cyleTec.DomainModels.CoreResource;
using cyleTec.DomainModels.Hardware;
using Intersoft.Fensalix.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// ExecuteDeleteCore reads this: when LargeDataEnable is on and the deleted line is the
        /// selected one, it shows the placeholder and clears this to null.
        /// </summary>
        public OrderDetail SelectedOrderDetail { get; set; }
        /// <summary>
        /// Because this is async void, the caller gets nothing to await. Any branch that awaits
        /// finishes after this method has returned to its caller.
        /// </summary>
        protected override async void ExecuteEditAction(object parameter)
        {
            // Nothing happens unless the parameter is an EditingParameter whose Item is an
            // OrderDetail; then even the Items notification at the end is skipped.
            var item = parameter as EditingParameter;
            if (item != null)
            {
                var command = item.CustomAction;
                var entity = item.Item as OrderDetail;

                if (entity != null)
                {
                    // Commands are matched against localized resource text, so CustomAction must
                    // carry the same localized string; the first matching branch wins and an
                    // unmatched command only refreshes visibility and Items.
                    if (command == Resources.GetString("DeleteCommand"))
                    {
                        ExecuteDeleteCore(entity);
                    }
                    else if (command == Resources.GetString("Split"))
                    {
                        // Split needs more than one unit: a quantity of 3 opens the dialog to
                        // choose how many to split off, while a quantity of 1 only shows a
                        // message.
                        if (entity.Quantity > 1)
                        {
                            DialogPresenter.Show<SplitItemViewModel>(new NavigationParameter(entity),
                                new DialogOptions(Resources.GetString("QuantityToSplit")), (result) =>
                                {
                                    // The split runs only on OK with a non-null view model item;
                                    // this callback can run after the Items notification at the
                                    // end of the method.
                                    if (result.Button == DialogButton.OK)
                                    {
                                        var vm = result.ViewModel as SplitItemViewModel;
                                        if (vm != null && vm.Item != null)
                                        {
                                            SplitItem(entity, vm.Item.Quantity);
                                            AddLog("Split " + entity.ProductName, entity.OrderDetailId);
                                        }
                                    }
                                });
                        }
                        else
                        {
                            MessagePresenter.Show(Resources.GetString("OneItemOrderCantBeSplited"));
                        }
                    }
                    else if (command == Resources.GetString("Later"))
                    {
                        // Later changes only the status; meta fields and component lines are left
                        // as they are.
                        entity.FulfillmentStatus = "later";
                        AddLog("Later " + entity.ProductName, entity.OrderDetailId);
                    }
                    else if (command == Resources.GetString("Refire"))
                    {
                        // Refire stamps RefireDate and clears all three printed flags, including
                        // the refire one, so the line counts as not yet printed to the kitchen.
                        entity.FulfillmentStatus = "refire";
                        entity.MetaFieldsModel.RefireDate = DateTime.Now;
                        entity.MetaFieldsModel.IsPrintedToKitchen = false;
                        entity.MetaFieldsModel.IsCancelPrintedToKitchen = false;
                        entity.MetaFieldsModel.IsRefiredPrintedToKitchen = false;
                        entity.MetaFieldsModel.Update(entity, "MetaFields");
                        // Component lines get the same status and cleared flags but no RefireDate
                        // of their own.
                        if (entity.OrderDetails1 != null && entity.OrderDetails1.Count > 0)
                        {
                            foreach (var dt in entity.OrderDetails1) // component item for editing
                            {
                                dt.FulfillmentStatus = "refire";
                                dt.MetaFieldsModel.IsPrintedToKitchen = false;
                                dt.MetaFieldsModel.IsCancelPrintedToKitchen = false;
                                dt.MetaFieldsModel.IsRefiredPrintedToKitchen = false;
                                dt.MetaFieldsModel.Update(dt, "MetaFields");
                            }
                        }
                        AddLog("Refire " + entity.ProductName, entity.OrderDetailId);
                    }
                    else if (command == Resources.GetString("Fire"))
                    {
                        // The old status is captured before it is overwritten: a line cancelled by
                        // VoidOrderDetails had its totals recalculated, so firing it again needs
                        // another recalculation.
                        bool isCanceled = entity.FulfillmentStatus == "cancel";
                        entity.FulfillmentStatus = "fire";
                        entity.MetaFieldsModel.FireDate = DateTime.Now;
                        // Unlike Refire, Fire leaves IsRefiredPrintedToKitchen untouched.
                        entity.MetaFieldsModel.IsPrintedToKitchen = false;
                        entity.MetaFieldsModel.IsCancelPrintedToKitchen = false;
                        entity.MetaFieldsModel.Update(entity, "MetaFields");
                        if (entity.OrderDetails1 != null && entity.OrderDetails1.Count > 0)
                        {
                            foreach (var dt in entity.OrderDetails1) // component item for editing
                            {
                                dt.FulfillmentStatus = "fire";
                                dt.MetaFieldsModel.IsPrintedToKitchen = false;
                                dt.MetaFieldsModel.IsCancelPrintedToKitchen = false;
                                dt.MetaFieldsModel.Update(dt, "MetaFields");
                            }
                        }
                        if (isCanceled)
                        {
                            UpdateCalculation();
                        }
                        AddLog("Fire " + entity.ProductName, entity.OrderDetailId);
                    }
                    else if (command == Resources.GetString("Void"))
                    {
                        // Without the notes setting the void runs at once; otherwise a button-less
                        // dialog collects a note and the void runs only if it reports IsVoid.
                        if (!AppViewModel.CommerceAppSettings.GeneralSettings.RequireNotesInVoidOrder)
                        {
                            await VoidOrderDetails(entity);
                        } else
                        {
                            DialogPresenter.Show<VoidOrderDetailsViewModel>(new NavigationParameter(entity),
                            new DialogOptions(Resources.GetString("AddNote")) { HideButtons = true }, async (result) =>
                             {
                                 if (((VoidOrderDetailsViewModel)result.ViewModel).IsVoid)
                                 {
                                     await VoidOrderDetails(entity);
                                     // Items is raised again here because the notification at the
                                     // end of ExecuteEditAction has already run by the time this
                                     // callback fires.
                                     OnPropertyChanged("Items");
                                 }
                             });
                        }
                        // This log entry is written even if the dialog declines or elevation
                        // inside VoidOrderDetails is refused.
                        AddLog("Void order " + entity.ProductName, entity.OrderDetailId);
                    }
                    else if (command == Resources.GetString("Done"))
                    {
                        // Done stamps DoneDate and refreshes pay and send-to-kitchen visibility;
                        // for FnB that refresh runs again below.
                        entity.FulfillmentStatus = "fulfill";
                        entity.MetaFieldsModel.DoneDate = DateTime.Now;
                        entity.MetaFieldsModel.Update(entity, "MetaFields");
                        UpdatePayAndSendToKitchennVisibility();
                        AddLog("Done " + entity.ProductName, entity.OrderDetailId);
                    }
                    else if (command == Resources.GetString("Undo"))
                    {
                        // Undo returns the line to "send_to_kitchen" if the order itself is
                        // unchanged or the line was newly added; otherwise RejectChanges restores
                        // the line's stored values and ResetPartialProperties resets its extra
                        // properties.
                        if (Order.EntityAspect.EntityState == EntityState.Unchanged)
                        {
                            entity.FulfillmentStatus = "send_to_kitchen";
                        }
                        else if (entity.EntityAspect.EntityState == EntityState.Added)
                        {
                            entity.FulfillmentStatus = "send_to_kitchen";
                        }
                        else
                        {
                            entity.EntityAspect.RejectChanges();
                            entity.ResetPartialProperties();
                        }
                        // The void data recorded when the line was voided or deleted is removed
                        // before totals are recalculated.
                        DeleteVoidOrderDetailData(entity);
                        UpdateCalculation();
                        AddLog("Undo " + entity.ProductName, entity.OrderDetailId);
                    }
                    if (this.IsFnB())
                    {
                        UpdatePayAndSendToKitchennVisibility();
                    }
                    OnPropertyChanged("Items");
                }
            }
        }

        /// <summary>
        /// deletion of order detail
        /// </summary>
        
        public async void ExecuteDeleteCore(OrderDetail orderDetail)
        {
            if (IsInEditOrderMode)
                StreamlineOrderDetailRepository.Delete(orderDetail);
            // Void data is recorded first, while the line is still attached to Items and the
            // order.
            GenerateVoidOrderDetaliData(orderDetail);

            // Non-retail lines are always removed from Order.OrderDetails below; retail lines are
            // removed only when their state is neither Modified nor Deleted.
            Items.Remove(orderDetail);
            //for retail and restaurant to get done physical deleted item
            if (!(this.IsRetail())||(orderDetail.EntityAspect.EntityState != EntityState.Modified&& orderDetail.EntityAspect.EntityState != EntityState.Deleted))
                Order.OrderDetails.Remove(orderDetail); 
            OrderDetailRepository.Delete(orderDetail);

            if (this.IsRetail())
            {
                // Retail sets IsDeleted after the repository Delete and saves at once.
                orderDetail.IsDeleted=true;
                await OrderDetailRepository.SaveChangesAsync(); // to set the is deleted flag to true this is because cannot do soft delete when to handle file to delete the void order data where we intentionally disable the soft delete.
            }
             // when deleting the order detail need to decrease quantity of tempproduct locator

            if (orderDetail.OrderDetail1 == null)
            {
                // Only top-level lines (OrderDetail1 null) give back temporary quantity; component
                // lines are covered through their parent's bundles.
                if (orderDetail.Product != null)
                {
                    if (orderDetail.Product.Type == "composite" || orderDetail.Product.Type == "comboset")
                    {
                        if (orderDetail.Product.ProductBundles != null && orderDetail.Product.ProductBundles.Count > 0)
                        {
                            foreach (var productBundle in orderDetail.Product.ProductBundles)
                            {
                                // Each bundled product gets back bundle quantity times line
                                // quantity: a bundle quantity of 2 on a line quantity of 3
                                // subtracts 6. The (int) cast drops any fractional part of the
                                // bundle quantity first.
                                SubstractTempQuantityDirectory(productBundle.IncludedProductId, (int)productBundle.Quantity * orderDetail.Quantity);
                            }
                        }
                    }
                    else
                    {
                        // Plain products subtract the line quantity under their own product id.
                        SubstractTempQuantityDirectory(orderDetail.ProductId.Value, orderDetail.Quantity);
                    }
                }
                // Modifier quantities are adjusted for every top-level line, even one with no
                // Product.
                UpdateQuantityDictionaryForModifier(orderDetail, 2);
            }
            // Deleting the selected line in large-data mode shows the placeholder and clears the
            // selection, so no removed line stays selected.
            if (AppViewModel.LargeDataEnable && orderDetail == SelectedOrderDetail)
            {
                ShowPlaceholder();
                SelectedOrderDetail = null;
            }
            AddLog("Delete " + orderDetail.ProductName, orderDetail.OrderDetailId);
        }
        /// <summary>
        /// temporary voiding 
        /// </summary>
        /// <param name="orderDetail"></param>
        
        public async Task VoidOrderDetails(OrderDetail orderDetail)
        {
            // The line is removed outright if it is still "send_to_kitchen", or if it is "fulfill"
            // on a "pos" order and CanModifyAfterDone is set; every other status goes to the
            // cancel path below.
            if ((orderDetail.FulfillmentStatus == "fulfill"&& orderDetail.Order!=null && orderDetail.Order.Channel=="pos" && this.CommerceAppSettings.GeneralSettings !=null && this.CommerceAppSettings.GeneralSettings.CanModifyAfterDone) || (orderDetail.FulfillmentStatus == "send_to_kitchen"))
            {
                if(orderDetail.OrderDetails1!=null&& orderDetail.OrderDetails1.Count>0)
                {
                    // Components are removed from a ToList snapshot, so the removals below do not
                    // run against the live collection.
                    foreach (var dt in orderDetail.OrderDetails1.ToList()) // component item for editing
                    {
                        Items.Remove(dt);
                        Order.OrderDetails.Remove(dt);
                        OrderDetailRepository.Delete(dt);
                    }
                }
                // The parent's void data is recorded after its components are gone, then the
                // parent is removed the same way.
                GenerateVoidOrderDetaliData(orderDetail);
                Items.Remove(orderDetail);
                Order.OrderDetails.Remove(orderDetail);
                OrderDetailRepository.Delete(orderDetail);
                // This rollback of temporary quantities mirrors the one in ExecuteDeleteCore for
                // top-level lines.
                if (orderDetail.OrderDetail1 == null)  // when deleting the order detail need to decrease quantity of tempproduct locator
                {
                    if (orderDetail.Product != null)
                    {
                        if (orderDetail.Product.Type == "composite" || orderDetail.Product.Type == "comboset")
                        {
                            if (orderDetail.Product.ProductBundles != null && orderDetail.Product.ProductBundles.Count > 0)
                            {
                                foreach (var productBundle in orderDetail.Product.ProductBundles)
                                {
                                    // Example: a bundle quantity of 2 on a line quantity of 3
                                    // subtracts 6 from the included product.
                                    SubstractTempQuantityDirectory(productBundle.IncludedProductId, (int)productBundle.Quantity * orderDetail.Quantity);
                                }
                            }
                        }
                        else
                        {
                            SubstractTempQuantityDirectory(orderDetail.ProductId.Value, orderDetail.Quantity);
                        }
                    }
                    UpdateQuantityDictionaryForModifier(orderDetail, 2);
                }
            }
            else
            {
                // A fulfilled line here is one not removable above; in a restaurant it always
                // needs "Fulfill" elevation, while elsewhere it needs none.
                if (orderDetail.FulfillmentStatus == "fulfill")
                {
                    bool valid = true;
                    if (this.IsRestaurant() && orderDetail.FulfillmentStatus == "fulfill")
                    {
                        valid = false;
                    }
                    if (valid == false)
                    {
                        // The host view model is switched to the drawer center before the
                        // elevation prompt opens.
                        AppViewModel.HostViewModel = AppViewModel.DrawerCenterViewModel;
                        valid = await AppViewModel.OpenElevation("Fulfill", false);
                    }
                    // A refused elevation shows a toast and returns with nothing changed, not even
                    // void data.
                    if (!valid)
                    {
                        ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                        return;
                    }
                }
                else if (orderDetail.FulfillmentStatus == "fire" || orderDetail.FulfillmentStatus == "refire")
                {
                    // Fired or refired lines need "Void Item" elevation; any other status reaching
                    // this branch goes straight to cancellation.
                    var valid = await AppViewModel.OpenElevation("Void Item", false);
                    if (!valid)
                    {
                        ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                        return;
                    }
                }
                // Unlike the removal path, the line stays in Items and the order, recorded as
                // voided and marked "cancel".
                GenerateVoidOrderDetaliData(orderDetail);
                orderDetail.FulfillmentStatus = "cancel";
                if (orderDetail.OrderDetails1 != null && orderDetail.OrderDetails1.Count > 0)
                {
                    foreach (var dt in orderDetail.OrderDetails1) // component item for editing
                    {
                        // Components are cancelled with their parent so the whole line leaves the
                        // totals together.
                        dt.FulfillmentStatus = "cancel";
                    }
                }
                UpdateCalculation(); // for refire, fire, cancel order, this is to update calculation of total amount if the order has not already sent to kitchen
                // Only FnB refreshes the pay and send-to-kitchen buttons after a cancel.
                if (this.IsFnB())
                {
                    UpdatePayAndSendToKitchennVisibility();
                }
            }
        }
    }
}
