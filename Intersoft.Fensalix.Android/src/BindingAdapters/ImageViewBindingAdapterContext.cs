/*
 * Loads images into an ImageView when ImageSource or Image is bound, and reads Image back from the
 * view's drawing cache. The ImageView is taken directly or from an IImageControl. Each load
 * honours the DelayBinding flag and takes a placeholder and loader settings from the view's
 * properties. It passes corner settings to a new ImageLoader when the view is a RoundedImageView.
 */
using Android.Graphics;
using Android.Widget;

namespace Intersoft.Fensalix.Android.BindingAdapters
{
	class ImageViewBindingAdapterContext : ViewBindingAdapterContext
	{
		public override object GetValue(object obj, BindableProperty property)
		{
			var imageView = ResolveImageView(obj);

			if (imageView != null)
			{
				if (property == BindableProperties.ImageProperty)
					return imageView.GetDrawingCache(false);
			}
			return base.GetValue(obj, property);
		}

		public override bool SetValue(object obj, BindableProperty property, object value)
		{
			var imageView = ResolveImageView(obj);

			if (imageView != null)
			{
				if (property == BindableProperties.ImageSourceProperty)
				{
					bool delayLoad = false;

					// When DelayBinding is true, the load is skipped entirely. If the property is
					// present, it must hold a bool or the cast throws.
					var delayLoadValue = imageView.GetPropertyValue(UIProperties.DelayBindingProperty);
					if (delayLoadValue != null)
						delayLoad = (bool)delayLoadValue;

					if (!delayLoad)
					{
						var placeholder = imageView.GetPropertyValue<string>(BindableProperties.ImagePlaceholderProperty);
						// Without explicit settings, images are cached both to disk and to memory.
						var settings = imageView.GetPropertyValue(BindableProperties.ImageLoaderSettingsProperty) as ImageLoaderSettings
							?? new ImageLoaderSettings() { CacheToDisk = true, CacheToMemory = true };

                        ImageSettings imageSettings = null;
					    if (imageView is RoundedImageView rounded)
					    {
					        imageSettings = new ImageSettings
					        {
					            CornerRadius = rounded.CornerRadius
					        };
					    }

                        var imageLoader = new ImageLoader(imageSettings);

						imageLoader.LoadAsync(imageView, value, placeholder, settings);
					}

					// The result tells whether a load was started, and is false when DelayBinding
					// deferred it.
					return !delayLoad;
				}

				if (property == BindableProperties.ImageProperty)
				{
					bool delayLoad = false;

					var delayLoadValue = imageView.GetPropertyValue(UIProperties.DelayBindingProperty);
					if (delayLoadValue != null)
						delayLoad = (bool)delayLoadValue;

					if (!delayLoad)
					{
						var placeholder = imageView.GetPropertyValue<string>(BindableProperties.ImagePlaceholderProperty);
                        var settings = imageView.GetPropertyValue(BindableProperties.ImageLoaderSettingsProperty) as ImageLoaderSettings
                            ?? new ImageLoaderSettings() { CacheToDisk = true, CacheToMemory = true };

                        // Unlike the ImageSource path, explicit ImageSettings on the view take
                        // precedence here. The corner radius of a RoundedImageView is used only
                        // when no ImageSettings are set.
                        var imageSettings = imageView.GetPropertyValue(UIProperties.ImageSettingsProperty) as ImageSettings;
                        if (imageSettings == null && imageView is RoundedImageView rounded)
                        {
                            imageSettings = new ImageSettings
                            {
                                CornerRadius = rounded.CornerRadius
                            };
                        }
                        
                        var imageLoader = new ImageLoader(imageSettings);

						imageLoader.LoadAsync(imageView, value, placeholder, settings);
					}

					// Image always reports true, even when DelayBinding skipped the load.
					return true;
				}
			}

			return base.SetValue(obj, property, value);
		}

		/// <summary>
		/// Returns null when the object is neither an ImageView nor an IImageControl, which sends
		/// both GetValue and SetValue to the base.
		/// </summary>
		private ImageView ResolveImageView(object obj)
		{
			ImageView imageView = null;
			if (obj is ImageView view)
				imageView = view;
			else
			{
				var control = obj as IImageControl;
				if (control != null)
					imageView = control.GetImageView();
			}

			return imageView;
		}
	}
}
