using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using global::Android.Content.Res;
using global::Android.Graphics;
using global::Android.Graphics.Drawables;
using global::Android.Views;
using global::Android.Widget;

namespace Intersoft.Fensalix.Android
{
    public class ImageLoader : IDisposable
    {
        /// <summary>
        /// Created on first use by the ImageLoaderDelegate getter and handed to the image loader
        /// service with every service load.
        /// </summary>
        private IImageLoaderDelegate imageLoaderDelegate;

        /// <summary>
        /// When this is ImageLoadingMode.Async, LoadFromUriAsync awaits the service directly; any
        /// other value runs the service call through AsyncUtility instead.
        /// </summary>
        private ImageLoadingMode imageLoadingMode;
        
        /// <summary>
        /// Placeholder drawables keyed by placeholder name. It stays null until the first
        /// GetImagePlaceHolder call creates it, and it lives as long as the loader.
        /// </summary>
        private Dictionary<string, Drawable> internalCachedImages;

        /// <summary>
        /// Settings given to the constructor. They decide corner rounding and are passed to every
        /// ImageLoaderTask. They are separate from the per-call ImageLoaderSettings argument, and
        /// they stay null when the parameterless constructor is used, which turns rounding off.
        /// </summary>
        private ImageSettings imageSettings1;

        /// <summary>
        /// When true and a load has no placeholder, the view's drawable is cleared before loading,
        /// so the view does not keep showing its previous image while the new one arrives.
        /// </summary>
        private bool isListLoader;

        /// <summary>
        /// Holds at most one deferred load per view. A second deferred request for the same view
        /// replaces the first, so only the latest arguments are used once layout happens.
        /// </summary>
        private Dictionary<ImageView, Action> layoutChangeActions;

        /// <summary>
        /// The handler unsubscribes itself first, so a deferral runs once. The entry is removed
        /// before the action runs because the action calls LoadAsync again, which may add a new
        /// entry and subscribe again if the view still has no size.
        /// </summary>
        private void OnImageViewLayoutChange(
            object sender, global::Android.Views.View.LayoutChangeEventArgs e)
        {
            var imageView = sender as ImageView;
            if (imageView != null)
            {
                imageView.LayoutChange -=
                    new EventHandler<global::Android.Views.View.LayoutChangeEventArgs>(OnImageViewLayoutChange);

                Action action = null;
                if (layoutChangeActions.ContainsKey(imageView))
                    action = layoutChangeActions[imageView];

                layoutChangeActions.Remove(imageView);

                if (action != null)
                    action();
            }
        }

        /// <summary>
        /// Leaves ImageLoaderSettings null, so placeholders and cached images are never rounded.
        /// </summary>
        public ImageLoader()
        {
            Initialize();
        }

        public ImageLoader(ImageSettings settings)
        {
            ImageLoaderSettings = settings;

            Initialize();
        }

        /// <summary>
        /// Both dictionaries must exist before LoadAsync, which reads LayoutChangeActions without a
        /// null check.
        /// </summary>
        private void Initialize()
        {
            layoutChangeActions = new Dictionary<ImageView, Action>();
            CachedDrawables = new Dictionary<Object, Drawable>();
        }
        
        internal ImageLoadingMode ImageLoadingMode
        {
            get
            {
                return imageLoadingMode;
            }
            set
            {
                imageLoadingMode = value;
            }
        }

        /// <summary>
        /// Creates the delegate lazily on first access and then always returns the same instance,
        /// which is bound to this loader.
        /// </summary>
        private IImageLoaderDelegate ImageLoaderDelegate
        {
            get
            {
                if (imageLoaderDelegate == null)
                {
                    imageLoaderDelegate = new BitmapLoaderDelegate(this);
                }

                return imageLoaderDelegate;
            }
        }

        private Dictionary<string, Drawable> InternalCachedImages
        {
            get
            {
                return internalCachedImages;
            }
            set
            {
                internalCachedImages = value;
            }
        }

        private ImageSettings ImageLoaderSettings
        {
            get
            {
                return imageSettings1;
            }
            set
            {
                imageSettings1 = value;
            }
        }

        public bool IsListLoader
        {
            get
            {
                return isListLoader;
            }
            set
            {
                isListLoader = value;
            }
        }

        private Dictionary<ImageView, Action> LayoutChangeActions
        {
            get
            {
                return layoutChangeActions;
            }
            set
            {
                layoutChangeActions = value;
            }
        }

        /// <summary>
        /// Stops a pending load for the view in two ways. It cancels the service-level load through
        /// the token kept in the view's loader context, and it cancels the ImageLoaderTask kept in
        /// AsyncLoaderProperty. The property is cleared only when cancelling the task throws.
        /// </summary>
        internal void Cancel(ImageView imageView)
        {
            IImageLoaderService imageLoaderService = ServiceProvider.GetService<IImageLoaderService>();

            if(imageLoaderService != null)
            {
                IImageLoaderContext imageLoaderContext = imageView.GetPropertyValue<IImageLoaderContext>(BindableProperties.ImageLoaderContextProperty);

                if(imageLoaderContext != null && imageLoaderContext.CancellationToken != null)
                {
                    imageLoaderService.CancelLoad(imageLoaderContext.CancellationToken);
                }
            }

            try
            {
                ImageLoaderTask imageLoaderTask = imageView.GetPropertyValue<ImageLoaderTask>(UIProperties.AsyncLoaderProperty);

                if (imageLoaderTask != null)
                {
                    imageLoaderTask.Cancel(true);
                    imageLoaderTask.CancelAction();
                }
            }
            catch
            {
                imageView.SetPropertyValue(UIProperties.AsyncLoaderProperty, null);
            }
        }

        /// <summary>
        /// Resolves a drawable resource by name and caches the result per name. Callers only pass
        /// non-empty names. It returns null when the name does not resolve to a resource id greater
        /// than zero, and nothing is cached in that case.
        /// </summary>
        private Drawable GetImagePlaceHolder(
            ImageView imageView, string imagePlaceHolder, ImageSettings imageSettings)
        {
            if (InternalCachedImages == null)
            {
                InternalCachedImages = new Dictionary<string, Drawable>();
            }

            if(InternalCachedImages.ContainsKey(imagePlaceHolder))
            {
                return InternalCachedImages[imagePlaceHolder];
            }

            if (!string.IsNullOrEmpty(imagePlaceHolder))
            {
                var start = DateTime.Now;
                var result = imageView.Context.GetDrawableIdentifier(imagePlaceHolder);
                if (result > 0)
                {
                    Drawable drawable = imageView.Context.Resources.GetDrawable(result);

                    // Rounding happens before caching, so later calls for the same name get the
                    // rounded drawable without creating it again.
                    if (imageSettings != null && imageSettings.CornerRadius > 0)
                    {
                        drawable = CreateRoundedDrawable(drawable, imageView, ImageLoaderSettings);
                    }

                    // The key was checked above; this check keeps Add from throwing if the entry
                    // appeared in between.
                    if (InternalCachedImages.ContainsKey(imagePlaceHolder))
                    {
                        InternalCachedImages[imagePlaceHolder] = drawable;
                    }
                    else
                    {
                        InternalCachedImages.Add(imagePlaceHolder, drawable);
                    }

                    return drawable;
                }
            }
            return null;
        }
        /// <summary>
        /// Loads the specified image asynchronously as the source of an ImageView.
        /// </summary>
        /// <param name="imageView">The ImageView on which the image is loaded.</param>
        /// <param name="imageSource">The source path of the image to be loaded.</param>
        /// <param name="imagePlaceholder">The placeholder image to show until the actual image is loaded.</param>
        /// <param name="imageLoaderSettings">The settings to use when loading the image.</param>
        public void LoadAsync(ImageView imageView, object imageSource, string imagePlaceholder, ImageLoaderSettings imageLoaderSettings)
        {
            // The deferral is skipped for a Drawable source or a source already in
            // CachedDrawables, because both are set directly without needing the view's size. For
            // example, a visible view with Width 0 and Height 120 and a URL source is deferred; a
            // hidden view is loaded at once.
            if(!(imageSource is Drawable || (CachedDrawables != null && imageSource != null && CachedDrawables.ContainsKey(imageSource))))
            {
                if(imageView.IsVisible() && (imageView.Width == 0 || imageView.Height == 0))
                {
                    // Captures the same four arguments, so the deferred call replays this request
                    // unchanged.
                    Action loadAction = () => LoadAsync(imageView, imageSource, imagePlaceholder, imageLoaderSettings);

                    if (LayoutChangeActions.ContainsKey(imageView))
                    {
                        LayoutChangeActions[imageView] = loadAction;
                    }
                    else
                    {
                        LayoutChangeActions.Add(imageView,loadAction);
                    }

                    imageView.LayoutChange +=
                        new EventHandler<global::Android.Views.View.LayoutChangeEventArgs>(OnImageViewLayoutChange);

                    return;
                }
            }

            // Cancels first so that a load still pending for this view is stopped before the new
            // one is set up.
            Cancel(imageView);

            var loaderData = new ImageLoaderData();
            loaderData.ImageSource = imageSource;
            loaderData.ImagePlaceholder = imagePlaceholder;
            loaderData.ImageLoaderSettings = imageLoaderSettings;
            loaderData.CachedDrawables = CachedDrawables;

            // Only strings with the four URI prefixes go to the service; drawables, other strings
            // and non-string objects go to the direct path.
            if(ShouldUseImageLoaderService(imageSource))
            {
                LoadFromUriAsync(imageView, loaderData);
            }
            else
            {
                LoadDirectAsync(imageView, loaderData, false);
            }
        }

        /// <summary>
        /// Drawables keyed by the source object. The same dictionary is shared by reference with
        /// every ImageLoaderData. Dispose sets it to null, which every reader checks for.
        /// </summary>
        private Dictionary<object, Drawable> CachedDrawables { get; set; }

        internal void LoadDirectAsync(
            ImageView imageView, object imageSource, string imagePlaceholder, ImageLoaderSettings imageLoaderSettings)
        {
            LoadDirectAsync(imageView, imageSource, imagePlaceholder, imageLoaderSettings, 
                false, string.Empty);
        }

        /// <summary>
        /// When fromUri is true, the placeholder step in the direct path is skipped. The uri value
        /// is only carried along in the ImageLoaderData.
        /// </summary>
        internal void LoadDirectAsync(
            ImageView imageView, object imageSource, string imagePlaceholder, ImageLoaderSettings imageLoaderSettings, 
            bool fromUri, string uri = "")
        {
            var loaderData = new ImageLoaderData();
            loaderData.ImageSource = imageSource;
            loaderData.ImagePlaceholder = imagePlaceholder;
            loaderData.ImageLoaderSettings = imageLoaderSettings;
            loaderData.CachedDrawables = CachedDrawables;
            loaderData.Uri = uri;

            LoadDirectAsync(imageView, loaderData, fromUri);
        }

        /// <summary>
        /// Tries each case in order: a Drawable source, then a non-null entry in CachedDrawables,
        /// then a plain file path built on the calling thread, and finally a background
        /// ImageLoaderTask for everything else. This includes content: URIs and non-string sources.
        /// </summary>
        private void LoadDirectAsync(ImageView imageView, ImageLoaderData imageLoaderData, bool fromUri)
        {
            if (imageLoaderData.ImageSource is Drawable)
            {
                var sourceDrawable = (Drawable)imageLoaderData.ImageSource;
                imageView.SetImageDrawable(sourceDrawable, true);
                var animatedDrawable = sourceDrawable as AnimationDrawable;
                if (animatedDrawable != null)
                {
                    // Runs the AnimationDrawable's transition with zero duration before
                    // JumpToCurrentState, so a ready-made drawable shows without a timed fade.
                    animatedDrawable.StartTransition(0);
                    animatedDrawable.JumpToCurrentState();
                }

                return;
            }
            else if(imageLoaderData.CachedDrawables != null && imageLoaderData.ImageSource != null && imageLoaderData.CachedDrawables.ContainsKey(imageLoaderData.ImageSource))
            {
                var drawable = imageLoaderData.CachedDrawables[imageLoaderData.ImageSource];
                if (drawable != null)
                {
                    imageView.SetImageDrawable(drawable, true);
                    var animatedDrawable = drawable as AnimationDrawable;
                    if (animatedDrawable != null)
                    {
                        animatedDrawable.StartTransition(0);
                        animatedDrawable.JumpToCurrentState();
                    }

                    return;
                }
            }

            var useImagePath = false;
            var imageSource = imageLoaderData.ImageSource;

            var source = imageSource as string;
            if (source != null && !string.IsNullOrEmpty(source))
            {
                var imageSourceString = imageSource.ToString();
                if (!imageSourceString.StartsWith("content:"))
                    useImagePath = true;
            }

            if (useImagePath)
            {
                // Rounding depends on the loader-level settings. Animation depends on the per-call
                // settings and only happens when there is a current drawable to fade from.
                var imageCornerFlag = ImageLoaderSettings != null && ImageLoaderSettings.CornerRadius > 0;

                var animateOnLoad = false;
                if(imageLoaderData.ImageLoaderSettings != null)
                    animateOnLoad = imageLoaderData.ImageLoaderSettings.AnimateOnLoad && imageView.Drawable != null;

                var imagePath = imageSource.ToString();
                // Builds the drawable on the calling thread, so this branch finishes before the
                // method returns.
                var drawable = ImageLoaderTask.CreateDrawable(imageView, imagePath, imageCornerFlag, animateOnLoad, ImageLoaderSettings);
                
                imageView.SetImageDrawable(drawable, true);

                var animatedDrawable = drawable as AnimationDrawable;

                if (animatedDrawable != null)
                {
                    // After the 300 ms transition, the view is given the transition's After
                    // drawable, so it ends up holding the final image itself.
                    animatedDrawable.StartTransition(300, () => imageView.SetImageDrawable(animatedDrawable.After));
                }
            }
            else
            {
                // Loads arriving from the service path skip this step, since LoadFromUriAsync has
                // already set the placeholder.
                if (!fromUri)
                {
                    if (!string.IsNullOrEmpty(imageLoaderData.ImagePlaceholder))
                    {
                        imageView.SetImageDrawable(
                            GetImagePlaceHolder(
                                imageView, 
                                imageLoaderData.ImagePlaceholder, 
                                ImageLoaderSettings), 
                                true);
                    }
                    else
                    {
                        if (IsListLoader)
                            imageView.SetImageDrawable(null, true);
                    }
                }

                // The task is stored on the view before Execute, so a later Cancel for the same
                // view can find and stop it.
                var imageLoaderTask = new ImageLoaderTask(imageView);
                imageView.SetPropertyValue(UIProperties.AsyncLoaderProperty, imageLoaderTask);


                imageLoaderTask.ImageSettings = ImageLoaderSettings;
                imageLoaderTask.Execute(imageLoaderData);
            }
        }

        /// <summary>
        /// This method is async void, so callers cannot await it or catch its exceptions. If no
        /// IImageLoaderService is registered, it does nothing and the view keeps its current
        /// drawable.
        /// </summary>
        private async void LoadFromUriAsync(ImageView imageView, ImageLoaderData imageLoaderData)
        {
            var service = ServiceProvider.GetService<IImageLoaderService>();

            if (service != null)
            {
                // LoadAsync only routes strings here, so ToString returns the URI itself, which is
                // also the resource cache key.
                var imageSource = imageLoaderData.ImageSource.ToString();
                var imagePlaceholder = imageLoaderData.ImagePlaceholder;
                var imageLoaderSettings = imageLoaderData.ImageLoaderSettings;
                
                // The in-memory dictionary is checked before the resource cache; a null entry
                // there falls through to the cache lookup.
                if (imageLoaderData.CachedDrawables != null && imageLoaderData.ImageSource != null && imageLoaderData.CachedDrawables.ContainsKey(imageLoaderData.ImageSource))
                {
                    var drawable = imageLoaderData.CachedDrawables[imageLoaderData.ImageSource];
                    if (drawable != null)
                    {
                        imageView.SetImageDrawable(drawable, true);
                        var animatedDrawable = drawable as AnimationDrawable;
                        if (animatedDrawable != null)
                        {
                            animatedDrawable.StartTransition(0);
                            animatedDrawable.JumpToCurrentState();
                        }
                        
                        return;
                    }
                }

                Drawable cachedImageResource = null;
                
                // The resource cache is read only when caching to disk or memory is on, a cache
                // session and cache service exist, and ForceLoad is false. Otherwise the image
                // always goes through the service.
                if (imageLoaderSettings != null)
                {
                    if (imageLoaderSettings.CacheToDisk || imageLoaderSettings.CacheToMemory)
                    {
                        IResourceCacheSession cacheSession = service.GetImageLoaderCacheSession();
                        if (cacheSession != null)
                        {
                            IResourceCacheService resourceCacheService = ServiceProvider.GetService<IResourceCacheService>();
                            if (resourceCacheService != null && !imageLoaderSettings.ForceLoad)
                            {
                                ResourceCacheItem cachedItem = resourceCacheService.GetCachedItem(cacheSession, imageSource);
                                if (cachedItem != null && cachedItem.NativeObject != null)
                                {
                                    // If the cached native object is not a Drawable, the result is
                                    // null and the code continues as if the cache had missed.
                                    cachedImageResource = cachedItem.NativeObject as Drawable;

                                    if (ImageLoaderSettings != null && ImageLoaderSettings.CornerRadius > 0)
                                    {
                                        cachedImageResource = CreateRoundedDrawable(cachedImageResource, imageView, ImageLoaderSettings);
                                    }

                                    // On a cache hit, the loader context is cleared, so a later
                                    // Cancel on this view finds no token to cancel.
                                    imageView.SetPropertyValue(BindableProperties.ImageLoaderContextProperty, null);
                                }
                            }
                        }
                    }
                }

                if (cachedImageResource != null)
                {
                    var animateOnLoad = false;
                    // The animation flag is read from the settings bound on the view, not from the
                    // settings passed with this call.
                    var s = imageView.GetPropertyValue(BindableProperties.ImageLoaderSettingsProperty) as ImageLoaderSettings;
                    if (s != null)
                        animateOnLoad = s.AnimateOnLoad;

                    // A view with a LinkedImage property is shown through the parallax path
                    // instead of a crossfade.
                    var linkedImage = imageView.GetPropertyValue("LinkedImage") as ImageView;
                    if (linkedImage != null)
                    {
                        InitializeParallaxImage(imageView, cachedImageResource, animateOnLoad);
                    }
                    else
                    {
                        // A crossfade needs a current drawable to start from; without one, the
                        // cached image is set directly.
                        if(animateOnLoad && imageView.Drawable != null)
                        {
                            var animationDrawable = new AnimationDrawable(imageView.Drawable, cachedImageResource);
                            imageView.SetImageDrawable(animationDrawable, true);
                            animationDrawable.StartTransition(300, () => imageView.SetImageDrawable(animationDrawable.After));
                        }
                        else
                        {
                            imageView.SetImageDrawable(cachedImageResource, true);
                        }
                    }

                    return;
                }
                else
                {
                    // On a cache miss, the placeholder, or a cleared view for list loaders, is
                    // shown while the service fetches the image.
                    if (!string.IsNullOrEmpty(imagePlaceholder))
                    {
                        imageView.SetImageDrawable(
                            GetImagePlaceHolder(
                                imageView, 
                                imagePlaceholder, 
                                ImageLoaderSettings), 
                                true);
                    }
                    else
                    {
                        if (IsListLoader)
                            imageView.SetImageDrawable(null, true);
                    }
                }
                

                // The image itself is set by the service through ImageLoaderDelegate; this method
                // only starts the load.
                if (ImageLoadingMode == ImageLoadingMode.Async)
                {
                    await service.LoadImageAsync(imageSource, imagePlaceholder, imageView, this.ImageLoaderDelegate, imageLoaderSettings);
                }
                else
                {
                    // This path runs the service call inside Task.Run and blocks on it with
                    // WaitForResult inside AsyncUtility. Any exception becomes false, and that
                    // result is not used here.
                    AsyncUtility.Execute<object, object>(null, 
                        (param) =>
                        {
                            try
                            {
                                Task<bool> task = Task.Run(async () =>
                                    {
                                        await service.LoadImageAsync(imageSource, imagePlaceholder, imageView, this.ImageLoaderDelegate, imageLoaderSettings);

                                        return true;
                                    });

                                bool result = task.WaitForResult();

                                return result;
                            }
                            catch (Exception)
                            {
                                return false;
                            }
                        });
                }
            }
        }

        /// <summary>
        /// Moves the view one slot later in its parent's child order, which draws it above its next
        /// sibling.
        /// </summary>
        internal static void ShowParallaxImage(ImageView imageView)
        {
            // If the view has no ViewGroup parent, parentViewGroup stays null and
            // the view is not moved.
            int imageViewIndex = -1;

            var parentViewGroup = imageView.Parent as ViewGroup;

            if (parentViewGroup != null)
            {
                int count = parentViewGroup.ChildCount;

                for (int i = 0; i < count; i++)
                {
                    View child = parentViewGroup.GetChildAt(i);
                    if (child == imageView)
                    {
                        imageViewIndex = i;
                        break;
                    }
                }
            }

            // Example: a parent with three children and the view at index 0 removes it and re-adds
            // it at index 1. A view already last, or alone in its parent, stays where it is.
            if (parentViewGroup != null && parentViewGroup.ChildCount > 1 && imageViewIndex < parentViewGroup.ChildCount - 1)
            {
                parentViewGroup.RemoveViewAt(imageViewIndex);
                parentViewGroup.AddView(imageView, imageViewIndex + 1);
            }
        }

        /// <summary>
        /// Reorders the view, sets the drawable, and when useAnimation is true fades the view from
        /// alpha 0 to 1 over 300 ms.
        /// </summary>
        internal static void InitializeParallaxImage(
            ImageView imageView, Drawable result, bool useAnimation)
        {
            var imageDrawable = result;

            var imageTaskViewer = imageView;

            ShowParallaxImage(imageTaskViewer);

            imageView.SetImageDrawable(imageDrawable, true);

            if (useAnimation)
            {
                imageView.Alpha = 0f;

                // SetListener(null) removes any listener left on the view's animator from an
                // earlier animation.
                imageView.Animate()
                    .Alpha(1)
                    .SetDuration(300)
                    .SetListener(null)
                    .Start();
            }
        }

        private bool ShouldUseImageLoaderService(object imageSource)
        {
            var stringSource = imageSource as string;
            if (stringSource != null)
            {
                var source = imageSource.ToString();

                if (source.StartsWith("http://")
                     || source.StartsWith("https://")
                    || source.StartsWith("local:")
                    || source.StartsWith("assembly://"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only BitmapDrawable can be rounded; any other drawable type returns null, and callers
        /// use that return value as it is.
        /// </summary>
        internal static Drawable CreateRoundedDrawable(Drawable drawable, ImageView imageView, ImageSettings imageSettings)
        {
            BitmapDrawable bitmapDrawable = drawable as BitmapDrawable;

            if (bitmapDrawable != null)
            {
                var bitmapDrawable1 = (drawable as BitmapDrawable);

                return CreateRoundedDrawable(bitmapDrawable1.Bitmap, imageView, imageSettings);
            }

            return null;
        }

        /// <summary>
        /// The bounds come from the view's current Width and Height, so they are zero if the view
        /// has not been laid out yet. The scale type is passed so the rounded bitmap fits the way
        /// the view displays it.
        /// </summary>
        internal static Drawable CreateRoundedDrawable(Bitmap bitmap, ImageView imageView, ImageSettings imageSettings)
        {
            var imageSize = new Rect(0, 0, (int)imageView.Width, (int)imageView.Height);
            ImageView.ScaleType scaleType = imageView.GetScaleType();

            var roundedDrawable = new RoundedDrawable(bitmap, imageSettings.CornerRadius, imageSize, scaleType);

            return roundedDrawable;
        }

        /// <summary>
        /// Clears the native object of every item in the service's cache session, drops the shared
        /// drawable dictionary, and detaches pending layout handlers.
        /// </summary>
        public void Dispose()
        {
            IImageLoaderService imageLoaderService = ServiceProvider.GetService<IImageLoaderService>();
            if(imageLoaderService != null)
            {
                IResourceCacheService resourceCacheService = ServiceProvider.GetService<IResourceCacheService>();
                if (resourceCacheService != null)
                {
                    IResourceCacheSession cacheSession = imageLoaderService.GetImageLoaderCacheSession();
                    if (cacheSession != null)
                    {
                        IEnumerable<ResourceCacheItem> items = resourceCacheService.GetCachedItems(cacheSession);
                        foreach(ResourceCacheItem item in items)
                        {
                            // Only the native objects are released here; the cache items
                            // themselves stay in the session.
                            item.NativeObject = null;
                        }
                    }
                }
            }

            if (CachedDrawables != null)
            {
                CachedDrawables.Clear();
                // Setting it to null also cuts off every ImageLoaderData that still refers to this
                // dictionary.
                CachedDrawables = null;
            }

            if (LayoutChangeActions != null)
            {
                // Unsubscribing each view keeps deferred loads from running after disposal.
                foreach(var kvp in LayoutChangeActions)
                {
                    var r = kvp.Key;

                    if (r != null)
                        r.LayoutChange -= OnImageViewLayoutChange;
                }
                // The dictionary is cleared but kept, so code that reads LayoutChangeActions
                // without a null check still finds an empty dictionary.
                LayoutChangeActions.Clear();
            }
        }
    }
}
