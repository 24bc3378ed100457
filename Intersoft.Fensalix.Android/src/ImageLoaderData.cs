using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;

namespace Intersoft.Fensalix.Android
{
	/// <summary>
	/// Provides the settings for the image loader internal operation.
	/// </summary>
	internal class ImageLoaderData : Java.Lang.Object
	{
		#region Private Members

		private ImageLoaderSettings imageLoaderSettings;

		private string imagePlaceholder;

		private object imageSource;

		/// <summary>
		/// Not read by ImageLoaderTask.
		/// </summary>
		private object imageTag;

		/// <summary>
		/// Shared cache filled by the task from its worker thread; entries are replaced when the
		/// key already exists.
		/// </summary>
		private Dictionary<object, Drawable> cachedDrawables;

		/// <summary>
		/// Preferred cache key; when null or empty, ImageSource is used as the key instead.
		/// </summary>
		private string uri;

		#endregion

		#region Internal Properties

		/// <summary>
		/// Gets or sets the image loader settings.
		/// </summary>
		/// <value>The image loader settings.</value>
		internal ImageLoaderSettings ImageLoaderSettings
		{
			get { return this.imageLoaderSettings; }
			set { this.imageLoaderSettings = value; }
		}

		/// <summary>
		/// Gets or sets the image placeholder.
		/// </summary>
		/// <value>The image placeholder.</value>
		internal string ImagePlaceholder
		{
			get { return this.imagePlaceholder; }
			set { this.imagePlaceholder = value; }
		}

		/// <summary>
		/// Gets or sets the image source.
		/// </summary>
		/// <value>The image source.</value>
		internal object ImageSource
		{
			get { return this.imageSource; }
			set { this.imageSource = value; }
		}

		/// <summary>
		/// Gets or sets the image tag.
		/// </summary>
		/// <value>The image tag.</value>
		internal object ImageTag
		{
			get { return this.imageTag; }
			set { this.imageTag = value; }
		}

		internal Dictionary<object, Drawable> CachedDrawables
		{
			get { return cachedDrawables; }
			set { cachedDrawables = value; }
		}

		internal string Uri
		{
			get { return uri; }
			set { uri = value; }
		}

		#endregion
	}
}
