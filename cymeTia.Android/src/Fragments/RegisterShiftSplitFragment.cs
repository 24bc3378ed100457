/*
 * Declares the tablet split screen that pairs the register shift list (RegisterShiftViewModel)
 * with the shift detail pane (RegisterShiftDetailViewModel). It reuses the same content layout as
 * OrderListMasterDetailFragment and turns on DontUseEmptyViewModel after base setup.
 */
using System;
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
using Android.Animation;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// Registers this split screen for navigation on tablets, while RegisterShiftFragment serves
	/// the list alone on other device kinds.
	/// </summary>
	[RegisterNavigation (DeviceKind.Tablet)]
	public class RegisterShiftSplitFragment : SplitFragment<RegisterShiftViewModel, RegisterShiftDetailViewModel>
	{
		public RegisterShiftSplitFragment ()
		{ }

		public RegisterShiftSplitFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }
		
		/// <summary>
		/// The same layout resource as OrderListMasterDetailFragment, so both split screens share
		/// one container structure.
		/// </summary>
		protected override int ContentLayoutId {
			get { return Resource.Layout.layout_customer_orderlist_fragment; }
		}

		protected override void Initialize ()
		{
			base.Initialize ();
			DontUseEmptyViewModel = true;
		}
	}
}
