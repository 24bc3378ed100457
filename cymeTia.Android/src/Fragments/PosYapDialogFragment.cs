using System;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using ZXing.Common;
using BindingProviders = cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using ZXing.Mobile;
using Android.Runtime;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using ZXing.Net.Mobile.Android;
using Android.Graphics.Drawables;
using Javax.Net.Ssl;
using Java.Security;
using cyleTec;
using Java.Security.Cert;
using Org.Json;
using Java.IO;
using Java.Math;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// This category of fragment is used to view a list of PaymentData items.
	/// </summary>
	///
	[ImportBinding(typeof(PosYapDialogBindingProvider))]
	public class PosYapDialogFragment : Intersoft.Fensalix.Android.v7.Fragment<PosYapDialogViewModel>
	{
		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="PosYapDialogFragment" /> class.
		/// </summary>
		public PosYapDialogFragment()
		{
			InitializePresenter();
		}

		public PosYapDialogFragment(IntPtr javaReference, JniHandleOwnership transfer)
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
				return Resource.Layout.PaymentOptionDialog;
			}
		}

		/// <summary>
		/// Initializes the presenter displaying view.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter((o) =>
			{
				// Tapping outside does not dismiss the dialog, so the QR code stays up until the
				// view model closes it.
				o.DismissOnTap = false;
				o.PreferredContentSizeLandscape = new global::System.Drawing.Size(400, 460);
			});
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
				// The one-second delay gives the bound image view time to receive the QR bitmap
				// before it is read.
				Intersoft.Fensalix.ServiceProvider
					.GetService<Intersoft.Fensalix.IViewService>().RunOnUIThread(() =>
				{
					var qrCodePrintImageView = this.View.FindViewById<global::Android.Widget.ImageView>(Resource.Id.qrCodePrintImageView);
					// If the drawable has not been set yet, nothing is printed and no retry is
					// made.
					if (qrCodePrintImageView != null &&
					qrCodePrintImageView.Drawable != null)
					{
						// The cast assumes the bound drawable is a BitmapDrawable; any other
						// drawable type throws here.
						var bmp = ((BitmapDrawable)qrCodePrintImageView.Drawable).Bitmap;
						byte[] bitmapdata;
						using (var stream = new System.IO.MemoryStream())
						{
							// JPEG at quality 70 keeps the print payload small; transparency is
							// lost because JPEG has no alpha.
							bmp.Compress(Bitmap.CompressFormat.Jpeg, 70, stream);
							bitmapdata = stream.ToArray();
						}
						ViewModel.PrintQRCode(bitmapdata);
					}

				}, 1000);
			}
		}
		#endregion
	}
}
