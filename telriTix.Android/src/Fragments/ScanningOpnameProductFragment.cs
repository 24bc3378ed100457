/*
 * Barcode scanner screen for opname products, built on BarcodeScannerFragment with
 * ScanningOpnameProductViewModel. Both constructors start a camera permission request through the
 * root activity, but only when that activity implements IPermissionActivity.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Services.Barcode.Android;

namespace telriTix.Android.Fragments
{
    public class ScanningOpnameProductFragment : BarcodeScannerFragment<ScanningOpnameProductViewModel>
    {
        #region Constructors

        public ScanningOpnameProductFragment()
        {
            CheckCameraPermission();
        }

        public ScanningOpnameProductFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            CheckCameraPermission();
        }

        #endregion

        /// <summary>
        /// async void, so the constructors continue without waiting for the result. If the root
        /// activity is not an IPermissionActivity, no request is made. The result is a dictionary,
        /// and the check only tests whether the camera permission key is present.
        /// </summary>
        public async void CheckCameraPermission()
        {
            IPermissionActivity permissionActivityService = AndroidUtility.GetRootActivity() as IPermissionActivity;

            if (permissionActivityService != null)
            {
                var result = await permissionActivityService.CheckPermission(
                                  new[] { global::Android.Manifest.Permission.Camera }
                                  );
                bool hasCameraPermission = result.ContainsKey(global::Android.Manifest.Permission.Camera);
            }
        }
    }
}
