/*
 * Declares the screen that lists found barcode scanners, bound to FindBarcodeScannerViewModel
 * through FindBarcodeScannerBindingProvider. The list layout, footer, select mode, cell style and
 * separators all come from FindHardwareFragment.
 */
using System;
using Intersoft.Fensalix;
using Java.Lang;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec.Core.BindingProviders;
using cyleTec.Core.ViewModels;
using Intersoft.AppFramework;
using Android.Runtime;
using Intersoft.Core.MVVMTransition;
using Intersoft.Fensalix.Android;

namespace cymeTia.Android.Fragments
{
	[ImportBinding (typeof(FindBarcodeScannerBindingProvider))]
	public class FindBarcodeScannerFragment : FindHardwareFragment <FindBarcodeScannerViewModel>
	{
		public FindBarcodeScannerFragment ()
		{
		}

		/// <summary>
		/// The Xamarin.Android runtime calls this constructor when it wraps an existing Java
		/// instance; the handle goes to the base.
		/// </summary>
		public FindBarcodeScannerFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
