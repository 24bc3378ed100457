/*
 * Manages the stored image ads as an editable list backed by IImageAdsRepository. Add opens the
 * device media library for a single image and wraps its bytes in a new ImageAds with a fresh Guid.
 * It then shows the record in the list, inserts and saves it, and refreshes the image count label
 * on the shared CustomerDisplaySettings. Delete refreshes the same label after the base delete.
 */
using System;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Logging;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using Intersoft.Fensalix.Input;
using cyleTec.Models.FormsModel;
using Intersoft.Fensalix.Services.Auth;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Services.Payment;
using cyleTec.Presenters;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Media;
using cyleTec.Services;
using Intersoft.Fensalix.Containers;

namespace cyleTec.ViewModels
{
    public class ImageAdsSettingsViewModel : DataListViewModelBase<ImageAds, IImageAdsRepository>
    {
        public ImageAdsSettingsViewModel()
        {
            Title = Resources.GetString("AddImage");
        }

        protected override void ExecuteAdd(object parameter)
        {
            // The base add runs first; the new record itself is only created later, inside the
            // picker callback.
            base.ExecuteAdd(parameter);
            var settings = new MediaLibrarySettings
                {
                    MediaType = CameraMediaType.Image,
                    ImageResultMode = ImageResultMode.ImageData
                };

            // The callback runs when the picker returns, after ExecuteAdd has already finished.
            // Its result is used without a check.
            MobileService.MediaLibrary.ShowPicker(settings, result =>
                {
                    var imageAds = new ImageAds
                    {
                        ImageAdsId = Guid.NewGuid(),
                        Source = result.ImageData
                    };
                    // Only an ObservableCollection gets the record appended in place; with any
                    // other collection type it is stored but not shown until the list is reloaded.
                    if (Items is ObservableCollection<ImageAds>)
                        ((ObservableCollection<ImageAds>)Items).Add(imageAds);

                    Repository.Insert(imageAds);
                    // Not awaited, so the count label below is refreshed without waiting for the
                    // save to finish.
                    Repository.SaveChangesAsync();

                    InvalidateCustomerDisplaySettings();
                });

        }

        protected override void ExecuteDelete(object parameter)
        {
            base.ExecuteDelete(parameter);

            InvalidateCustomerDisplaySettings();
        }

        /// <summary>
        /// Does nothing when the container yields null. The label is recomputed by the settings
        /// object, not here.
        /// </summary>
        void InvalidateCustomerDisplaySettings()
        {
            var customerDisplaySettings = Container.Current.Resolve<CustomerDisplaySettings>();
            if (customerDisplaySettings != null)
            {
                customerDisplaySettings.InvalidateImageCountLabel();
            }
        }

        protected override void OnSelectedItemsCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnSelectedItemsCollectionChanged(e);
            // The selection drives whether delete is allowed, so DeleteCommand is asked to
            // re-check CanExecute after every selection change.
            DeleteCommand.RaiseCanExecuteChanged();
        }
    }
}
