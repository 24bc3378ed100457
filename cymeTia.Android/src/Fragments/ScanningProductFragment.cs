using System;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Barcode.Android;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// This fragment is used to display a view where users can scan a product or a customer card.
	/// </summary>
	public class ScanningProductFragment : BarcodeScannerFragment<ScanningProductViewModel>
	{
		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="ScanningProductFragment" /> class.
		/// </summary>
		public ScanningProductFragment()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ScanningProductFragment" /> class.
		/// </summary>
		/// <param name="javaReference">A reference to an existing Java object.</param>
		/// <param name="transfer">Indicates whether the handle to the instance specified by <paramref name="javaReference" /> is transferred to the <see cref="T:Android.Runtime.JavaObject" /> or not.</param>
		public ScanningProductFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
		#endregion
	}
}
