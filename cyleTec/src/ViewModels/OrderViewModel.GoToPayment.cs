using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Linq.Dynamic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework;


#if __IOS__
using UIKit;
using CoreGraphics;
#endif
using Intersoft.Fensalix.Services.Peripheral.Printers;
#if __ANDROID__
using Android.Graphics.Drawables;
#endif


#if WINDOWS_UWP
using Windows.UI.Xaml.Media.Imaging;
#else
#endif
#if NETFX_CORE
#else
#endif
namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        public async void GoToPayment()
        {
            ClonedOrderDetails = Order.CloneOrderDetails(true);

            #region retail draft order check

            if (this.IsRestaurant() && AppViewModel.PointOfSaleDevice != null && !CommerceAppSettings.GeneralSettings.EnablePaymentInPoo)
            {
                MessagePresenter.Show("Please process payment in the POS register.");
                ExecuteSubmitClicked = false;
                return;
            }

            if (this.IsRetail() && Order.IsFromDraft && Order.Status == "draft")
            {
                if (ActivityPresenter != null)
                {
                    ActivityPresenter.Show("Getting final price from server");
                }
                var response = await AppViewModel.GetDraftOrderStatus(Order.OrderId);

                if (ActivityPresenter != null)
                {
                    ActivityPresenter.Hide();
                }

                if (response == null)
                {
                    if (MessagePresenter != null)
                        MessagePresenter.Show("You need internet connection to pay draft order");

                    ExecuteSubmitClicked = false;
                    return;
                }

                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    if (MessagePresenter != null)
                        MessagePresenter.Show("Error when checking online data, " + response.ErrorMessage);

                    ExecuteSubmitClicked = false;
                    return;
                }

                if (response.OrderStatus == "Deleted")
                {
                    if (MessagePresenter != null)
                        MessagePresenter.Show("This order already deleted in other register");

                    ExecuteClearCart(null);
                    ExecuteSubmitClicked = false;
                    return;
                }

                if (response.OrderStatus == "completed")
                {
                    if (MessagePresenter != null)
                        MessagePresenter.Show("This order already completed in other register");

                    ExecuteClearCart(null);
                    ExecuteSubmitClicked = false;
                    return;
                }
            }

            #endregion

            #region check restaurant server id

            if (Container.Current.Resolve<AppEcosystemListing>().CommissionEnable
                && CommerceAppSettings.GeneralSettings != null
                && CommerceAppSettings.GeneralSettings.ServerRequiredForEveryItem
                && Items != null)
            {
                int itemsWithoutServerId = 0;
                foreach (OrderDetail productItem in this.Items)
                {
                    if (
                        productItem.FulfillmentStatus != "cancel"
                        && productItem.FulfillmentStatus != "cancelled"
                        && productItem.OrderDetail1 == null
                        && productItem.ServerId == null
                        )
                    {
                        itemsWithoutServerId += 1;
                    }
                }

                if (itemsWithoutServerId > 0)
                {
                    string iText = "item";
                    if (itemsWithoutServerId > 1)
                    {
                        iText = "items";
                    }
                    String message = "You haven't assigned server for " + itemsWithoutServerId.ToString() + " " + iText + " in cart.";

                    if (this.Order.Server == null)
                    {
                        MessagePresenter.Show(message);

                        ExecuteSubmitClicked = false;

                        return;
                    }

                    message = message + "Do you want to assign " + itemsWithoutServerId.ToString() + " " + iText + " to " + this.Order.Server.FullName + "?";

                    var yesLabel = this.Resources.GetString("Yes");
                    var noLabel = this.Resources.GetString("No");
                    var actions = new[] { yesLabel, noLabel };

                    var action = await this.MessagePresenter.ShowAsync(message: message, title: this.Resources.GetString("Confirmation"), actions: actions);

                    ExecuteSubmitClicked = false;

                    if (actions[action] == noLabel) return;

                    foreach (OrderDetail productItem in this.Items)
                    {
                        if (productItem.ServerId == null) productItem.ServerId = this.Order.ServerId;
                    }

                    return;
                }
            }

            #endregion

            if (IsCalculating || ShouldCalculatingAfterFinish)
            {
                ExecuteSubmitClicked = false;
                ToastPresenter.Show("Still calculating,please try again");
                return;
            }

            CartDisabled = true;
            if (IsLastCalculationError)
            {
                UpdateCalculation(false, false, false, false, false);
            }

            AppViewModel.PromoInvalidId = new List<String>();

            List<Guid> promotionswithlimit = new List<Guid>();
            Guid customerid = Guid.Empty;
            if (Order.CustomerId != null) customerid = Order.CustomerId.Value;

            if (AppliedPromotionOrder != null && AppliedPromotionOrder.Any())
            {
                foreach (Promotion iPromo in AppliedPromotionOrder)
                {
                    if (iPromo.PolicyModel != null &&
                        iPromo.PolicyModel.SupportedPaymentsModel == null
                        && iPromo.PropertiesModel != null
                        && iPromo.PropertiesModel.UsageLimit != null
                        && iPromo.PropertiesModel.UsageLimit.IsEnableTimeLimit
                        )
                        promotionswithlimit.Add(iPromo.PromotionId);
                }
            }

            if (QualifiedPromotions != null && QualifiedPromotions.Any())
            {
                List<Guid> promotionnonitems = new List<Guid>();

                foreach (Promotion iPromo in QualifiedPromotions)
                {
                    if (iPromo.PolicyModel != null
                        && iPromo.PolicyModel.SupportedPaymentsModel != null
                        && iPromo.PolicyModel.SupportedPaymentsModel.Any() && !promotionnonitems.Contains(iPromo.PromotionId))
                    {
                        promotionnonitems.Add(iPromo.PromotionId);
                    }

                    if (iPromo.PolicyModel != null &&
                        iPromo.PolicyModel.SupportedPaymentsModel == null
                        && iPromo.PropertiesModel != null
                        && iPromo.PropertiesModel.UsageLimit != null
                        && (iPromo.PropertiesModel.UsageLimit.IsEnableTimeLimit ||
                        (iPromo.PropertiesModel.UsageLimit.Limit.HasValue && iPromo.PropertiesModel.UsageLimit.Limit.Value > 0))
                        )
                    {
                        promotionswithlimit.Add(iPromo.PromotionId);
                    }
                }

                if (promotionnonitems != null && promotionnonitems.Any())
                {
                    #region validate qualified promotion
                    CheckPromotionResponse qualifiedresponseresult = await AppViewModel.CheckPromotionValid(promotionnonitems, customerid);

                    if (qualifiedresponseresult != null && qualifiedresponseresult.PromoInvalidId != null && qualifiedresponseresult.PromoInvalidId.Any())
                    {
                        AppViewModel.PromoInvalidId = qualifiedresponseresult.PromoInvalidId;
                    }
                    #endregion
                }
            }

            foreach (var item in this.Items)
            {
                if (item.Promotions != null && item.Promotions.Any())
                {
                    foreach (var iPromo in item.Promotions)
                    {
                        if (iPromo.PolicyModel != null &&
                        iPromo.PolicyModel.SupportedPaymentsModel == null
                         && iPromo.PropertiesModel != null
                        && iPromo.PropertiesModel.UsageLimit != null
                        && (iPromo.PropertiesModel.UsageLimit.IsEnableTimeLimit ||
                        (iPromo.PropertiesModel.UsageLimit.Limit.HasValue && iPromo.PropertiesModel.UsageLimit.Limit.Value > 0))
                        )
                        {
                            promotionswithlimit.Add(iPromo.PromotionId);
                        }
                    }
                }
            }

            int callback = 0;

            if (promotionswithlimit != null && promotionswithlimit.Any())
            {
                #region validate time limit promotion
                CheckPromotionResponse responseresult = await AppViewModel.CheckPromotionValid(promotionswithlimit, customerid);

                #region evaluate response
                if (responseresult == null || responseresult.Status == "Timeout")
                {
                    DisablePromoWithUsageLimit = true;
                    UpdateCalculation(false, false, false, false, false);
                }
                else
                {
                    if (string.IsNullOrEmpty(responseresult.ErrorMessage))
                    {
                        DisablePromoWithUsageLimit = false;
                    }
                    else
                    {
                        callback = await this.MessagePresenter.ShowAsync(message: responseresult.ErrorMessage + "\r\n", title: "Promo Limit", actions: new string[] { "Ok", "No" });
                        if (callback == 0)
                        {
                            DisablePromoWithUsageLimit = true;
                            UpdateCalculation(false, false, false, false, false);
                        }
                        else
                        {
                            ExecuteSubmitClicked = false;
                        }
                    }
                }
                #endregion
                #endregion
            }

            if (Order.Status == "draft" && Order.MetaFieldsModel.OnlineOrderState != null)
            {
                #region sync changes to server
                try
                {
                    //Check if any pending task notification
                    var tasks = await AppViewModel.LoadSyncNotification(0);
                    if (tasks != null && tasks.Count > 0)
                    {
                        var relatedtasks = new List<TaskNotificationModel>();
                        //get its task which related to this order id
                        foreach (var item in tasks)
                        {
                            if (item.Data.Contains(Order.OrderId.ToString()))
                            {
                                relatedtasks.Add(item);
                            }
                        }

                        if (relatedtasks.Count > 0)
                        {
                            if (ActivityPresenter != null)
                            {
                                ActivityPresenter.Show("Synchronizing order changes to server");
                            }
                            var failedTask = 0;
                            foreach (var item in relatedtasks)
                            {
                                var order = SimpleJson.DeserializeObject<OrderDTO>(item.Data);
                                //batch sync
                                var orderResponse = await AppViewModel.UpdateOnlineOrderFromPosCore(order, true);
                                if (orderResponse != null && string.IsNullOrEmpty(orderResponse.ErrorMessage))
                                {
                                    item.Status = "finished";
                                }
                                else
                                {
                                    failedTask += 1;
                                }
                                item.ModifiedDate = DateTime.Now;
                            }
                            await AppViewModel.TaskNotificationRepository.SaveChangesAsync();
                            if (ActivityPresenter != null)
                            {
                                ActivityPresenter.Hide();
                            }
                            if (failedTask > 0 && MessagePresenter != null)
                            {
                                MessagePresenter.Show("Failed synchronizing order changes to server due to connection issue. Please make sure your Internet connection is available and retry again.");
                                ExecuteSubmitClicked = false;
                                return;
                            }
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    //Check if any cancel order state
                    var cancelcheck = this.Items.Where(o => o.FulfillmentStatus != o.FulfillmentStatusWhenLoaded || o.NoteWhenLoaded != o.Notes).ToList();
                    if (cancelcheck != null && cancelcheck.Count > 0)
                    {
                        var onlydetails = new List<IEntity>();
                        onlydetails.Add(Order);
                        foreach (var item in this.Items)
                        {
                            onlydetails.Add(item);
                        }
                        if (Order.OrderProperties != null)
                        {
                            var discountapporder = Order.Properties.FirstOrDefault(o => o.Type == "discount");
                            if (discountapporder != null)
                            {
                                onlydetails.Add(discountapporder);
                            }
                        }
                        //send cancelled items to server
                        if (ActivityPresenter != null)
                        {
                            ActivityPresenter.Show("Sending changes to server");
                        }
                        await AppViewModel.UpdateOnlineOrderFromPos(onlydetails);
                        if (ActivityPresenter != null)
                        {
                            ActivityPresenter.Hide();
                        }
                    }
                }
                catch
                {
                }
                #endregion

                //send order changes (cancel items) to server
                List<Guid> sendUpdates = new List<Guid>();
                foreach (var item in this.Items)
                {
                    if (item.FulfillmentStatus != "cancel")
                    {
                        sendUpdates.Add(item.OrderDetailId);
                    }
                }

                var request = new GetOnlineOrderPriceRequest();
                request.OrderId = this.Order.OrderId;
                request.OrderDetailsId = sendUpdates;

                //get price from server
                if (ActivityPresenter != null)
                {
                    ActivityPresenter.Show("Getting final price from server");
                }
                var response = await AppViewModel.GetOnlineOrderPrice(request);
                if (ActivityPresenter != null)
                {
                    ActivityPresenter.Hide();
                }
                if (response == null)
                {
                    if (MessagePresenter != null)
                        MessagePresenter.Show("Failed to get price from server");
                    ExecuteSubmitClicked = false;
                    return;
                }
                if (!string.IsNullOrEmpty(response.ErrorMessage))
                {
                    if (MessagePresenter != null)
                        MessagePresenter.Show(response.ErrorMessage);
                    ExecuteSubmitClicked = false;
                    return;
                }

                if (response.OrderDto != null)
                {
                    this.Order.TotalAmount = response.OrderDto.TotalAmount;
                    this.Order.SubTotal = response.OrderDto.Subtotal;
                    this.Order.TotalTaxAmount = response.OrderDto.TotalTaxAmount;
                    this.Order.TotalDiscountAmount = response.OrderDto.TotalDiscountAmount;

                    this.Order.TotalOrderAmount = response.OrderDto.TotalOrderAmount;
                    this.Order.TotalAdditionalFinalAmount = response.OrderDto.TotalAdditionalFinalAmount;
                    this.Order.TotalAdditionalOrderAmount = response.OrderDto.TotalAdditionalOrderAmount;
                    this.Order.TotalAdditionalSubTotalAmount = response.OrderDto.TotalAdditionalSubTotalAmount;
                    this.Order.RoundingAmount = response.OrderDto.RoundingAmount;
                    if (this.Order.RoundingAmount != null)
                    {
                        this.RoundingValue = this.Order.RoundingAmount.Value;
                    }
                    this.TaxValue = this.Order.TotalTaxAmount;
                    this.TotalPrice = this.Order.TotalAmount;
                    this.SubtotalPrice = this.Order.SubTotal;
                    if (this.Order.TotalAdditionalFinalAmount != null)
                    {
                        this.FinalAdditionalChargePrice = this.Order.TotalAdditionalFinalAmount.Value;
                    }
                    if (this.Order.TotalAdditionalOrderAmount != null)
                    {
                        this.OrderAdditionalChargePrice = this.Order.TotalAdditionalOrderAmount.Value;
                    }
                    if (this.Order.TotalAdditionalSubTotalAmount != null)
                    {
                        this.SubtotalAdditionalChargePrice = this.Order.TotalAdditionalSubTotalAmount.Value;
                    }

                    var additionalcharger = Order.Properties.FirstOrDefault(o => o.Type == "additional_charge" && o.AdditionalChargePosition == "order");
                    var additionalcharges = Order.Properties.FirstOrDefault(o => o.Type == "additional_charge" && o.AdditionalChargePosition == "subtotal");
                    var additionalchargef = Order.Properties.FirstOrDefault(o => o.Type == "additional_charge" && o.AdditionalChargePosition == "final");
                    Order.Properties = new List<OrderProperty>();

                    //reinject discount and tax
                    this.SaveDiscountTaxPromotionToOrderProperties(true);

                    try
                    {
                        if (additionalcharger != null && Order.TotalAdditionalOrderAmount != null)
                        {
                            additionalcharger.Amount = Order.TotalAdditionalOrderAmount.Value;
                            Order.Properties.Add(additionalcharger);
                        }

                        if (additionalcharges != null && Order.TotalAdditionalSubTotalAmount != null)
                        {
                            additionalcharges.Amount = Order.TotalAdditionalSubTotalAmount.Value;
                            Order.Properties.Add(additionalcharges);
                        }

                        if (additionalchargef != null && Order.TotalAdditionalFinalAmount != null)
                        {
                            additionalchargef.Amount = Order.TotalAdditionalFinalAmount.Value;
                            Order.Properties.Add(additionalchargef);
                        }

                        if (this.RoundingValue != 0)
                        {
                            this.SaveOrderPropertiesFromRounding();
                        }
                    }
                    catch { }

                    //order properties position
                    Order.Properties = Order.Properties.OrderBy(o => o.Position).ToList();

                    Order.OrderReceiptModel = GenerateOrderReceiptModel(null);

                    try
                    {
                        if (response.OrderDto != null && response.OrderDto.OrderDetails != null && response.OrderDto.OrderDetails.Any())
                        {
                            #region update order details

                            var onlinetrans = new List<IEntity>();

                            foreach (var item in response.OrderDto.OrderDetails)
                            {
                                if (item.Promotions != null && item.Promotions.Any())
                                {
                                    foreach (var iPromo in item.Promotions)
                                    {
                                        var insertPromoTrans = new OrderDetailProperty();
                                        if (iPromo.OrderDetailPropertyId != Guid.Empty)
                                        {
                                            insertPromoTrans.OrderDetailPropertyId = iPromo.OrderDetailPropertyId;
                                        }
                                        else
                                        {
                                            insertPromoTrans.OrderDetailPropertyId = Guid.NewGuid();
                                        }

                                        insertPromoTrans.OrderDetailId = item.OrderDetailId;
                                        insertPromoTrans.Name = iPromo.Name;
                                        insertPromoTrans.PromotionId = iPromo.PromotionId;
                                        insertPromoTrans.Type = iPromo.Type;
                                        insertPromoTrans.Qty = iPromo.Qty;
                                        insertPromoTrans.Amount = iPromo.Amount;
                                        insertPromoTrans.Properties = iPromo.Properties;

                                        insertPromoTrans.CreatedBy = response.OrderDto.CreatedBy;
                                        insertPromoTrans.CreatedDate = response.OrderDto.CreatedDate;
                                        insertPromoTrans.ModifiedBy = response.OrderDto.CreatedBy;
                                        insertPromoTrans.ModifiedDate = response.OrderDto.CreatedDate;


                                        onlinetrans.Add(insertPromoTrans);
                                    }
                                }
                            }

                            if (onlinetrans != null && onlinetrans.Any())
                            {
                                OrderTransactionRepository orderTransactionRepository = (OrderTransactionRepository)Container.Current.Resolve<IOrderTransactionRepository>();
                                foreach (var iTrans in onlinetrans)
                                {
                                    iTrans.EntityAspect.LastSyncDate = DateTime.Now;
                                }
                                await orderTransactionRepository.SaveAll(onlinetrans);
                            }

                            #endregion
                        }
                    }
                    catch { }

                    OnPropertyChanged("RefreshBinding");
                }
            }

            if (callback == 0)
            {
                if (IsCalculating || ShouldCalculatingAfterFinish)
                {
                    ExecuteSubmitClicked = false;
                    ToastPresenter.Show("Still calculating,please try again");
                    return;
                }

                var transactionTarget = new NavigationParameter
                {
                    NavigationMode = NavigationMode.Modal,
                    EnsureNavigationContext = true,
                    ModalTransitionStyle = ModalTransitionStyle.CrossDissolve
                };

                if (this.IsPhone())
                    await this.NavigationService.NavigateAsync(
                        new NavigationTarget(typeof(TransactionViewModel), transactionTarget));
                else
                {
                    await this.NavigationService.NavigateAsync(
                        new NavigationTarget(typeof(PaymentCartViewModel), transactionTarget));
                    AddLog("Navigate to payment cart");
                }
            }

        }
    }
}
