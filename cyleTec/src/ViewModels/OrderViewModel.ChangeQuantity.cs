/*
 * Runs after an order line's quantity changes. It rechecks price-book pricing for the line and
 * then for each of its child lines, one at a time. Order totals are recalculated only after all
 * those checks, and the UI notifications are raised on the UI thread. When LogCat is enabled, a
 * start entry and an end entry are written, tied together by one Guid.
 */
using System;
using System.Linq;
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
using cyleTec.Services.ValidationServiceAgent;
using Intersoft.Fensalix.UI.Xaml.Controls.Data;

namespace cyleTec.ViewModels
{
    public partial class OrderViewModel : EditableListViewModelBase<OrderDetail>
    {
        /// <summary>
        /// Handles various cases appropriate to the ChangeQuantity command execution.
        /// </summary>
        /// <param name="orderDetail">Represents the OrderDetail which quantity changed</param>
        private async void ChangeQuantityExecuted(OrderDetail orderDetail)
        {
            // The start time and Guid let the closing log entry report the elapsed time for this
            // same call.
            DateTime start = DateTime.Now;
            Guid guid = Guid.NewGuid();
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
            {
                AppViewModel.LogCatService.Log("ChangeQuantity" + guid.ToString());
            }

            // The parent line's price is checked and awaited before any of its children.
            await CheckPriceBookForItem(orderDetail);

            // OrderDetails1 holds the child lines. Each one is awaited in turn, so their checks
            // never overlap.
            if (orderDetail.OrderDetails1 != null && orderDetail.OrderDetails1.Any())
            {
                foreach (var o in orderDetail.OrderDetails1)
                {
                    await CheckPriceBookForItem(o);
                }
            }

            // Totals are computed only after every price check above has finished, so they reflect
            // the updated prices.
            UpdateCalculation();

            // The Items notification and the payment button text update go through RunOnUIThread.
            ViewService.RunOnUIThread(() =>
            {
                OnPropertyChanged("Items");
                UpdatePaymentButtonText();
            });

            DateTime end = DateTime.Now;
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.EnableLogCat)
            {
                // The duration is end minus start in seconds. For example, a gap of one and a half
                // seconds logs "takes 1.5 seconds".
                AppViewModel.LogCatService.Log("ChangeQuantity end " + guid.ToString() + " takes " + (end - start).TotalSeconds.ToString() + " seconds");
            }
        } 
    }
}
