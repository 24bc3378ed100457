/*
 * Shows the cloud-kitchen orders in the preparing state as pages that rotate on a timer. It
 * listens to AppViewModel for CloudKitchenOrders changes and keeps only preparing orders.
 * SetAllPage splits them into pages of MaxRow x MaxColumn, and SetCurrentPage shows one page. The
 * slideshow timer, started on navigation, advances the page on the UI thread while more than one
 * page exists. IsStillloading gates the timer: ticks are skipped until a page has been shown and
 * while one is being swapped.
 */
using Intersoft.Fensalix.ComponentModel;
using Intersoft.Fensalix.Input;
using cyleTec.ViewModels;
using System.Collections.Generic;

using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.AppFramework.ComponentModel;
using Intersoft.AppFramework.Collections;
using cyleTec.Models;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using System.ComponentModel;
using Intersoft.Fensalix.IO;
using System.Linq;
using Intersoft.Fensalix.ViewModels;

namespace cyleTec.ViewModels
{
    public class DriverPreparingListViewModel : ListViewModelBase<Order>
    {
        private string _pageText;

        public AppViewModel AppViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
        }

        public Timer SlideShowTimer { get; set; }

        public int TotalPage { get; set; }

        public int CurrentPage { get; set; }

        public int MaxColumn { get; set; }

        public int MaxRow { get; set; }

        public List<OrdersPage> Pages { get; set; }

        /// <summary>
        /// These are fixed flags: this list shows the preparing status and never the ready status.
        /// </summary>
        public bool ReadyStatusVisible
        {
            get { return false; }
        }

        public bool PreparingStatusVisible
        {
            get { return true; }
        }

        public string PageText
        {
            get
            {
                return _pageText;
            }
            set
            {
                if (_pageText != value)
                {
                    _pageText = value;
                    OnPropertyChanged("PageText");
                }
            }
        }

        public bool IsStillloading { get; set; }

        /// <summary>
        /// The grid size is copied from AppViewModel only once, here, so later changes to
        /// MaxColumnCloudKitchen or MaxRowCloudKitchen do not affect this instance.
        /// </summary>
        public DriverPreparingListViewModel()
        {
            IsStillloading = true;
            MaxColumn = AppViewModel.MaxColumnCloudKitchen;
            MaxRow = AppViewModel.MaxRowCloudKitchen;
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
        }

        protected override void Dispose(bool isDisposing)
        {
            // Unsubscribing from the resolved AppViewModel stops its order changes from reaching
            // this disposed list.
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            StopCloudKitchenTimer();
            base.Dispose(isDisposing);
        }

        public void StopCloudKitchenTimer()
        {
            if (SlideShowTimer != null)
            {
                SlideShowTimer.Dispose();
                SlideShowTimer = null;
            }
        }

        public void StartCloudKitchenTime()
        {
            // SlideShowTime is multiplied by 1000, so 10 gives 10000; without general settings
            // 60000 is used.
            var interval = 60 * 1000;
            if (AppViewModel.CommerceAppSettings.GeneralSettings != null)
            {
                interval = AppViewModel.CommerceAppSettings.GeneralSettings.SlideShowTime * 1000;
            }
            SlideShowTimer = new Timer(
                 OnSlideShowTimer,
                 0,
                 0,
                 interval
                 );

            // Paging restarts from 1 on each navigation. SetCurrentPage advances before it shows a
            // page, so the next page shown is 2, or 1 again when TotalPage is 1.
            CurrentPage = 1;
        }

        private void OnSlideShowTimer(object parameter)
        {
            if (!IsStillloading)
            {
                // A single page is never rotated. The tick runs on a pool thread, so the page is
                // switched on the UI thread, where the orders are refreshed.
                if (TotalPage > 1)
                {
                    ViewService.RunOnUIThread(() => SetCurrentPage());
                }
            }
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            StartCloudKitchenTime();
        }

        void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CloudKitchenOrders")
            {
                // Null or empty orders bind the lists straight to that collection. If no order is
                // in "preparing", Pages is cleared and an empty list is shown. In both cases the
                // text reads "0/0".
                if (AppViewModel.CloudKitchenOrders != null && AppViewModel.CloudKitchenOrders.Any())
                {
                    List<Order> orders = new List<Order>();
                    orders = AppViewModel.CloudKitchenOrders.Where(o => o.MetaFieldsModel.CloudKitchenState.CurrentState == "preparing").ToList();
                    if (orders != null && orders.Count > 0)
                    {
                        SetAllPage(orders.ToList());
                    }
                    else
                    {
                        Pages = null;
                        TotalPage = 0;
                        SourceItems = orders.ToList();
                        Items = orders.ToList();
                        PageText = "0/0";
                    }
                }
                else
                {
                    SourceItems = AppViewModel.CloudKitchenOrders;
                    Items = AppViewModel.CloudKitchenOrders;
                    PageText = "0/0";
                }
            }
        }

        /// <summary>
        /// Fills pages of MaxRow x MaxColumn orders. With a 2x3 grid (6 per page) and 14 orders,
        /// orders 1 to 5 raise count, and the 6th takes the else branch and closes page 1. The 12th
        /// closes page 2, and the 14th, being last, adds page 3 with 2 orders, so TotalPage is 3.
        /// When the count is an exact multiple of 6, the else branch closes the final page, so no
        /// empty page is added. This is only called with at least one order, so a last page exists.
        /// </summary>
        public void SetAllPage(List<Order> orders)
        {
            var numberItem = (MaxRow * MaxColumn);
            var count = 0;
            var page = 1;
            var pages = new List<OrdersPage>();
            var ordersInPage = new List<Order>();
            var length = 0;
            foreach (var order in orders)
            {
                if (count < (numberItem - 1))
                {
                    ordersInPage.Add(order);
                    count++;
                    if (length == orders.Count() - 1)
                    {
                        pages.Add(new OrdersPage { Page = page, Orders = ordersInPage });
                    }
                }
                else
                {
                    ordersInPage.Add(order);
                    pages.Add(new OrdersPage { Page = page, Orders = ordersInPage });
                    page++;
                    count = 0;
                    ordersInPage = new List<Order>();
                }
                length++;
            }

            Pages = pages;
            TotalPage = Pages.LastOrDefault().Page;
            SetCurrentPage(true);
        }

        /// <summary>
        /// Advances CurrentPage and wraps around: with TotalPage 3, page 3 goes back to 1. Nothing
        /// changes when there are no pages or AppViewModel has no orders. IsStillloading is true
        /// during the swap, so a slideshow tick that checks it then does nothing.
        /// </summary>
        public void SetCurrentPage(bool fromRefreshData = false)
        {
            if (Pages == null || TotalPage == 0)
                return;
            if (AppViewModel.CloudKitchenOrders == null || AppViewModel.CloudKitchenOrders.Count == 0)
            {
                return;
            }

            if (CurrentPage < TotalPage)
            {
                CurrentPage++;
            }
            else
            {
                CurrentPage = 1;
            }

            IsStillloading = true;

            var orders = Pages.Where(o => o.Page == CurrentPage).FirstOrDefault();

            var sorders = new List<Order>();
            if (orders != null)
            {
                sorders = orders.Orders;
            }
            SourceItems = sorders.ToList();
            Items = sorders.ToList();
            PageText = "Page " + CurrentPage.ToString() + "/" + TotalPage.ToString();
            IsStillloading = false;
        }
    }
}
