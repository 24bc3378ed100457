using System;
using System.ComponentModel;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Services.Barcode.Android;
using cyleTec;
using cyleTec.ViewModels;
using cyleTec.Services;
using BindingProviders = cyleTec.Core.BindingProviders;
using Android.Support.V4.App;
using SearchView = Android.Support.V7.Widget.SearchView;
using Android.Webkit;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix;
using ZXing.Net.Mobile.Android;
using System.Drawing;
using Android.Content;
using Android.Runtime;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// This fragment is used to view the SavedCart list.
	/// </summary>
	[ImportBinding(typeof(BindingProviders.SavedCartBindingProvider))]
	public class SavedCartFragment : SearchableRecyclerViewFragment<SavedCartViewModel>
	{
		#region Initialization

		/// <summary>
		/// Cached device kind; null until IsPhone is first read, then fixed for the life of this
		/// instance.
		/// </summary>
		private bool? _isPhone;

		/// <summary>
		/// Initializes a new instance of the <see cref="SavedCartFragment" /> class.
		/// </summary>
		public SavedCartFragment()
		{
			// Initialize the presenter. Although this can be also done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SavedCartFragment" /> class.
		/// </summary>
		/// <param name="javaReference">A reference to an existing Java object.</param>
		/// <param name="transfer">Indicates whether the handle to the instance specified by <paramref name="javaReference" /> is transferred to the <see cref="T:Android.Runtime.JavaObject" /> or not.</param>
		public SavedCartFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			// Initialize the presenter. Although this can be also done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SavedCartFragment" /> class.
		/// </summary>
		/// <param name="viewModel">An initialized view model for the fragment.</param>
		public SavedCartFragment(SavedCartViewModel viewModel)
			: base(viewModel)
		{
			// Initialize the presenter. Although this can be also done in the Initialize method, it is better
			// to do so in the constructors since this way the properties will be correctly carried over when
			// the fragment is recreated due to a configuration change.
			InitializePresenter();
		}

		#endregion

		#region Implementation

		/// <summary>
		/// Gets the phone warning flag.
		/// </summary>
		/// <value>The phone warning flag.</value>
		private bool IsPhone
		{
			get
			{
				// The device kind is looked up once per fragment instance and reused, so later
				// reads never query the platform again.
				if (!_isPhone.HasValue)
				{
					_isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
				}

				return _isPhone.Value;
			}
		}

		/// <value>
		/// Gets a value indicating whether the sliding drawer and tab navigation
		/// buttons are automatically displayed or hidden based on the screen size.
		/// </value>
		protected override bool ShowActionBarUpButton
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Gets the resource id of the layout to be used to display the main screen.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the main screen.</value>
		protected override int ContentLayoutId
		{
			get
			{
				return Resource.Layout.SavedCartFragment;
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
				return Resource.Layout.SavedCartTile;
			}
		}

		/// <summary>
		/// Gets the view model for the application.
		/// </summary>
		/// <value>The view model for the application.</value>
		public AppViewModel AppViewModel
		{
			get
			{
				return Container.Current.Resolve<AppViewModel>();
			}
		}



		/// <summary>
		/// Gets the view model for the order.
		/// </summary>
		/// <value>The view model for the order.</value>
		public OrderViewModel OrderViewModel
		{
			get
			{
				return Container.Current.Resolve<OrderViewModel>();
			}
		}

		/// <summary>
		/// Initializes the presenter displaying view.
		/// </summary>
		private void InitializePresenter()
		{
			// On tablets a first presenter configuration sets a fixed landscape size; the
			// unconditional call below then runs on every device.
			if (!IsPhone)
			{
				this.ConfigurePresenter((o) =>
				{
					o.ShowToolbar = true;
					o.DismissOnTap = true;

					// A device that is not a phone may still be a kind other than tablet; only
					// tablets get the fixed 500 by 250 landscape size.
					if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Tablet)
					{
						o.DismissOnTap = true;
						o.PreferredContentSizeLandscape = new global::System.Drawing.Size(500, 250);
					}
				});
			}

			// This runs on every device, after any tablet-only call above, so its toolbar, tap and
			// percentage values apply everywhere.
			this.ConfigurePresenter((o) =>
			{
				o.ShowToolbar = true;
				o.DismissOnTap = true;
				o.PreferredContentPercentage = new System.Drawing.Size(90, 60);
				o.PreferredContentPercentageLandscape = new System.Drawing.Size(60, 60);
			});
		}

		/// <summary>
		/// Initializes the <see cref="RecyclerViewFragment{TViewModel}" />.
		/// </summary>
		protected override void Initialize()
		{
			// Call the base first.
			base.Initialize();

			// The search bar item is added before SearchMode is set, so the button exists when
			// search is switched to the fragment-based mode.
			this.AddBarItem(new BarItem("SearchButton", CommandItemType.Search));
			SearchMode = Intersoft.Fensalix.Android.v7.SearchMode.SearchFragment;

			// Set this property to allow for selection.
			InteractionMode = ListViewInteraction.Select;

			// Set this properties to enable single item selection.
			ChoiceInputMode = ChoiceInputMode.Single;

			// Show separators between the items.
			this.ShowSeparator = true;

			// Only phones listen for the order's CloseRightDrawer change; elsewhere this fragment
			// never closes on that signal.
			if(IsPhone)
			{
				this.OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
			}
		}

		private void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The activity can already be gone when the order view model raises the change, so a
			// null activity is skipped rather than finished.
			if(e.PropertyName == "CloseRightDrawer" && this.Activity != null)
			{
				this.Activity.Finish();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Unsubscribes under the same IsPhone test as the subscription, so the handler is
			// removed exactly when it was added.
			if (IsPhone)
			{
			this.OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
			}

			base.Dispose(disposing);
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
			if (e.PropertyName == "Close")
			{
				// Close the Activity.
				Activity.Finish();
			}
		}
		#endregion
	}
}
