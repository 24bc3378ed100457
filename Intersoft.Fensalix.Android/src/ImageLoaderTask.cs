/*
 * An AsyncTask that builds a Drawable for an ImageView off the UI thread and then applies it to
 * that view. DoInBackground reads an ImageLoaderData from its first parameter and picks a
 * CreateDrawable overload by the runtime type of the image source. The path, resource-id and byte
 * overloads all funnel into the Bitmap or Drawable overload, which adds optional corner rounding
 * and a cross-fade wrapper. The result may be stored in a cache dictionary shared through the
 * loader data. OnPostExecute puts the result on the view, or hands it to parallax setup, and
 * starts the fade. CancelAction runs on cancel and on dispose.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using Java.Lang;
using Java.Lang.Ref;
using Intersoft.Fensalix;

namespace Intersoft.Fensalix.Android
{
	/// <summary>
	/// Provides a task that asynchronously load an image;
	/// </summary>
	internal class ImageLoaderTask : AsyncTask
	{
		#region Private Members

		private ImageSettings imageSettings;
		/// <summary>
		/// The view is held weakly so that a pending load does not keep it alive; every step
		/// resolves it through GetImageView and does nothing once it is gone.
		/// </summary>
		private WeakReference imageViewReference;
		/// <summary>
		/// Set only in OnPostExecute, so CancelAction can stop a transition that is still running.
		/// </summary>
		private Object result;

		#endregion

		#region Public Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ImageLoaderTask" /> class.
		/// </summary>
		public ImageLoaderTask(ImageView imageView)
		{
			this.imageViewReference = new WeakReference(imageView);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ImageLoaderTask" /> class.
		/// </summary>
		/// <param name="javaReference">Java reference.</param>
		/// <param name="transfer">Transfer.</param>
		protected ImageLoaderTask(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the image settings.
		/// </summary>
		/// <value>The image settings.</value>
		public ImageSettings ImageSettings
		{
			get { return this.imageSettings; }
			set { this.imageSettings = value; }
		}

		private WeakReference ImageViewReference
		{
			get { return imageViewReference; }
			set { imageViewReference = value; }
		}

		private Object Result
		{
			get { return result; }
			set { result = value; }
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Cancels the running transition and detaches the loader from the image view.
		/// </summary>
		internal void CancelAction()
		{
			#region Implementation

			// Errors here are swallowed so that cancel and dispose never throw.
			try
			{
				// Result is null until OnPostExecute has run, so there is no transition to cancel
				// before then.
				var animationDrawable = this.Result as AnimationDrawable;
				if (animationDrawable != null)
				{
					var drawable = animationDrawable;
					if (drawable != null)
						drawable.Cancel();
				}

				var imageView = this.GetImageView();
				if (imageView != null)
				{
					// Clearing AsyncLoaderProperty detaches this task from the view.
					imageView.SetPropertyValue(UIProperties.AsyncLoaderProperty, null);
				}
			} 
			catch (System.Exception) { }
			// system or app domain related issues: ignore exception

			#endregion
		}

		/// <summary>
		/// Create a drawable object from the specified resource path.
		/// </summary>
		internal static Drawable CreateDrawable(ImageView imageView, string resourcePath,	bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
		{
            #region Implementation

            // Only the file name is used as a drawable resource name; for example
            // "images/photo.png" is looked up as "photo".
            var rid = AndroidUtility.GetResourceIdFromResourceString(global::Android.App.Application.Context, System.IO.Path.GetFileNameWithoutExtension(resourcePath), "drawable");

            return ImageLoaderTask.CreateDrawable(imageView, rid, useCornerRadius, useAnimation, imageSettings);

            #endregion
		}
		
		/// <summary>
		/// Create a drawable object from the specified resource identifier.
		/// </summary>
		internal static Drawable CreateDrawable(ImageView imageView, int resourceId, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
		{
            #region Implementation

            var drawable = global::Android.App.Application.Context.Resources.GetDrawable(resourceId);

			return ImageLoaderTask.CreateDrawable(imageView, drawable, useCornerRadius, useAnimation, imageSettings);

            #endregion
		}
		
		/// <summary>
		/// Create a drawable object from the specified bytes.
		/// </summary>
		internal static Drawable CreateDrawable(ImageView imageView, byte[] bytes, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
		{
            #region Implementation

            // The decoded bitmap is sized to the view's current Width and Height.
            var bitmap = BitmapUtility.LoadAndResizeBitmap(bytes, imageView.Width, imageView.Height);

			return ImageLoaderTask.CreateDrawable(imageView, bitmap, useCornerRadius, useAnimation, imageSettings);

            #endregion
		}
		
		/// <summary>
		/// Create a drawable object from the specified bitmap.
		/// </summary>
		internal static Drawable CreateDrawable(ImageView imageView, Bitmap bitmap, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
		{
            #region Implementation

            // Rounding applies only when the caller passes useCornerRadius.
            Drawable drawable = useCornerRadius ? ImageLoader.CreateRoundedDrawable(bitmap, imageView, imageSettings) : new BitmapDrawable(bitmap);

			// The wrapper takes the view's current drawable as the start and the new drawable as
			// the end, so OnPostExecute can fade between them.
			return !useAnimation ? drawable : new AnimationDrawable(imageView.Drawable, drawable);

            #endregion
		}

		/// <summary>
		/// Create a drawable object from the specified drawable.
		/// </summary>
		internal static Drawable CreateDrawable(ImageView imageView, Drawable drawable, bool useCornerRadius, bool useAnimation, ImageSettings imageSettings)
		{
            #region Implementation

            drawable = useCornerRadius ? ImageLoader.CreateRoundedDrawable(drawable, imageView, imageSettings) : drawable;
			
			return !useAnimation ? drawable : new AnimationDrawable(imageView.Drawable, drawable);

            #endregion
		}

		#endregion
		
		#region Protected Methods

		/// <summary>
		/// Releases the resources used by the task.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            #region Implementation

            base.Dispose(disposing);

			if (disposing)
			{
				if (this.imageViewReference != null)
					this.imageViewReference.Clear();

				// Runs after the weak reference has been cleared.
				CancelAction();
			}

            #endregion
		}
		
		/// <summary>
		/// Performs the actual task in the background.
		/// </summary>
		protected override Object DoInBackground(params Object[] @params)
		{
            #region Implementation

            // Stays null if the view is gone, the parameter is not ImageLoaderData, no source
            // branch matches, or an exception is caught. OnPostExecute then leaves the image
            // unchanged.
            Drawable drawable = null;

			try
			{
				var v = GetImageView();
				if (v != null)
				{
					var parameters = @params[0] as ImageLoaderData;
					if (parameters != null)
					{
						var imageSource = parameters.ImageSource;
						var settings = parameters.ImageLoaderSettings;
						string placeholder = parameters.ImagePlaceholder;

						// Reads the task's ImageSettings property rather than the loader data;
						// rounding needs a corner radius above 0.
						var useCornerRadius = imageSettings != null && imageSettings.CornerRadius > 0;

						// A fade is only built when the view already shows a drawable to fade
						// from.
						var useAnimation = settings != null 
							&& settings.AnimateOnLoad 
							&& v.Drawable != null;

						// The byte[], Bitmap, int and string checks match disjoint types, so at
						// most one branch assigns the drawable.
						var bytes = imageSource as byte[];
						if (bytes != null)
							drawable = CreateDrawable(v, bytes, useCornerRadius, useAnimation, imageSettings);
							
						var bitmap = imageSource as Bitmap;
						if (bitmap != null)
							drawable = CreateDrawable(v, bitmap, useCornerRadius, useAnimation, imageSettings);
							
						if (imageSource is int)
						{
							var resourceId = (int)imageSource;

							// Zero and negative ids are skipped.
							if (resourceId > 0)
								drawable = CreateDrawable(v, resourceId, useCornerRadius, useAnimation, imageSettings);
						}

						if (imageSource is string
							&& !string.IsNullOrEmpty((string)imageSource))
						{
							var resourcePath = imageSource.ToString();

							// A content: URI is read into bytes. Any other non-empty string is
							// treated as a drawable resource path.
							if (resourcePath.StartsWith("content:"))
							{
								var buffer = AndroidUtility.GetLocalImageFile(resourcePath);

								if (buffer != null)
									drawable = CreateDrawable(v, buffer, useCornerRadius, useAnimation, imageSettings);
							}
							else
							{
								drawable = ImageLoaderTask.CreateDrawable(v, resourcePath, useCornerRadius, useAnimation, imageSettings);
							}
						}

						if (drawable != null)
						{
							var cachedDrawable = drawable;

							// When the result is a fade wrapper, its final drawable is cached
							// instead, so a cache entry holds the loaded image itself.
							var animationDrawable = drawable as AnimationDrawable;
							if (animationDrawable != null)
								cachedDrawable = animationDrawable.After;

							if (parameters.CachedDrawables != null)
							{
								// The cache key is Uri, or ImageSource when Uri is null or empty.
								// An existing entry is overwritten, and it is removed if the
								// drawable to cache is null.
								object tag = parameters.Uri;
								if (string.IsNullOrEmpty(parameters.Uri))
									tag = parameters.ImageSource;

								if (parameters.CachedDrawables.ContainsKey(tag))
								{
									if (cachedDrawable != null)
										parameters.CachedDrawables[tag] = cachedDrawable;
									else
										parameters.CachedDrawables.Remove(tag);
								}
								else
								{
									if (cachedDrawable != null)
										parameters.CachedDrawables.Add(tag, cachedDrawable);
								}
							}
						}
						else if (!string.IsNullOrEmpty(placeholder))
						{
							// The placeholder is tried only when no drawable was produced. An id
							// of 0 means no drawable resource has that name.
							var resourceId = AndroidUtility.GetResourceIdFromResourceString(
								global::Android.App.Application.Context, System.IO.Path.GetFileNameWithoutExtension(placeholder), "drawable");
							
							if (resourceId != 0)
								drawable = ImageLoaderTask.CreateDrawable(v, resourceId, useCornerRadius, useAnimation, imageSettings);
						}
					}
				}
			}
			catch (System.Exception) { } // ignore exceptions

			return drawable;

            #endregion
		}

		/// <summary>
		/// Runs on the UI thread when the task is cancelled.
		/// </summary>
		protected override void OnCancelled()
		{
			base.OnCancelled();

			CancelAction();
		}

		/// <summary>
		/// Runs on the UI thread after DoInBackground(Params...). 
		/// </summary>
		protected override void OnPostExecute(Object result)
		{
            #region Implementation

            base.OnPostExecute(result);

			try
			{
				ImageView v = GetImageView();

				// Stored before any checks so that a later CancelAction can reach it.
				this.Result = result;

				if (v != null && result is Drawable)
				{
					// When the view carries a LinkedImage, the image goes to
					// ImageLoader.InitializeParallaxImage instead. A fade result passes its final
					// drawable with true; any other drawable is passed with false.
					var linkedImage = v.GetPropertyValue("LinkedImage") as ImageView;
					if (linkedImage != null)
					{
						var animationDrawable = result as AnimationDrawable;
						if (animationDrawable != null)
							ImageLoader.InitializeParallaxImage(v, animationDrawable.After, true);
						else
							ImageLoader.InitializeParallaxImage(v, result as Drawable, false);
					}
					else
					{
						var drawable = result as Drawable;
						v.SetImageDrawable(drawable, true);

						// Animate when the drawable is loaded
						var animationDrawable1 = result as AnimationDrawable;

						if (animationDrawable1 != null)
							animationDrawable1.StartTransition(300, () => v.SetImageDrawable(animationDrawable1.After));
					}
				}
				
				// Cleared whatever the result was, so the view no longer points at this task.
				v.SetPropertyValue(UIProperties.AsyncLoaderProperty, null);
			}
			catch (System.Exception) { } // ignore exceptions

			#endregion
		}

        #endregion

        #region Private Methods

        private ImageView GetImageView()
		{
			// Returns null when there is no reference, the view was collected, or the target is
			// not an ImageView.
			return this.imageViewReference != null ? this.imageViewReference.Get() as ImageView : null;
		}

        #endregion
    }
}
