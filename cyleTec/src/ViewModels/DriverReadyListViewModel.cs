/*
 * Shows cloud-kitchen orders whose state is "ready" as a paged slideshow. When AppViewModel raises
 * CloudKitchenOrders, the ready orders are filtered and split by SetAllPage into pages of MaxRow ×
 * MaxColumn orders. SetCurrentPage then moves to the next page and publishes it as Items and
 * SourceItems. After Navigated, a timer calls SetCurrentPage on the UI thread at the configured
 * interval. IsStillloading marks a page swap in progress, and Dispose detaches from AppViewModel
 * and stops the timer.
 */
using cyleTec.DomainModels.Commerce;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// One slideshow page: its 1-based number and the orders shown on it.
    /// </summary>
    public class OrdersPage
    {
        public int Page { get; set; }
        public List<Order> Orders { get; set; }
    }

    public class DriverReadyListViewModel : Intersoft.Fensalix.ViewModels.ListViewModelBase<Order>
    {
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

        private string _pageText;

        /// <summary>
        /// Constant flags: this list always shows ready orders and never preparing ones.
        /// </summary>
        public bool ReadyStatusVisible { get { return true; }  }
        public bool PreparingStatusVisible { get { return false; } }
        public string PageText { get { return _pageText; }
            set {
                if (_pageText != value)
                {
                    _pageText = value;
                    OnPropertyChanged("PageText");
                }
            }
        }
        public bool IsStillloading { get; set; }
        public DriverReadyListViewModel() : base()
        {
            // Grid size is read once at construction, so later changes to the AppViewModel
            // settings do not affect paging.
            MaxColumn = this.AppViewModel.MaxColumnCloudKitchen;
            MaxRow = this.AppViewModel.MaxRowCloudKitchen;
            this.AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
            // Starting at 1 means the first SetCurrentPage call moves to page 2 when there is more
            // than one page.
            CurrentPage = 1;
        }

        protected override void Dispose(bool isDisposing)
        {
            this.AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            this.StopCloudKitchenTimer();
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Safe to call repeatedly; the null check and reset make a second call do nothing.
        /// </summary>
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
            // Defaults to 60 seconds. SlideShowTime is multiplied by 1000, so it is taken as
            // seconds; for example, 15 gives a 15000 ms period.
            int timeout = 60 * 1000;
            if (this.AppViewModel.CommerceAppSettings.GeneralSettings != null)
            {
                timeout = this.AppViewModel.CommerceAppSettings.GeneralSettings.SlideShowTime * 1000;
            }
            // A due time of 0 makes the first tick fire immediately, then every timeout
            // milliseconds.
            SlideShowTimer = new Timer(OnSlideShowTimer, 0, 0, timeout);
        }
        private void OnSlideShowTimer(object parameter)
        {
            // Runs on a thread-pool thread, not the UI thread, so the page is advanced on the UI
            // thread, and only when there is more than one page.
            if (!IsStillloading && TotalPage > 1)
            {
                this.ViewService.RunOnUIThread(() => this.SetCurrentPage());
            }
               
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // Each navigation creates a new timer and assigns it to SlideShowTimer.
            StartCloudKitchenTime();
        }



        private void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reacts only to CloudKitchenOrders changes; every other AppViewModel property is
            // ignored.
            if (e.PropertyName == "CloudKitchenOrders")
            {
                if (this.AppViewModel.CloudKitchenOrders != null && this.AppViewModel.CloudKitchenOrders.Any())
                {
                    List<Order> orders = new List<Order>();
                    // Only orders whose CloudKitchenState.CurrentState is exactly "ready"
                    // (case-sensitive) are kept.
                    orders = this.AppViewModel.CloudKitchenOrders.Where(o => o.MetaFieldsModel.CloudKitchenState.CurrentState == "ready").ToList();
                    if (orders != null && orders.Count > 0)
                    {
                        this.SetAllPage(orders.ToList());
                    }
                    else
                    {
                        // No ready orders: the pages are dropped, TotalPage is set to 0 so the
                        // timer and SetCurrentPage do nothing, and the lists are emptied.
                        this.Pages = null;
                        this.TotalPage = 0;
                        this.SourceItems = orders.ToList();
                        this.Items = orders.ToList();
                        this.PageText = "0/0";
                    }

                }
                else
                {
                    // A null or empty source is passed straight through, so Items may become null
                    // here. Pages and TotalPage keep their previous values.
                    this.SourceItems = this.AppViewModel.CloudKitchenOrders;
                    this.Items = this.AppViewModel.CloudKitchenOrders;
                    this.PageText = "0/0";
                }
            }
        }

        /// <summary>
        /// Called here only with a non-empty list. Each page holds maxPage orders and the remainder
        /// goes on a final page.
        /// </summary>
        public void SetAllPage(List<Order> orders)
        {
            int maxPage = MaxRow * MaxColumn;
            int pageCount = 0;
            int page = 1;
            List<Order> thisPageOrders = new List<Order>();
            List<OrdersPage> setPages = new List<OrdersPage>();
            int count = 0;
            foreach (var order in orders)
            {
                // The first maxPage - 1 orders of a page are added here; the next one goes to the
                // else branch, which closes the page. For example, with maxPage 6 and 7 orders,
                // orders 0–5 fill page 1 and order 6 starts page 2.
                if (pageCount < (maxPage - 1))
                {
                    thisPageOrders.Add(order);
                    pageCount++;
                    // A page left partly filled is stored only when the list ends inside it. In
                    // the example above, order 6 is last, so page 2 holds one order.
                    if (count == (orders.Count() - 1)) // last page
                    {
                        setPages.Add(new OrdersPage() { Page = page, Orders = thisPageOrders });
                    }
                }
                else
                {
                    thisPageOrders.Add(order);
                    setPages.Add(new OrdersPage() { Page = page, Orders = thisPageOrders });
                    page++;
                    pageCount = 0;
                    thisPageOrders = new List<Order>();
                }
                count++;
            }
            this.Pages = setPages;
            // The last page's number equals the page count; in the example above it is 2.
            this.TotalPage = this.Pages.LastOrDefault().Page; // get total page
            this.SetCurrentPage(true);
        }

        public void SetCurrentPage(bool fromRefreshData = false)
        {
            // Nothing to show, so the current page and text are left unchanged.
            if (Pages == null || TotalPage == 0 || this.AppViewModel.CloudKitchenOrders == null || this.AppViewModel.CloudKitchenOrders.Count == 0)
            {
                return;
            }
            // Advances before displaying and wraps to 1 after the last page. A CurrentPage beyond
            // a shrunken TotalPage (e.g. 3 when TotalPage is now 2) also wraps to 1.
            if (CurrentPage < TotalPage)
            {
                CurrentPage = CurrentPage + 1;
            }
            else
            {
                CurrentPage = 1;
            }
            // The timer callback checks this flag and skips its tick while the swap is running.
            IsStillloading = true;
            var thisPage = this.Pages.Where(o => o.Page == CurrentPage).FirstOrDefault();
            List<Order> orders = new List<Order>();
            if (thisPage != null)
            {
                orders = thisPage.Orders;
            }
            this.SourceItems = orders.ToList();
            this.Items = orders.ToList();
            // For example, "Page 2/3". The empty states use "0/0" instead.
            PageText = "Page " + CurrentPage + "/" + TotalPage;
            IsStillloading = false;
        }
    }
}
