/*
 * Builds the list of report entries for the reports screen from the active user's permission
 * string and the store's business type, once, in the constructor. On phones, navigating here also
 * makes this list the owner of the banner presenter.
 */
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyleTec.ViewModels
{
    public class ReportListViewModel : ListViewModelBase<NavigationItem>
    {
        /// <summary>
        /// Resolved from the application container on every read, not cached; the same holds for
        /// AppViewModel.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public ReportListViewModel()
        {
            Title = "Reports";

            var items = new List<NavigationItem>();

            // A missing user or an empty permission string grants every report; otherwise each
            // report needs its key to appear anywhere in the string as a substring.
            var permission = "";
            if (AppViewModel.ActiveUser != null)
                permission = AppViewModel.ActiveUser.Permissions;

            // Matching is by substring; "product_sales_report" contains "sales_report", so it is
            // set aside before checking for "sales_report".
            if (string.IsNullOrEmpty(permission) || permission.Replace("product_sales_report", "").Contains("sales_report"))
                items.Add(new NavigationItem("Sales Report", typeof(OrderSalesReportViewModel)) { Image="salesreport" });
            // Permissions of only "product_sales_report" show Product Sales Report but not Sales
            // Report, while "sales_report,product_sales_report" shows both.
            if (string.IsNullOrEmpty(permission) || permission.Contains("product_sales_report"))
                items.Add(new NavigationItem("Product Sales Report", typeof(ProductSalesReportViewModel)) { Image = "productsalesreport" });
            if (string.IsNullOrEmpty(permission) || permission.Contains("inventory_report"))
                items.Add(new NavigationItem("Inventory Report", typeof(InventoryReportViewModel)) { Image = "inventoryreport" });
            if (string.IsNullOrEmpty(permission) || permission.Contains("transaction_report"))
                items.Add(new NavigationItem("Transaction Report", typeof(TransactionReportViewModel)) { Image = "transactionreport" });
            if (string.IsNullOrEmpty(permission) || permission.Contains("payment_report"))
                items.Add(new NavigationItem("Payment Report", typeof(PaymentReportViewModel)) { Image = "paymentreport" });
            if (string.IsNullOrEmpty(permission) || permission.Contains("register_report"))
                items.Add(new NavigationItem("Register Report", typeof(RegisterReportViewModel)) { Image = "registerreport" });
            if (string.IsNullOrEmpty(permission) || permission.Contains("tax_report"))
                items.Add(new NavigationItem("Tax Report", typeof(TaxReportViewModel)) { Image = "taxreport" });
            if (string.IsNullOrEmpty(permission) || permission.Contains("users_report"))
                items.Add(new NavigationItem("User Report", typeof(UserReportViewModel)) { Image = "userreport" });
            
            // The FnB report also needs a store whose business type is "fnb" or "express"; with no
            // store it is never offered, even when the permission string is empty.
            if (CommerceAppSettings.Store != null)
            {
                if (CommerceAppSettings.Store.BusinessType == "fnb" || CommerceAppSettings.Store.BusinessType == "express")
                {
                    if (string.IsNullOrEmpty(permission) || permission.Contains("fnb_report"))
                        items.Add(new NavigationItem("FnB Report", typeof(FnBReportViewModel)) { Image = "fnbreport" });
                }
            }

            SourceItems = items;
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Only on phone devices is this list set as owner of the banner presenter; other
            // device kinds leave the banner as it was.
            if (GetService<IApplicationService>().GetContext().Device.Kind == DeviceKind.Phone)
                ServiceProvider.GetService<IPresenterService>().GetPresenter<IBannerPresenter>().SetOwner(this);
        }
    }
}
