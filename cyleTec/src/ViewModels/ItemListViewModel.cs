/*
 * Defines the catalogue of report types as shared static label/key pairs, plus a picker list that
 * shows only the types belonging to the report screen that navigated to it. On navigation, the
 * runtime type of the sender picks one of nine fixed subsets as SourceItems. The report type
 * passed in Data is then marked as selected, and a later pick sets SelectedItem and raises
 * "Close". Selection compares items with Equals, which ReportTypeDisplay itself does not override,
 * so the passed item should be one of the static instances.
 */
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.Data;
using System;
using cyleTec.DomainModels;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.AppFramework.Utils;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels.Models.Stats;
namespace cyleTec.ViewModels
{
	/// <summary>
	/// Pairs a display label (Name) with a key string (Value). The gross-sales entries use a short
	/// label, for example "Product" for the key GrossSalesbyProduct.
	/// </summary>
	public class ReportTypeDisplay : ModelBase
	{
		string _name;
		string _value;

		/// <summary>
		/// These fields are public, static and not readonly, so every list shares the same
		/// instances. Changing Name or Value on one of them changes it wherever it appears.
		/// </summary>
		public static ReportTypeDisplay SalesByDiscount = new ReportTypeDisplay ("Sales by Discount", "SalesbyDiscount");
		public static ReportTypeDisplay SalesByPromotion = new ReportTypeDisplay ("Sales by Promotion", "SalesbyPromotion");
		public static ReportTypeDisplay SalesByMonth = new ReportTypeDisplay ("Sales by Month", "SalesbyMonth");
		public static ReportTypeDisplay SalesByDay = new ReportTypeDisplay ("Sales by Day", "SalesbyDay");
		public static ReportTypeDisplay SalesByHour = new ReportTypeDisplay ("Sales by Hour", "SalesbyHour");
		public static ReportTypeDisplay SalesByYear = new ReportTypeDisplay ("Sales by Year", "SalesbyYear");
		public static ReportTypeDisplay SalesByChannel = new ReportTypeDisplay ("Sales by Channel", "SalesbyChannel");
		public static ReportTypeDisplay SalesByOutlet = new ReportTypeDisplay ("Sales by Outlet", "SalesbyOutlet");
		public static ReportTypeDisplay SalesByRegister = new ReportTypeDisplay ("Sales by Register", "SalesbyRegister");
		public static ReportTypeDisplay SalesByCustomer = new ReportTypeDisplay ("Sales by Customer", "SalesbyCustomer");
		public static ReportTypeDisplay SalesByUser = new ReportTypeDisplay ("Sales by User", "SalesbyUser");
		public static ReportTypeDisplay SalesSummary = new ReportTypeDisplay ("Sales Summary", "SalesSummary");
		public static ReportTypeDisplay GrossSalesbyProduct = new ReportTypeDisplay ("Product", "GrossSalesbyProduct");
		public static ReportTypeDisplay GrossSalesbyProductVariant = new ReportTypeDisplay ("Product Variant", "GrossSalesbyProductVariant");
		public static ReportTypeDisplay GrossSalesbyProductType = new ReportTypeDisplay ("Product Type", "GrossSalesbyProductType");
		public static ReportTypeDisplay GrossSalesbyCollection = new ReportTypeDisplay ("Collection", "GrossSalesbyCollection");
		public static ReportTypeDisplay GrossSalesbyTag = new ReportTypeDisplay ("Tag", "GrossSalesbyTag");
		public static ReportTypeDisplay GrossSalesbyVendor = new ReportTypeDisplay ("Vendor", "GrossSalesbyVendor");
		public static ReportTypeDisplay InventorySummary = new ReportTypeDisplay ("Inventory Summary", "InventorySummary");
		public static ReportTypeDisplay LowStockInventory = new ReportTypeDisplay ("Low Stock Inventory", "LowStockInventory");
		public static ReportTypeDisplay InventoryHistory = new ReportTypeDisplay ("Inventory History", "InventoryHistory");
		public static ReportTypeDisplay TransactionSummary = new ReportTypeDisplay ("Transaction Summary", "TransactionSummary");
		public static ReportTypeDisplay TransactionList = new ReportTypeDisplay ("Transaction List", "TransactionList");
		public static ReportTypeDisplay TransactionDetails = new ReportTypeDisplay ("Transaction Details", "TransactionDetails");
		/// <summary>
		/// Key casing is not uniform: the sales keys use a lowercase "by" (SalesbyMonth,
		/// GrossSalesbyProduct), while these and later keys use "By" (PaymentByChannel). Compare
		/// keys exactly as written.
		/// </summary>
		public static ReportTypeDisplay PaymentByChannel = new ReportTypeDisplay ("Payment By Channel", "PaymentByChannel");
		public static ReportTypeDisplay PaymentByMethod = new ReportTypeDisplay ("Payment By Method", "PaymentByMethod");
		public static ReportTypeDisplay PaymentByDay = new ReportTypeDisplay ("Payment By Day", "PaymentByDay");
		public static ReportTypeDisplay RegisterActivitiesByUser = new ReportTypeDisplay ("Register Activities By User", "RegisterActivitiesByUser");
		public static ReportTypeDisplay RegisterClosureSummary = new ReportTypeDisplay ("Register Closure Summary", "RegisterClosureSummary");
		public static ReportTypeDisplay TaxByRates = new ReportTypeDisplay ("Tax By Rates", "TaxByRates");
		public static ReportTypeDisplay UserByWorkShift = new ReportTypeDisplay ("User By Work Shift", "UserByWorkShift");
		public static ReportTypeDisplay ProductModifiers = new ReportTypeDisplay ("Product Modifiers", "ProductModifiers");
		public static ReportTypeDisplay TablesUsage = new ReportTypeDisplay ("Tables Usage", "TablesUsage");
		public static ReportTypeDisplay ServerPerformance = new ReportTypeDisplay ("Server Performance", "ServerPerformance");




		/// <summary>
		/// The parameterless constructor leaves Name and Value null.
		/// </summary>
		public ReportTypeDisplay()
		{
		}

		/// <summary>
		/// Values are assigned through the property setters, so each non-null argument raises its
		/// change notification during construction.
		/// </summary>
		public ReportTypeDisplay(string name, string value)
		{
			this.Name = name;
			this.Value = value;
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// Strings are compared by value here, so assigning the same text again raises no
				// "Name" notification.
				if (_name != value)
				{
					_name = value;
					this.OnPropertyChanged("Name");
				}
			}
		}

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				// As with Name, equal text is ignored, and "Value" is raised only on a real
				// change.
				if (_value != value)
				{
					_value = value;
					this.OnPropertyChanged("Value");
				}
			}
		}
	}

	/// <summary>
	/// A report-type picker whose SourceItems are chosen from the runtime type of parameter.Sender
	/// rather than fixed in its constructor.
	/// </summary>
	public class OrderSalesReportTypeListViewModel : ListViewModelBase<ReportTypeDisplay>
	{
		public OrderSalesReportTypeListViewModel()
		{
		}

		public override void Navigated(NavigatedParameter parameter)
		{
			base.Navigated(parameter);

			// The type checks run in order and the first match wins. If the sender matches none of
			// the nine types, SourceItems keeps whatever list it already held.
			if(parameter.Sender is OrderSalesReportViewModel)
			{
				// Twelve sales groupings are listed, with SalesSummary last; this is the order in
				// which they are added to SourceItems.
				var lst = new List<ReportTypeDisplay>();
				lst.Add(ReportTypeDisplay.SalesByMonth);
				lst.Add(ReportTypeDisplay.SalesByDay);
				lst.Add(ReportTypeDisplay.SalesByHour);
				lst.Add(ReportTypeDisplay.SalesByYear);
				lst.Add(ReportTypeDisplay.SalesByChannel);
				lst.Add(ReportTypeDisplay.SalesByOutlet);
				lst.Add(ReportTypeDisplay.SalesByRegister);
				lst.Add(ReportTypeDisplay.SalesByCustomer);
				lst.Add(ReportTypeDisplay.SalesByUser);
				lst.Add(ReportTypeDisplay.SalesByDiscount);
				lst.Add(ReportTypeDisplay.SalesByPromotion);
				lst.Add (ReportTypeDisplay.SalesSummary);

				this.SourceItems = lst;
			}
			else if(parameter.Sender is ProductSalesReportViewModel)
			{
				// The six gross-sales groupings are added in alphabetical order of their labels
				// rather than in the order of the static field declarations.
				var lst = new List<ReportTypeDisplay>();
				lst.Add(ReportTypeDisplay.GrossSalesbyCollection);
				lst.Add(ReportTypeDisplay.GrossSalesbyProduct);
				lst.Add(ReportTypeDisplay.GrossSalesbyProductType);
				lst.Add(ReportTypeDisplay.GrossSalesbyProductVariant);
				lst.Add(ReportTypeDisplay.GrossSalesbyTag);
				lst.Add(ReportTypeDisplay.GrossSalesbyVendor);

				this.SourceItems = lst;
			}
			else if(parameter.Sender is InventoryReportViewModel)
			{
				var lst = new List<ReportTypeDisplay>();
				lst.Add(ReportTypeDisplay.InventorySummary);
				lst.Add(ReportTypeDisplay.LowStockInventory);
				lst.Add(ReportTypeDisplay.InventoryHistory);

				this.SourceItems = lst;
			}
			else if(parameter.Sender is TransactionReportViewModel)
			{
				var lst = new List<ReportTypeDisplay>();
				lst.Add(ReportTypeDisplay.TransactionDetails);
				lst.Add(ReportTypeDisplay.TransactionList);
				lst.Add(ReportTypeDisplay.TransactionSummary);

				this.SourceItems = lst;
			}
			else if(parameter.Sender is PaymentReportViewModel)
			{
				var lst = new List<ReportTypeDisplay>();
				lst.Add(ReportTypeDisplay.PaymentByChannel);
				lst.Add(ReportTypeDisplay.PaymentByMethod);
				lst.Add(ReportTypeDisplay.PaymentByDay);

				this.SourceItems = lst;
			}
			else if(parameter.Sender is RegisterReportViewModel)
			{
				var lst = new List<ReportTypeDisplay>();
				lst.Add(ReportTypeDisplay.RegisterActivitiesByUser);
				lst.Add(ReportTypeDisplay.RegisterClosureSummary);

				this.SourceItems = lst;
			}
			else if(parameter.Sender is TaxReportViewModel)
			{
				// Tax reports get a single-entry list, as do user reports below.
				var lst = new List<ReportTypeDisplay>();
				lst.Add(ReportTypeDisplay.TaxByRates);

				this.SourceItems = lst;
			}
			else if(parameter.Sender is UserReportViewModel)
			{
				var lst = new List<ReportTypeDisplay>();
				lst.Add(ReportTypeDisplay.UserByWorkShift);

				this.SourceItems = lst;
			}
			else if(parameter.Sender is FnBReportViewModel)
			{
				// The food-and-beverage screen gets three entries that appear in no other subset.
				var lst = new List<ReportTypeDisplay>();
				lst.Add(ReportTypeDisplay.ProductModifiers);
				lst.Add(ReportTypeDisplay.TablesUsage);
				lst.Add(ReportTypeDisplay.ServerPerformance);

				this.SourceItems = lst;
			}

			// Because this uses as, Data that is null or of another type becomes null, and nothing
			// is selected by this loop.
			var item = parameter.Data as ReportTypeDisplay;
			foreach (var ty in this.SourceItems) {
				// The loop does not stop at the first match, so if several items compared equal,
				// the last one would become SelectedItem.
				if(ty.Equals(item))
				{
					this.SelectedItem = ty;
				}
			}
		}

		protected override void ExecuteSelect(object parameter)
		{
			base.ExecuteSelect(parameter);
			// Because this uses as, an argument that is not a ReportTypeDisplay sets SelectedItem
			// to null before "Close" is raised.
			this.SelectedItem = parameter as ReportTypeDisplay;
			this.OnPropertyChanged("Close");
		}
	}
}
