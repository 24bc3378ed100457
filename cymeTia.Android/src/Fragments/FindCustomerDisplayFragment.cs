/*
 * Declares the screen that lists found customer displays, bound to FindCustomerDisplayViewModel
 * through FindCustomerDisplayBindingProvider. The item and footer layouts, select mode, cell style
 * and separators come from FindHardwareFragment.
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
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Android.Graphics;
using Intersoft.Core.MVVMTransition;

namespace cymeTia.Android.Fragments
{
	[ImportBinding (typeof(FindCustomerDisplayBindingProvider))]
	public class FindCustomerDisplayFragment : FindHardwareFragment <FindCustomerDisplayViewModel>
	{
		public FindCustomerDisplayFragment ()
		{
		}

		public FindCustomerDisplayFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Adds nothing beyond the base: ungrouped list, select mode, Style2 cells and separators
		/// are applied there.
		/// </summary>
		protected override void Initialize ()
		{
			base.Initialize ();
		}
	}
}
