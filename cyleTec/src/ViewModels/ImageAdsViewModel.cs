/*
 * Loads the raw image bytes of every stored ImageAds into a list and reports the first image
 * through OnDataChanged. With no stored ads it shows a single embedded default PNG.
 * IsUsingDefaultImage records that the default is shown, so the next load that finds real images
 * reports the first of them. The repository is resolved lazily, once, and kept.
 */
using System;
using System.Collections.Generic;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Logging;
using System.Linq;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Services.Payment;
using System.Reflection;

namespace cyleTec.ViewModels
{
    public class ImageAdsViewModel : EditableListViewModelBase<byte[]>
    {
        IImageAdsRepository _repository;
        /// <summary>
        /// Cached after the first successful resolve. Throws InvalidOperationException when
        /// IImageAdsRepository is not registered, so the first load fails without it.
        /// </summary>
        public virtual IImageAdsRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    if (Container.Current.CanResolve<IImageAdsRepository>())
                    {
                        _repository = Container.Current.Resolve<IImageAdsRepository>();
                    }
                    else
                    {
                        throw new InvalidOperationException("The repository '" + typeof(IImageAdsRepository).FullName + "' cannot be resolved. Make sure it has been registered to the container.");
                    }
                }
                return _repository;
            }
        }


        /// <summary>
        /// Set when the fallback image was loaded; cleared once real images replace it.
        /// </summary>
        bool IsUsingDefaultImage { get; set; }

        /// <summary>
        /// Async void, started from Navigated without waiting. Every call reloads the whole list
        /// from the repository.
        /// </summary>
        public async void InvalidateSourceItems()
        {
            var result = await Repository.GetAllAsync();
            var source = (from p in result.Items
                          select p.Source).ToList();
            var items = source.ToObservable();

            SourceItems = items;
            Items = SourceItems;

            // Example: on the last visit no ads existed, so the default was shown and the flag
            // set. Now three ads exist, so the first one is reported and the flag cleared. When
            // real images were already showing, OnDataChanged is not raised here.
            if (Items.Any() && IsUsingDefaultImage)
            {
                OnDataChanged(this.Items.FirstOrDefault());
                IsUsingDefaultImage = false;
            }

            // The empty case replaces the list with a single default image loaded from an embedded
            // resource.
            if (SourceItems == null || SourceItems.Count == 0)
            {
                var asmmbl = typeof(ImageAdsViewModel).GetTypeInfo().Assembly;
                // The name must match the embedded resource path exactly.
                var stream = asmmbl.GetManifestResourceStream("cyleTec.Assets.Images.defaultimage.png");
                var defaultByte = stream.ToByte();
                SourceItems = new List<byte[]>() { defaultByte };
                Items = SourceItems;
                IsUsingDefaultImage = true;

                // The list built just above holds the default image, so the default is reported as
                // the current image.
                if (Items.Any())
                {
                    OnDataChanged(this.Items.FirstOrDefault());
                }
            }
        }

        public override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            InvalidateSourceItems();
        }
    }
}
