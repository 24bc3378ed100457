/*
 * Hosts a page whose scrollable content is bound to ConnectionDiagnosticViewModel, with four
 * action-bar buttons and an up button that appears only on phones. Initialize registers the bar
 * items and OnViewCreated looks up the scroll view. After that, each change to the view model's
 * Result property scrolls that view downward.
 */
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;
using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(ConnectionDiagnosticBindingProvider))]
	public class ConnectionDiagnosticFragment : Intersoft.Fensalix.Android.v7.Fragment<ConnectionDiagnosticViewModel>
	{
		/// <summary>
		/// Cached device-kind answer. It is null until IsPhone is first read, so the device lookup
		/// runs at most once per fragment instance.
		/// </summary>
		private bool? _isPhone = null;

		public ConnectionDiagnosticFragment()
        : base()
		{
		}

		/// <summary>Creates a new Android fragment instance.</summary>
		public ConnectionDiagnosticFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{ 
		}

		/// <summary>
		/// Computes the device kind on first read and caches it; every later read returns the
		/// stored value.
		/// </summary>
		private bool IsPhone
		{
			get
			{
				if (_isPhone.HasValue == false)
					_isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

				return _isPhone.Value;
			}
		}

		/// <summary>
		/// The up button is shown on phones and hidden on every other device kind.
		/// </summary>
		protected override bool ShowActionBarUpButton
		{
			get { return IsPhone == true; }
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.ConnectionDiagnosticPage; }
		}

		private ScrollView ScrollView { get; set; }
		
		protected override void Initialize()
		{
			base.Initialize();
			
			// All four buttons are pinned to the bar with ShowAsAction.Always. Their titles are
			// literal strings rather than values from the localization service that the list
			// fragments use.
			this.AddBarItem(new BarItem("FilterButton", "Filter") { ShowAsAction = global::Android.Views.ShowAsAction.Always });
			this.AddBarItem(new BarItem("StartButton", "Start") { ShowAsAction = global::Android.Views.ShowAsAction.Always });
			this.AddBarItem(new BarItem("PauseButton", "Pause") { ShowAsAction = global::Android.Views.ShowAsAction.Always });
			this.AddBarItem(new BarItem("ClearButton", "Clear") { ShowAsAction = global::Android.Views.ShowAsAction.Always });
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			// ScrollView stays null until the view is created, and the property-changed handler
			// checks for null, so any Result change that arrives earlier does not scroll.
			this.ScrollView = this.View.FindViewById<ScrollView>(Resource.Id.scrollView);
		}

		protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);
			
			// ScrollTo receives x = 0 and y = the fragment view's height. The content therefore
			// moves down by one view-height from the top, and a ScrollView limits this to its
			// content's end.
			if (e.PropertyName == "Result" && this.ScrollView != null)
				this.ScrollView.ScrollTo(0, this.View.Height);
		}
	}
}
