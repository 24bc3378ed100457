using System;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Barcode.Android;
using cyleTec.ViewModels;
using Android.Content.PM;
using Android;
using System.Collections;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// This fragment is used to display a view where users can scan a product or a customer card.
	/// </summary>
	public class ScanningCustomerFragment : BarcodeScannerFragment<ScanningCustomerViewModel>
	{
		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="ScanningCustomerFragment" /> class.
		/// </summary>
		public ScanningCustomerFragment()
		{
			CheckCameraPermission();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ScanningCustomerFragment" /> class.
		/// </summary>
		/// <param name="javaReference">A reference to an existing Java object.</param>
		/// <param name="transfer">Indicates whether the handle to the instance specified by <paramref name="javaReference" /> is transferred to the <see cref="T:Android.Runtime.JavaObject" /> or not.</param>
		public ScanningCustomerFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			CheckCameraPermission();
		}
		#endregion

		/// <summary>
		/// Asks the root activity for camera permission when it supports permission requests;
		/// without that interface no request is made.
		/// </summary>
		public async void CheckCameraPermission()
		{
			IPermissionActivity activity = Intersoft.Fensalix.Android.AndroidUtility.GetRootActivity() as IPermissionActivity;
			if (activity != null)
			{
				var permissionResult = await activity.CheckPermission(new string[]{
				Manifest.Permission.Camera
				});

				// Only checks whether the result holds a camera entry; the value is not used
				// further here.
				bool cr = permissionResult.ContainsKey(Manifest.Permission.Camera);
			}
		}

        
	}
}
