using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Fensalix.Internal;


namespace Intersoft.Fensalix
{
	/// <summary>
	/// Represents the service to handle loading images.
	/// </summary>
	public class ImageLoaderService : IImageLoaderService, INotifyApplicationStateChanged
	{
		#region Members
		private ImageLoaderGlobalSettings _settings = new ImageLoaderGlobalSettings();
		private IResourceCacheSession _session;
		#endregion
		#region Methods

		async Task InitializeCacheSession()
		{
			if (_session == null)
			{
				IResourceCacheService cacheService = ServiceProvider.GetService<IResourceCacheService>();

				if (cacheService != null)
				{
					// Cache sizes are read from _settings when the session opens, so Configure
					// must run before this to take effect.
					_session = await cacheService.OpenCacheSession("ImageLoaderService", new ResourceCacheSettings()
					{
						MaxDiskCacheSize = _settings.MaxDiskCacheSize,
						MaxMemoryCacheSize = _settings.MaxMemoryCacheSize
					});
				}

				// Logged even when no cache service is registered, in which case _session stays
				// null.
				Tracer.Log("Loader", "Cache session established.");
			}
		}

		/// <summary>
		/// Clears the cache session.
		/// </summary>
		public async void ClearCacheSession()
		{
			IResourceCacheService cacheService = ServiceProvider.GetService<IResourceCacheService>();

			if (cacheService != null)
			{
				await cacheService.ClearCache(_session);
			}
		}

		/// <summary>
		/// runs the save method for cache session.
		/// </summary>
		public async void SaveCacheSession()
		{
			IResourceCacheService cacheService = ServiceProvider.GetService<IResourceCacheService>();

			if (cacheService != null)
				await cacheService.SaveCacheSession(_session);
		}

		/// <summary>
		/// Called when the application state is changed.
		/// </summary>
		/// <param name="service"> The service instance that is owned by the system. </param>
		/// <param name="oldState"> The old state of the application or service. </param>
		/// <param name="newState"> The new state of the application or service. </param>
		public void OnStateChanged(IApplicationService service, ApplicationState oldState, ApplicationState newState)
		{
			this.OnStateChangedCore(service, oldState, newState);
		}
		/// <summary>
		/// Called when the application state is changed.
		/// </summary>
		/// <param name="service"> The service instance that is owned by the system. </param>
		/// <param name="oldState"> The old state of the application or service. </param>
		/// <param name="newState"> The new state of the application or service. </param>
		public async void OnStateChangedCore(IApplicationService service, ApplicationState oldState, ApplicationState newState)
		{
			// Coming from Uninitialized or Suspended opens the session; otherwise, moving into
			// Suspended saves it. A move from Suspended straight back to Suspended only tries to
			// open the session again, which does nothing once it exists.
			if (oldState == ApplicationState.Uninitialized || oldState == ApplicationState.Suspended)
			{
				await this.InitializeCacheSession();
			}
			else if (newState == ApplicationState.Suspended)
			{
				// Not awaited; the save runs after this method returns.
				this.SaveCacheSession();
			}
		}
		/// <summary>
		/// Configures the settings for image loader service.
		/// </summary>
		/// <param name="settings"> A new configuration settings. </param>
		public void Configure(ImageLoaderGlobalSettings settings)
		{
			this._settings = settings;
		}
		/// <summary>
		/// Returns the cache session for the image loader service.
		/// </summary>
		/// <returns> A cache session, or null if no cache session is active. </returns>
		public IResourceCacheSession GetImageLoaderCacheSession()
		{
			return _session;
		}
		/// <summary>
		/// Cancels the image load.
		/// </summary>
		/// <param name="cancellationToken"> The cancellation token to cancel on. </param>
		public void CancelLoad(CancellationTokenSource cancellationToken)
		{
			IResourceLoaderService resourceLoader = ServiceProvider.GetService<IResourceLoaderService>();
			// Throws if no IResourceLoaderService is registered, unlike LoadImageAsync, which
			// reports this with a clear message.
			resourceLoader.CancelLoad(cancellationToken);
		}
		/// <summary>
		/// Loads the image in the specified URL.
		/// </summary>
		/// <param name="url"> The url to load image from. </param>
		/// <param name="placeHolderImage"> A placeholder image reference. </param>
		/// <param name="userData"> User definable data that will be stored with the context and may be passed to the final loader delegate or caches. </param>
		/// <param name="loaderDelegate"> The image loader delegate. </param>
		/// <param name="loaderSettings"> The loader settings to initialize the context with and override global settings. </param>
		/// <param name="cancellationToken"> The cancellation token. </param>
		/// <returns> A task that returns the array of bytes loaded from the specified URL. </returns>
		public async Task<byte[]> LoadImageAsync(string url, string placeHolderImage, object

		userData = null, IImageLoaderDelegate loaderDelegate = null, ImageLoaderSettings

		loaderSettings = null, CancellationTokenSource cancellationToken = null)
		{
			byte[] imageData = null;
			IResourceLoaderService resourceLoader = ServiceProvider.GetService<IResourceLoaderService>();
			IResourceCacheService cacheService = ServiceProvider.GetService<IResourceCacheService>();

			if (resourceLoader == null)
				throw new InvalidOperationException("IResourceLoaderService implementation is required to use this service.");

			// Defaults are created here so the rest of the method and the wrapper delegate can
			// read settings without null checks.
			if (loaderSettings == null)
				loaderSettings = new ImageLoaderSettings();

			// A fresh source gives the download a token to observe; in that case only CancelLoad
			// with this same instance could cancel it, and the caller never receives it.
			if (cancellationToken == null)
				cancellationToken = new CancellationTokenSource();

            ImageLoaderDelegate customLoaderDelegate = null;
			if (loaderDelegate != null)
				customLoaderDelegate = new ImageLoaderDelegate(loaderDelegate, placeHolderImage,
					loaderSettings);


			ImageLoaderContext context = new ImageLoaderContext(url, userData, cancellationToken);

			context.PlaceholderImage = placeHolderImage;
			context.Settings = loaderSettings;


			ResourceCacheItem cacheItem = null;
			bool finish = false;

			if (cacheService != null && !loaderSettings.ForceLoad)
			{
				// Polls every 10 ms until OnStateChangedCore has opened the session; if the
				// application state never changes, or no cache service is registered when the
				// session is opened, this loop does not end.
				while (this._session == null)
					await TaskEx.Delay(10);

				cacheItem = cacheService.GetCachedItem(this._session, url);

				//Check if what is in cache is an attached native object.
				if (cacheItem != null && (cacheItem.NativeObject != null && !loaderSettings.ForceLoadDiskCache))
				{

				}
				else
					imageData = await cacheService.GetCachedResource(this._session, url,
						loaderSettings.ModifiedDate);

				// A cache hit is either an attached native object or a non-empty byte array; an
				// empty array counts as a miss and the image is downloaded.
				if (cacheItem != null && (cacheItem.NativeObject != null))
				{
					finish = true;
				}
				else if (imageData != null && imageData.Length > 0)
				{
					finish = true;
				}

				if (finish)
				{
					if (customLoaderDelegate != null)
					{
						context.Cache = cacheItem;

						customLoaderDelegate.CompletedFromCache(context, imageData);
					}
					else if (imageData == null && cacheItem != null)
					{
						if (cacheItem.RawData != null)
							imageData = cacheItem.RawData;
						else
							imageData = await cacheService.GetCachedResource(this._session, url,
								loaderSettings.ModifiedDate);
					}

					return imageData;
				}
				else
					cacheItem = null;
			}

			if (customLoaderDelegate != null)
				customLoaderDelegate.Initializing(context);

			imageData = await resourceLoader.LoadResourceAsync(url, userData, customLoaderDelegate,
                cancellationToken);

			if (imageData != null && cacheService != null && (loaderSettings.CacheToDisk || loaderSettings.CacheToMemory))
			{
				ResourceCacheMode mode = ResourceCacheMode.None;
				DateTime? cacheExpireDateTime = null;

				// CacheToDisk alone leaves the mode at None; only CacheToMemory maps to
				// MemoryOnly, and both together map to All.
				if (loaderSettings.CacheToDisk && loaderSettings.CacheToMemory)
				{
					mode = ResourceCacheMode.All;
				}
				else if (loaderSettings.CacheToMemory)
					mode = ResourceCacheMode.MemoryOnly;

				// The expiry is passed on only when a policy is set and a date exists, whether the
				// caller supplied it or Started read it from the Expires header.
				if (loaderSettings.CacheExpirationPolicy != CacheExpirationPolicy.None)
				{
					if (loaderSettings.CacheExpireDate != null)
						cacheExpireDateTime = loaderSettings.CacheExpireDate.Value;
				}

				await cacheService.AddToCache(this._session, url, imageData, mode,
					loaderSettings.ModifiedDate, cacheExpireDateTime);
			}

			return imageData;
		}
		#endregion

		#region Inner Classes
		/// <summary>
		/// Wraps the caller's IImageLoaderDelegate so the resource loader's callbacks reach it with
		/// the ImageLoaderContext built by LoadImageAsync, not the loader's own context;
		/// placeHolderImage and settings are accepted but not kept.
		/// </summary>
		private class ImageLoaderDelegate : IResourceLoaderDelegate
		{
			private readonly IImageLoaderDelegate _imageLoaderDelegate;
			private ImageLoaderContext _context;



			public ImageLoaderDelegate(IImageLoaderDelegate imageLoaderDelegate, string placeHolderImage, ImageLoaderSettings settings)
			{
				_imageLoaderDelegate = imageLoaderDelegate;
			}

			public void CompletedFromCache(IImageLoaderContext context, byte[] resultData)
			{
				if (_imageLoaderDelegate != null)
					_imageLoaderDelegate.Completed(context, resultData);
			}

			public void Initializing(ImageLoaderContext context)
			{
				this._context = context;

				if (_imageLoaderDelegate != null)
					_imageLoaderDelegate.Initializing(this._context);
			}

			public void Started(IResourceLoaderContext context)
			{
				// Started, Progress and the other callbacks use _context, which is set only in
				// Initializing; LoadImageAsync calls Initializing before LoadResourceAsync so it
				// is in place before any callback.
				this._context.CopyFrom(context);

				// With InheritedByResource, the response's Expires header sets the expiry, and
				// Last-Modified fills ModifiedDate only when the caller gave none; headers that
				// fail DateTime.TryParse are ignored. These writes change the same settings object
				// LoadImageAsync later reads when it adds the result to the cache.
				if (this._context.Settings.CacheExpirationPolicy == CacheExpirationPolicy.InheritedByResource)
				{
					IDictionary<string, string> headers = context.Headers;

					if (headers != null)
					{
						string expireHeader = context.Headers.ContainsKey("Expires") ? context.Headers["Expires"] : null;
						string lastModifiedHeader = context.Headers.ContainsKey("Last-Modified") ? context.Headers["Last-Modified"] : null;

						DateTime expiresDateTime;

						if (!string.IsNullOrEmpty(expireHeader))
						{
							if (DateTime.TryParse(expireHeader, out expiresDateTime))
								this._context.Settings.CacheExpireDate = expiresDateTime;
						}

						if (this._context.Settings.ModifiedDate == null)
						{
							if (!string.IsNullOrEmpty(lastModifiedHeader))
							{
								DateTime modifiedDateTime;

								if (DateTime.TryParse(lastModifiedHeader, out modifiedDateTime))
									this._context.Settings.ModifiedDate = modifiedDateTime;
							}
						}
					}
				}


				if (_imageLoaderDelegate != null)
					_imageLoaderDelegate.Started(_context);
			}

			public void Progress(IResourceLoaderContext context, IResourceLoaderProgress progress)
			{
				if (_imageLoaderDelegate != null)
					_imageLoaderDelegate.Progress(_context, progress);
			}

			public void Completed(IResourceLoaderContext context, byte[] resultData)
			{
				if (_imageLoaderDelegate != null)
					_imageLoaderDelegate.Completed(_context, resultData);
			}

			public void Failed(IResourceLoaderContext context, Exception error)
			{
				if (_imageLoaderDelegate != null)
					_imageLoaderDelegate.Failed(_context, error);
			}

			public void Canceled(IResourceLoaderContext context, string reason)
			{
				if (_imageLoaderDelegate != null)
					_imageLoaderDelegate.Canceled(_context, reason);
			}
		}
		#endregion
	}
}
