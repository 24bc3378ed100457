/*
 * Declares the open-shift form bound to OpenShiftViewModel through OpenShiftBindingProvider, using
 * its own content layout. Both constructors configure the presenter to close on an outside tap. On
 * phones they also set a preferred content percentage of 90 by 60. The device kind is read once
 * and cached for the life of the instance.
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
using cyleTec.Core.BindingProviders;

namespace cymeTia.Android.Fragments
{
	[ImportBinding (typeof (OpenShiftBindingProvider))]
	public class OpenShiftFragment : FormFragment<OpenShiftViewModel>
	{
		/// <summary>
		/// Calls InitializePresenter in both constructors so the presenter options are set however
		/// the fragment is created.
		/// </summary>
		public OpenShiftFragment ()
			: base ()
		{ InitializePresenter (); }

		public OpenShiftFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ InitializePresenter (); }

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

		protected override int ContentLayoutId {
			get { return Resource.Layout.layout_openshift_fragment; }
		}

		protected override void Initialize ()
		{
			base.Initialize ();
			ShowSeparator = true;
		}

		/// <summary>
		/// The phone check sits inside the configuration lambda, so it is evaluated whenever the
		/// presenter applies these options. Tablets keep the presenter's default size, and only
		/// phones get the 90 by 60 percentage size.
		/// </summary>
		private void InitializePresenter ()
		{
			this.ConfigurePresenter (o => {
				o.DismissOnTap = true;
				if (IsPhone)
					o.PreferredContentPercentage = new System.Drawing.Size(90, 60);
			});
		}
	}
}
