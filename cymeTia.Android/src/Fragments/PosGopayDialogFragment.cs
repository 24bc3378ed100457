using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using BindingProviders = cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using static System.Net.Mime.MediaTypeNames;
using System.ComponentModel;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// This category of fragment is used to view a the gopay qr code data as WebView.
	/// </summary>
	///
	[ImportBinding(typeof(cyleTec.PosGopayDialogBindingProvider))]
	public class PosGopayDialogFragment : Intersoft.Fensalix.Android.v7.Fragment<PosGopayDialogViewModel>
	{
		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="PosGopayDialogFragment" /> class.
		/// </summary>
		public PosGopayDialogFragment()
		{
			InitializePresenter();
		}

		public PosGopayDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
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
				return Resource.Layout.WebViewDialog;
			}
		}


		/// <summary>
		/// Gets the <see cref="WebView" /> that needs to be displayed.
		/// </summary>
		/// <value>The <see cref="WebView" /> that needs to be displayed .</value>
		public WebView WebView
		{
			get;
			set;
		}

		/// <summary>
		/// This boolean value determines whether the fragment should listen for a back button press.
		/// For example, a view initiating a search should not respond to the back button.
		/// </summary>
		/// <returns>True to ignore the back button.</returns>
		protected override bool DisableBackButton
		{
			get
			{
				// Back is ignored so the payment page cannot be left by accident; closing goes
				// through the view model's Close.
				return true;
			}
		}

		/// <summary>
		/// Initializes the presenter displaying view.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter((o) =>
			{
				o.DismissOnTap = false;
				// Landscape width is fixed at 400 while -1 is passed as the height.
				o.PreferredContentSizeLandscape = new global::System.Drawing.Size(400, -1);
			});
		}

		protected override void OnViewCreated()
		{
			// Call the base first.
			base.OnViewCreated();

			WebView = this.View.FindViewById<WebView>(Resource.Id.webView);
			// Overview mode with a wide viewport fits the whole payment page inside the dialog
			// width.
			WebView.Settings.LoadWithOverviewMode = true;
			WebView.Settings.UseWideViewPort = true;
		}
		/// <summary>
		/// Called whenever the value of a property is changed.
		/// </summary>
		/// <param name="e">A <see cref="PropertyChangedEventArgs" /> that contains the properties of the event.</param>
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

			if (e.PropertyName == "ProsesBarcodeData")
			{
				// ViewModel.Data is loaded directly as a URL, so it must hold a full address when
				// this change is raised.
				WebView.LoadUrl(ViewModel.Data);
			}
		}
		#endregion
	}
}
