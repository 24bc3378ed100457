using System;
using System.ComponentModel;
using System.Linq;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Containers;
using cyleTec;
using cyleTec.ViewModels;
using cyleTec.Services;
using BindingProviders = cyleTec.Core.BindingProviders;
using Android.Support.V4.App;
using SearchView = Android.Support.V7.Widget.SearchView;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using System.Drawing;
using TransactionViewModel = cyleTec.ViewModels.TransactionViewModel;
using Intersoft.Fensalix.Android.v7.Dynamic;
using Android.Net;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.Util;
using Intersoft.Fensalix.Services.Barcode.Android;
using ZXing.Net.Mobile.Android;
using Android;
using System.Text;
using Javax.Net.Ssl;
using Java.Security;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// This category of fragment is used to view a list of ShoppingCarts.
	/// </summary>
	[ImportBinding(typeof(TransactionBindingProvider))]
	public class TransactionFragment : RecyclerViewFragment<TransactionViewModel>
	{
		#region Initialization

		/// <summary>
		/// Cached device kind; null until IsPhone is first read.
		/// </summary>
		private bool? _isPhone;

		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionFragment" /> class.
		/// </summary>
		public TransactionFragment()
		{
			// Initialize the presenter. Although this can be also done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionFragment" /> class.
		/// </summary>
		/// <param name="javaReference">A reference to an existing Java object.</param>
		/// <param name="transfer">Indicates whether the handle to the instance specified by <paramref name="javaReference" /> is transferred to the <see cref="T:Android.Runtime.JavaObject" /> or not.</param>
		public TransactionFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			// Initialize the presenter. Although this can be done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionFragment" /> class.
		/// </summary>
		/// <param name="viewModel">An initialized view model for the fragment.</param>
		public TransactionFragment(TransactionViewModel viewModel)
			: base(viewModel)
		{
			// Initialize the presenter. Although this can be also done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}

		#endregion

		#region Implementation


		#region View Models

		/// <summary>
		/// Gets the phone warning flag.
		/// </summary>
		/// <value>The phone warning flag.</value>
		private bool IsPhone
		{
			get
			{
				if (!_isPhone.HasValue)
				{
					_isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
				}

				return _isPhone.Value;
			}
		}



		/// <summary>
		/// Gets the view model for the opened order item.
		/// </summary>
		/// <value>The view model for the opened order item.</value>
		private OrderViewModel OrderViewModel
		{
			get
			{
				return Container.Current.Resolve<OrderViewModel>();
			}
		}

		#endregion

		#region User Interface



		/// <summary>
		/// Gets the resource id of the layout to be used to display the main screen.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the main screen.</value>
		protected override int ContentLayoutId
		{
			get
			{
				return Resource.Layout.RecyclerViewList;
			}
		}

		/// <summary>
		/// Gets the resource id of the layout to be used to display the footer.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the footer.</value>
		protected override int FooterLayoutId
		{
			get
			{
				return Resource.Layout.ProductListFooter;
			}
		}

		/// <summary>
		/// Gets the resource id of the layout to be used to display the items.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the items.</value>
		protected override int ItemLayoutId
		{
			get
			{
				return Resource.Layout.OrderListTile;
			}
		}

		/// <summary>
		/// Gets the instance of the PaymentTypeGroupsFragment.
		/// </summary>
		/// <value>The instance of the PaymentTypeGroupsFragment.</value>
		private PaymentTypeGroupFragment PaymentTypeGroupFragment
		{
			get;
			set;
		}

		/// <summary>
		/// This method gets the common configuration used by the app.
		/// </summary>
		public CommerceAppSettings CommerceAppSettings
		{
			get
			{
				return Container.Current.Resolve<CommerceAppSettings>();
			}
		}



		/// <summary>
		/// Prepares the Options Menu.
		/// </summary>
		/// <param name="menu">A <see cref="IMenu"/> that contains the items to be displayed in the menu.</param>
		public override void OnPrepareOptionsMenu(IMenu menu)
		{
			// On phones, once the order status is "completed" all bar items are removed before the
			// base builds the menu, so no actions remain.
			if(IsPhone)

			{
			// Remove all bar items once the order is completed.
			if (OrderViewModel.Order != null && OrderViewModel.Order.Status == "completed")
			{
				// Clearing here removes the items from the fragment for good, not just from this
				// menu pass.
				BarItems.Clear();
			}

			// Call the base first.
			base.OnPrepareOptionsMenu(menu);
			}

			// The fulfil toggle is synced to the saved setting each time the menu is prepared, so
			// it reflects the setting rather than the last tap.
			if(IsPhone)
			{
				var fulfillOrderButton = BarItems.FirstOrDefault((o)=> o.Name=="FulfillOrderButton");
				if(fulfillOrderButton != null)
				{
					fulfillOrderButton.IsChecked = CommerceAppSettings.GeneralSettings.FulfillOrderAutomatically;
				}
			}
		}

		/// <summary>
		/// Called when a Option Menu item is initiated.
		/// </summary>
		/// <param name="item">A <see cref="IMenuItem"/> that was clicked on.</param>
		/// <returns>True if the item is consumed, otherwise false to allow normal processing.</returns>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// The base handles the item first; its return value is passed on unchanged whatever
			// happens below.
			bool baseReturn = base.OnOptionsItemSelected(item);
			if (IsPhone &&
				item.IsCheckable)
			{
				// Logging reads Order.OrderId, which fails when there is no order; the failure is
				// swallowed so the toggle below still takes effect.
				try
				{
					ViewModel.Logger.Info("Fulfillment for " + OrderViewModel.Order.OrderId + "change to " + (item.IsChecked ? "true" : "false"));
				}
				catch { }
				// Only checkable items reach this on phones, and among the items added here only
				// FulfillOrderButton is checkable.
				OrderViewModel.FulfillOrderAutomatically = item.IsChecked;
			}

			return baseReturn;
		}

		/// <summary>
		/// Initializes the <see cref="RecyclerViewFragment{TViewModel}" />.
		/// </summary>
		protected override void Initialize()
		{
			// Call the base first.
			base.Initialize();

			// Disable grouping.
			this.EnableGrouping = false;
			// Sets the binding provider in code as well as through the ImportBinding attribute.
			this.BindingProvider = new TransactionBindingProvider();
			var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();

			if (!IsPhone)
			{
				this.UseIndependentToolbar = true;
			}

			this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);

			// Set this property to allow for multiple selection.
			InteractionMode = ListViewInteraction.Edit;
			EditingOptions = EditingOptions.All;
			CellStyle = CellStyle.Subtitle2;
			// Initialize can run again on the same instance; checking the count keeps the delete
			// and print actions from being added twice.
			if (EditActions.Count == 0)
			{
				EditActions.Add(new EditAction(resource.GetString("DeleteCommand"), true));
				EditActions.Add(new EditAction(resource.GetString("Print"), global::Android.Graphics.Color.LightGreen));
			}

			if (IsPhone)
			{
				this.NoReturnNavigation = true;
				this.AddBarItem(new BarItem("AddNoteButton", resource.GetString("AddNote")) { ShowAsAction = ShowAsAction.Never });
				this.AddBarItem(new BarItem("EditNoteButton", resource.GetString("EditNote")) { ShowAsAction = ShowAsAction.Never });
				this.AddBarItem(new BarItem("InsertCustomerButton", resource.GetString("AddCustomer")) { ShowAsAction = ShowAsAction.Never });
				this.AddBarItem(new BarItem("ChangeCustomerButton", resource.GetString("ChangeCustomer")) { ShowAsAction = ShowAsAction.Never });
				this.AddBarItem(new BarItem("RemoveCustomerButton", resource.GetString("RemoveCustomer")) { ShowAsAction = ShowAsAction.Never });
				this.AddBarItem(new BarItem("PromotionButton", resource.GetString("Promotion")) { ShowAsAction = ShowAsAction.Never });
				this.AddBarItem(new BarItem("FulfillOrderButton",  resource.GetString("FulfillOrder")) { IsCheckable= true, ShowAsAction = ShowAsAction.Never });

				// Server menu items appear only when the ecosystem listing reports the service as
				// enabled.
				if(Container.Current.Resolve<AppEcosystemListing>().ServiceEnable)
				{
					this.AddBarItem(new BarItem("AddServerButton", "Add Server") { ShowAsAction = ShowAsAction.Never });
					this.AddBarItem(new BarItem("ChangeServerButton", "Change Server") { ShowAsAction = ShowAsAction.Never });
					this.AddBarItem(new BarItem("RemoveServerButton", "Remove Server") { ShowAsAction = ShowAsAction.Never });
				}
			}
		}

		/// <summary>
		/// Initializes the presenter displaying view.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter((o) =>
			{
				o.DismissOnTap = true;
				o.PreferredContentPercentageLandscape = new global::System.Drawing.Size(60, 60);
				o.PreferredContentPercentage = new global::System.Drawing.Size(80, 80);
			});
		}
		/// <summary>
		/// Called when the view initializes.
		/// </summary>
		protected override void InitializeView()
		{
			base.InitializeView();

			// A new payment type fragment is built on every view initialization, but it is
			// registered only if no fragment already holds the container.
			PaymentTypeGroupFragment = new PaymentTypeGroupFragment(this.ViewModel);
			// When the container is already registered, the property points back at the fragment
			// shown there.
			if (!this.Fragments.ContainsKey(Resource.Id.paymentTypeGroupFragmentContainer))
			{
				this.Fragments.Add(Resource.Id.paymentTypeGroupFragmentContainer, PaymentTypeGroupFragment);
			}
			else
			{
				PaymentTypeGroupFragment = this.Fragments[Resource.Id.paymentTypeGroupFragmentContainer] as PaymentTypeGroupFragment ?? PaymentTypeGroupFragment;
			}
		}

		/// <summary>
		/// Releases the unmanaged resources used by the object and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// Call the base first.
			base.Dispose(disposing);
			// Remove all the references and event handlers.
			PaymentTypeGroupFragment = null;
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();
			// View mode and sender are passed to the child after the view exists; the child is
			// null only after Dispose.
			if (PaymentTypeGroupFragment != null)
			{
				PaymentTypeGroupFragment.ViewMode = ViewModel.ViewMode;
			}

			if (ViewModel.Sender != null && PaymentTypeGroupFragment != null)
			{
				PaymentTypeGroupFragment.TransactionViewModel = ViewModel.Sender;
			}
		}

		/// <summary>
		/// Called whenever the value of a property is changed.
		/// </summary>
		/// <param name="e">A <see cref="PropertyChangedEventArgs"/> that contains the properties of the event.</param>
		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			// Call the base first.
			base.OnViewModelPropertyChanged(e);

			// Check whether the property changed was the Close.
			if (e.PropertyName == "Close" && ViewModel.ViewMode == ViewMode.Popup)
			{
				// Close the Activity.
				Activity.Finish();
			}
		}

		#endregion




		#endregion
	}
}
