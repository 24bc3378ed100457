using System;
using Android.Util;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using cyleTec.Services;
using BindingProviders= cyleTec.Core.BindingProviders;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Android.Support.V4.App;
// using Fragment = Intersoft.Fensalix.Android.v7.Fragment; (unused alias of a v7 Fragment class that does not exist)
using ZXing.Net.Mobile.Android;
using Intersoft.AppFramework;
using Android.Support.V4.View;
using static Android.Views.View;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// This category of fragment is used to view a list of Transactions when payment is approved.
	/// </summary>
	[ImportBinding(typeof(TransactionStatusBindingProvider))]
	public class AcceptPaymentTransactionStatusFragment : RecyclerViewFragment<AcceptPaymentTransactionStatusViewModel>
	{
		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="AcceptPaymentTransactionStatusFragment" /> class.
		/// </summary>
		public AcceptPaymentTransactionStatusFragment()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AcceptPaymentTransactionStatusFragment" /> class.
		/// </summary>
		/// <param name="javaReference">A reference to an existing Java object.</param>
		/// <param name="transfer">Indicates whether the handle to the instance specified by <paramref name="javaReference" /> is transferred to the <see cref="T:Android.Runtime.JavaObject" /> or not.</param>
		public AcceptPaymentTransactionStatusFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
		#endregion

		#region Implementation

		/// <summary>
		/// Gets the resource id of the layout to be used to display the main screen.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the main screen.</value>
		protected override int ContentLayoutId
		{
			get
			{
				return Resource.Layout.TransactionStatusFragment;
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
				return Resource.Layout.TransactionStatusFooter;
			}
		}

		/// <summary>
		/// Gets the resource id of the layout to be used to display the header.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the header.</value>
		protected override int HeaderLayoutId
		{
			get
			{
				return Resource.Layout.TransactionStatusHeader;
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
				return Resource.Layout.TransactionStatusTile;
			}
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

			// Show separators between the items.
			this.ShowSeparator = true;

			// Use a independent toolbar.
			this.UseIndependentToolbar = true;

			// Remove the spacing when using a independent toolbar.
			this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
		}

		protected override void OnViewInitialized()
		{
			base.OnViewInitialized();

			// The up button is hidden so the user cannot navigate back from the status screen.
			if (this.Activity is AppCompatActivity activity)
			{
				if (activity.SupportActionBar != null)
				{
					activity.SupportActionBar.SetHomeButtonEnabled(false);
					activity.SupportActionBar.SetDisplayHomeAsUpEnabled(false);
				}
			}
		}

		public override void OnResume()
		{
			base.OnResume();

			// Entering this screen inside the payment master-detail marks the order as complete on
			// the parent.
			if (this.ParentFragment is PaymentMasterDetailFragment fragment)
			{
				fragment.IsCompleteOrder = true;
			}
		}

		public Button StartNewOrderButton { get; set; }


		/// <summary>
		/// Called when the view is created.
		/// </summary>
		protected override void OnViewCreated()
		{
			// Call the base first.
			base.OnViewCreated();

			// The button may be absent from the layout; the click handler is attached only when it
			// is found.
			StartNewOrderButton = this.View.FindViewById<Button>(Resource.Id.startNewOrderButton);
			if (StartNewOrderButton != null)
			{
				StartNewOrderButton.Click += StartNewOrderButton_Click;
			}
		}

		private void StartNewOrderButton_Click(object sender, EventArgs e)
		{
			if (ViewModel != null)
			{
				ViewModel.StartNewOrderCommand.Execute(null);
			}
		}



		/// <summary>
		/// Releases the unmanaged resources used by the object and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// Detaches the click handler added in OnViewCreated so the button no longer calls back
			// into a disposed fragment.
			if (StartNewOrderButton != null)
			{
				StartNewOrderButton.Click -= StartNewOrderButton_Click;
			}

			// Call the base first.
			base.Dispose(disposing);
		}

		#endregion
	}


	/// <summary>
	/// This category of fragment is used to view a list of Transactions when payment is approved.
	/// </summary>
	[ImportBinding(typeof(TransactionStatusBindingProvider))]
	public class TransactionStatusFragment : RecyclerViewFragment<TransactionStatusViewModel>
	{
		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionStatusFragment" /> class.
		/// </summary>
		public TransactionStatusFragment()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TransactionStatusFragment" /> class.
		/// </summary>
		/// <param name="javaReference">A reference to an existing Java object.</param>
		/// <param name="transfer">Indicates whether the handle to the instance specified by <paramref name="javaReference" /> is transferred to the <see cref="T:Android.Runtime.JavaObject" /> or not.</param>
		public TransactionStatusFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
		#endregion

		#region Implementation

		/// <summary>
		/// Gets the resource id of the layout to be used to display the main screen.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the main screen.</value>
		protected override int ContentLayoutId
		{
			get
			{
				return Resource.Layout.TransactionStatusFragment;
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
				return Resource.Layout.TransactionStatusFooter;
			}
		}

		/// <summary>
		/// Gets the resource id of the layout to be used to display the header.
		/// </summary>
		/// <value>The resource id of the layout to be used to display the header.</value>
		protected override int HeaderLayoutId
		{
			get
			{
				return Resource.Layout.TransactionStatusHeader;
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
				return Resource.Layout.TransactionStatusTile;
			}
		}


		private Button PayLinkButton
		{
			get;
			set;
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

			// Show separators between the items.
			this.ShowSeparator = true;

			// Use a independent toolbar.
			this.UseIndependentToolbar = true;

			// Remove the spacing when using a independent toolbar.
			this.Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
		}

		protected override void OnViewInitialized()
		{
			base.OnViewInitialized();

			// The up button is hidden so the user cannot navigate back from the status screen.
			if (this.Activity is AppCompatActivity activity)
			{
				if (activity.SupportActionBar != null)
				{
					activity.SupportActionBar.SetHomeButtonEnabled(false);
					activity.SupportActionBar.SetDisplayHomeAsUpEnabled(false);
				}
			}
		}

		public override void OnResume()
		{
			base.OnResume();

			// Entering this screen inside the payment master-detail marks the order as complete on
			// the parent.
			if (this.ParentFragment is PaymentMasterDetailFragment fragment)
			{
				fragment.IsCompleteOrder = true;
			}
		}

		public Button StartNewOrderButton { get; set; }


		/// <summary>
		/// Called when the view is created.
		/// </summary>
		protected override void OnViewCreated()
		{
			// Call the base first.
			base.OnViewCreated();

			StartNewOrderButton = this.View.FindViewById<Button>(Resource.Id.startNewOrderButton);
			if (StartNewOrderButton != null)
			{
				StartNewOrderButton.Click += StartNewOrderButton_Click;
			}

			// The pay-link button is sized only when online payment is enabled and every settings
			// level on the way is present.
			if (ViewModel.CommerceAppSettings.StoreSettings != null &&
				ViewModel.CommerceAppSettings.StoreSettings.PaymentSettingsModel != null &&
				ViewModel.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting != null &&
				ViewModel.CommerceAppSettings.StoreSettings.PaymentSettingsModel.PosPaymentSetting.EnablePayOnline)
			{
				PayLinkButton = this.View.FindViewById<Button>(Resource.Id.payLinkButton);
				if (PayLinkButton != null)
				{
					DisplayMetrics displayMetrics = this.Resources.DisplayMetrics;
					int sidePixel;
					float sideTextSize;
					// Side padding scales with screen width; WidthPixels / 10 is integer division,
					// so 1440 px gives 144 * 1.78 = 256.32, rounded to 256.
					if (displayMetrics.WidthPixels > 1080)
					{
						sidePixel = System.Convert.ToInt32(displayMetrics.WidthPixels / 10 * 1.78);
						sideTextSize = 14;
					}
					else
					{
						// At 1080 px or less the factor is smaller: 1080 / 10 * 1.4 = 151.2, so
						// 151 px of padding each side with 12 sp text.
						sidePixel = System.Convert.ToInt32(displayMetrics.WidthPixels/ 10 * 1.4);
						sideTextSize = 12;
					}
					PayLinkButton.SetPadding(sidePixel, 0, sidePixel, 0);
					PayLinkButton.SetTextSize(ComplexUnitType.Sp, sideTextSize);
				}
			}
		}

		private void StartNewOrderButton_Click(object sender, EventArgs e)
		{
			if (ViewModel != null)
			{
				ViewModel.StartNewOrderCommand.Execute(null);
			}
		}



		/// <summary>
		/// Releases the unmanaged resources used by the object and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// Detaches the click handler added in OnViewCreated.
			if (StartNewOrderButton != null)
			{
				StartNewOrderButton.Click -= StartNewOrderButton_Click;
			}

			// Call the base first.
			base.Dispose(disposing);
		}

		#endregion
	}
}
