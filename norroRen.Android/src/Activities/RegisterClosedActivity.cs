/*
 * Shows the register-closed screen and draws the store image and logo from byte arrays held in
 * AppViewModel. A property change named "UpdateImage" redraws both images. "CloseApplication"
 * finishes this activity and those below it with the same affinity. The back key asks the view
 * model to exit the app instead of leaving the screen. ImageLoaderTask decodes the bytes: it reads
 * the image dimensions first, then downsamples by a power of two to stay near the requested size.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content.PM;
using Android.Graphics;

using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using cyleTec.Commands;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Logging;
// unused alias to a type that does not exist: using ICommand = Intersoft.Fensalix.ICommand;

namespace norroRen.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [Intersoft.Fensalix.RegisterNavigation((Intersoft.Fensalix.DeviceKind.Tablet))]
    [Intersoft.Fensalix.ImportBinding(typeof(cyleTec.RegisterClosedBindingProvider))]
    public class RegisterClosedActivity : AppCompatActivity<RegisterClosedViewModel>
    {
        public RegisterClosedActivity()
        {
        }

        public RegisterClosedActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
        bool? _isPhone;
        bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }
        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fragment_register_closed;
            }
        }

        /// <summary>
        /// base.OnBackPressed is never called, so leaving depends entirely on the view model's
        /// ExitApp.
        /// </summary>
        public override void OnBackPressed()
        {
            ViewModel.ExitApp();
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // Every exception here, including any thrown by the base handler, is caught and
            // dropped, so a failed redraw or close does not reach the caller.
            try
            {
                if (e.PropertyName == "UpdateImage")
                {
                    UpdateImage();
                }
                else if (e.PropertyName == "CloseApplication")
                {
                    FinishAffinity();
                }
                else
                {
                    base.OnViewModelPropertyChanged(e);
                }
            }
            catch
            {

            }
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            UpdateImage();
        }
        /// <summary>
        /// Decodes on the calling thread; a missing view or null bytes leaves that image as it is.
        /// </summary>
        void UpdateImage()
        {
            //StoreImage
            var imageView = FindViewById(Resource.Id.imgStoreImage) as ImageView;
            if(imageView!=null)
            {
                var imageSource = ViewModel.AppViewModel.StoreImage;
                if(imageSource!=null)
                {
                    // The store image is bounded by 1200 by 900 pixels. The logo below is bounded
                    // by 128 dp converted to pixels, with the same value used for both sides.
                    var bitmap = ImageLoaderTask.DecodeByteArray(imageSource, 1200, 900);
                    imageView.SetImageBitmap(bitmap);
                }
            }
            //StoreLogo
            var imageViewLogo = FindViewById(Resource.Id.imgStoreLogo) as ImageView;
            if (imageViewLogo != null)
            {
                var imageSource = ViewModel.AppViewModel.StoreLogo;
                var thumbnailPixel = this.ConvertDpToPixel(128);
                if (imageSource != null)
                {
                    
                    var bitmap = ImageLoaderTask.DecodeByteArray(imageSource, thumbnailPixel, thumbnailPixel);
                    imageViewLogo.SetImageBitmap(bitmap);
                }
            }
        }
    }

    /// <summary>
    /// Provides static helpers for memory-aware decoding. It is also an AsyncTask that decodes for
    /// an ImageView held only weakly, so a pending task does not keep the view alive.
    /// </summary>
    public class ImageLoaderTask : AsyncTask
    {
        /// <summary>
        /// imageSource must not be null, because its Length is read; UpdateImage checks this first.
        /// The bounds-only decode fills OutWidth and OutHeight without allocating pixels, and the
        /// second decode returns the sampled bitmap.
        /// </summary>
        public static Bitmap DecodeByteArray(byte[] imageSource, int reqWidth, int reqHeight)
        {
            // First decode with inJustDecodeBounds=true to check dimensions
            BitmapFactory.Options options = new BitmapFactory.Options();
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeByteArray(imageSource, 0, imageSource.Length, options);

            // Calculate inSampleSize
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);
            // Decode bitmap with inSampleSize set
            options.InJustDecodeBounds = false;
            return BitmapFactory.DecodeByteArray(imageSource, 0, imageSource.Length, options);
        }
        public static int CalculateInSampleSize(
            BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            // Raw height and width of image
            int height = options.OutHeight;
            int width = options.OutWidth;
            // The result is always a power of two. Example: a 4000 by 3000 image requested at 1200
            // by 900 gives halves of 2000 and 1500, which meet the request at 1, so the value
            // becomes 2. At 2 they give 1000 and 750, which fall short, so 2 is returned and the
            // decode is about 2000 by 1500.
            int inSampleSize = 1;

            // An image that is already small enough in both dimensions, or a request of zero in
            // both (a view not laid out yet), is left at full size with a sample size of 1.
            if ((height > reqHeight || width > reqWidth) && (reqHeight > 0 || reqWidth > 0))
            {
                var halfHeight = height / 2;
                var halfWidth = width / 2;

                // Double inSampleSize while both halved dimensions still
                // reach the requested height and width.
                while (halfHeight / inSampleSize >= reqHeight && halfWidth / inSampleSize >= reqWidth)
                {
                    inSampleSize = inSampleSize * 2;
                }
            }

            return inSampleSize;
        }
        public ImageLoaderTask(ImageView imageView, byte[] imageSource)
        {
            ImageViewReference = new Java.Lang.Ref.WeakReference(imageView);
            ImageSource = imageSource;
        }

        public Java.Lang.Ref.WeakReference ImageViewReference
        {
            get;
            set;
        }
        public byte[] ImageSource
        {
            get;
            set;
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] parameters)
        {
            // A collected view makes the task return null. Before layout the view is 0 by 0, which
            // gives a sample size of 1 and a full-size decode.
            var imageView = ImageViewReference.Get() as ImageView;
            if (imageView == null)
                return null;
            return DecodeByteArray(ImageSource, imageView.Width, imageView.Height);
        }
        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
            // The view is fetched again because it may have been collected during the decode;
            // nothing is set unless both the view and the bitmap are present.
            var imageView = ImageViewReference.Get() as ImageView;
            var bitmap = result as Bitmap;
            if (bitmap != null && imageView != null)
            {
                imageView.SetImageBitmap(bitmap);
            }
        }
    }
}
