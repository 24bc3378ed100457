using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using System.ComponentModel;

namespace cymeTia.Android.Activities
{
    /// <summary>
    /// Define R2 View
    /// </summary>
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone)]
    [ImportBinding(typeof(cyleTec.RegisterClosedBindingProvider))]
    public class RegisterClosedActivityPhone : RegisterClosedActivity
    {
        /// <summary>
        /// A constructor required by the runtime to recreate the activity. Do not remove.
        ///</summary>
        public RegisterClosedActivityPhone(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Phone version of the closed-register screen: same behavior, portrait orientation.
        /// </summary>
        public RegisterClosedActivityPhone()
        {
        }
    }



    /// <summary>
    /// Define R2 View
    /// </summary>
    [Activity(ScreenOrientation = global::Android.Content.PM.ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet)]
    [ImportBinding(typeof(cyleTec.RegisterClosedBindingProvider))]
    public class RegisterClosedActivity : AppCompatActivity<RegisterClosedViewModel>
    {
        #region Get Value Region
        /// <summary>
        /// return layout Id
        /// </summary>
        /// <value>The content layout identifier.</value>
        protected override int ContentLayoutId
        {
            get
            {
                // Layout that must contain imageViewBackground and imageViewLogo; UpdateImage
                // skips either one if it is missing.
                return Resource.Layout.RegisterClosedActivity;
            }
        }
        #endregion Get Value Region

        #region Fields

        /// <summary>
        /// Cached result of the device-kind lookup; null until IsPhone is first read.
        /// </summary>
        private bool? isPhone;

        #region Get Value Region

        private bool IsPhone
        {
            get
            {
                if (!this.isPhone.HasValue)
                {
                    this.isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }
                return this.isPhone.Value;
            }
        }

        #endregion Get Value Region

        #endregion // Fields

        #region Constructors

        public RegisterClosedActivity()
        {
        }

        ///<summary>
        /// A constructor required by the runtime to recreate the activity. Do not remove.
        ///</summary>
        public RegisterClosedActivity(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion // Constructors

        #region Methods


        /// <summary>
        /// exit program when pressed back button
        /// </summary>
        public override void OnBackPressed()
        {
            // Back always exits the app from this screen and never navigates back.
            ViewModel.ExitApp();
        }

        /// <summary>
        /// on view model's property changed
        /// set the Image view's picture and the size
        /// </summary>
        /// <param name="e"></param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // Any exception from image updates or closing is swallowed.
            try
            {
                if (e.PropertyName == "UpdateImage")
                {
                    UpdateImage();
                }
                else if (e.PropertyName == "CloseApplication")
                {
                    // Closes this activity and every activity below it in the same task.
                    FinishAffinity();
                }
                else
                {
                    // Only property names other than the two handled here reach the base handling.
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
            Window.AddFlags(global::Android.Views.WindowManagerFlags.KeepScreenOn);
            // Sets the images at creation; later updates come through "UpdateImage" notifications.
            UpdateImage();
        }

        private void UpdateImage()
        {
            var imageView = this.FindViewById<ImageView>(Resource.Id.imageViewBackground) as ImageView;

            if (imageView != null)
            {
                byte[] imageFile = ViewModel.AppViewModel.StoreImage;

                if (imageFile != null)
                {
                    // Decodes at reduced size, aiming for about 1200x900, to limit the memory used
                    // by a large store photo.
                    var bitmap = ImageLoaderTask.DecodeByteArray(imageFile, 1200, 900);
                    imageView.SetImageBitmap(bitmap);
                }
            }

            var imageViewLogo = this.FindViewById<ImageView>(Resource.Id.imageViewLogo) as ImageView;

            if (imageViewLogo != null)
            {
                byte[] imageFile = ViewModel.AppViewModel.StoreLogo;

                // The logo is decoded for a 128 dp square, converted to pixels for this screen.
                var size = this.ConvertDpToPixel(128);

                if (imageFile != null)
                {
                    var bitmap = ImageLoaderTask.DecodeByteArray(imageFile, size, size);
                    imageViewLogo.SetImageBitmap(bitmap);
                }
            }
        }
        #endregion // Methods
    }

    #region Additional Classes

    //https://developer.android.com/training/displaying-bitmaps/load-bitmap
    public class ImageLoaderTask : global::Android.OS.AsyncTask
    {
        /// <summary>
        /// Two passes: the first reads only the image dimensions, the second decodes with the
        /// computed sample size. A null array throws on Length.
        /// </summary>
        public static global::Android.Graphics.Bitmap DecodeByteArray(byte[] imageSource, int reqWidth, int reqHeight)
        {
            var options = new global::Android.Graphics.BitmapFactory.Options();
            options.InJustDecodeBounds = true;

            // With InJustDecodeBounds set, no pixels are allocated; only OutWidth and OutHeight
            // are filled in.
            global::Android.Graphics.BitmapFactory.DecodeByteArray(imageSource, 0, imageSource.Length, options);

            // Calculate inSampleSize
            options.InSampleSize = CalculateInSampleSize(options, reqWidth, reqHeight);

            // Decode bitmap with inSampleSize set
            options.InJustDecodeBounds = false;

            return global::Android.Graphics.BitmapFactory.DecodeByteArray(imageSource, 0, imageSource.Length, options);
        }

        /// <summary>
        /// Returns a power of two, and 1 if the image already fits. For example, 4800x3600 with a
        /// 1200x900 request gives halves of 2400x1800 and stops at 4, which decodes to 1200x900.
        /// </summary>
        public static int CalculateInSampleSize(global::Android.Graphics.BitmapFactory.Options options, int reqWidth, int reqHeight)
        {
            var height = options.OutHeight;
            var width = options.OutWidth;

            var inSampleSize = 1;

            // A request of zero in both (a view not laid out yet) keeps the full size.
            if ((height > reqHeight || width > reqWidth) && (reqHeight > 0 || reqWidth > 0))
            {
                var halfHeight = height / 2;
                var halfWidth = width / 2;

                // Calculate the largest inSampleSize value that is a power of 2 and keeps both
                // height and width larger than the requested height and width.
                while ((halfHeight / inSampleSize) >= reqHeight && (halfWidth / inSampleSize) >= reqWidth)
                {
                    inSampleSize *= 2;
                }
            }
            return inSampleSize;
        }

        /// <summary>
        /// Loading the Image
        /// </summary>
        /// <param name="imageView"></param>
        /// <param name="imageSource"></param>
        public ImageLoaderTask(ImageView imageView, byte[] imageSource)
        {
            ImageViewReference = new Java.Lang.Ref.WeakReference(imageView);
            ImageSource = imageSource;
        }

        public Java.Lang.Ref.WeakReference ImageViewReference { get; set; }
        public byte[] ImageSource { get; set; }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            // Weak reference: if the view was collected, Get returns null and nothing is decoded.
            var imageView = ImageViewReference.Get() as ImageView;
            if (imageView == null)
                return null;
            return DecodeByteArray(ImageSource, imageView.Width, imageView.Height);
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);

            var imageView = ImageViewReference.Get() as ImageView;
            var img = result as Bitmap;
            // A null result or a collected view skips the update.
            if (img != null && imageView != null)
            {
                imageView.SetImageBitmap(img);
            }
        }
    }

    #endregion
}
