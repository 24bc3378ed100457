/*
 * Shows the details of one register shift, bound to RegisterShiftDetailViewModel through
 * RegisterShiftDetailBindingProvider, with its own content, header, item and footer layouts.
 * InitializeView places a RegisterShiftActivityFragment in the registershiftactivity_container
 * slot, and OnViewCreated registers this fragment's view model in the container. On devices other
 * than phones the fragment uses its own toolbar. A "print pre-closing shift report" item appears
 * only when the commerce general settings enable it. On resume, a change notification for
 * RegisterShift makes the bindings re-read the shift.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Android.Support.V7.Widget;
using cyleTec;
using cyleTec.Core.BindingProviders;

namespace cymeTia.Android.Fragments
{
	[ImportBinding (typeof (RegisterShiftDetailBindingProvider))]
	public class RegisterShiftDetailFragment : RecyclerViewFragment <RegisterShiftDetailViewModel>
	{
		public RegisterShiftDetailFragment ()
		{
		}

		public RegisterShiftDetailFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Null until IsPhone is first read; afterwards it caches whether the device is a phone.
		/// </summary>
		private bool? _isPhone = null;

		private bool IsPhone {
			get {
				if (_isPhone == null)
					_isPhone = AndroidUtility.GetDeviceKind () == DeviceKind.Phone;

				return _isPhone.GetValueOrDefault ();
			}
		}

		/// <summary>
		/// Lets the caller supply the detail view model directly instead of having it created for
		/// the fragment.
		/// </summary>
		public RegisterShiftDetailFragment (RegisterShiftDetailViewModel viewModel)
			: base (viewModel)
		{
		}

		protected override int ContentLayoutId {
			get { return Resource.Layout.layout_registershift_detail_fragment; }
		}

		protected override int FooterLayoutId {
			get { return Resource.Layout.layout_registershift_footer; }
		}

		protected override int HeaderLayoutId {
			get {
				return Resource.Layout.layout_registershift_header;
			}
		}

		protected override int ItemLayoutId {
			get{ return Resource.Layout.layout_registershift_item;}
		}

		/// <summary>
		/// Resolves the settings from the container on every access, so Initialize reads the
		/// current setting value.
		/// </summary>
		public CommerceAppSettings CommerceAppSettings {
			get {
				return Container.Current.Resolve<CommerceAppSettings> ();
			}
		}

		protected override void Initialize ()
		{
			base.Initialize ();
			// A single-value Thickness of 0 gives zero padding on all four sides.
			Appearance.Padding = new Thickness (0);
			CellStyle = CellStyle.Style2;

			// Phones keep the shared toolbar, while tablets and other devices get a separate
			// toolbar for this detail pane.
			if (!IsPhone) 
				UseIndependentToolbar = true;

            // The print item is added only when EnablePrintPreClosingShiftReport is true. With
            // ShowAsAction.Never it is placed in the overflow menu.
            if (CommerceAppSettings.GeneralSettings.EnablePrintPreClosingShiftReport)
                AddBarItem(new BarItem("PrintPreClosingShiftButton", "Print pre-closing shift report") { ShowAsAction = global::Android.Views.ShowAsAction.Never });


        }

		protected override void InitializeView ()
		{
			base.InitializeView ();

			// The ContainsKey guard means a second call to InitializeView does not try to add
			// another child fragment to the same container id.
			if (!Fragments.ContainsKey (Resource.Id.registershiftactivity_container))
				Fragments.Add (Resource.Id.registershiftactivity_container, new RegisterShiftActivityFragment ());
		}

		protected override void OnViewCreated ()
		{
			base.OnViewCreated ();
			// Registers the bound view model after the base view setup, so code that resolves
			// RegisterShiftDetailViewModel gets this fragment's instance.
			Container.Current.RegisterInstance<RegisterShiftDetailViewModel> (ViewModel);
		}

		public override void OnResume()
		{
			base.OnResume();

			//jika ada change pada register shift, refresh ui nya
			if (this.ViewModel != null && ViewModel.RegisterShift != null)
			{
				this.ViewModel.RaisePropertyChanged(o => o.RegisterShift);
			}
		}
    }
}
