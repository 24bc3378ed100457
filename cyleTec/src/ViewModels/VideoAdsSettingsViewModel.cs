/*
 * Manages stored video ads as an editable list backed by IVideoAdsRepository. Add asks
 * IMediaPickerService for a video, and the callback turns the returned path into a new VideoAds
 * with a fresh Guid. It shows the record in the list, inserts and saves it, and refreshes the
 * video count label on the shared CustomerDisplaySettings. Delete refreshes the same label after
 * the base delete.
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
using Intersoft.Fensalix.Media;
using cyleTec.Services;
using Intersoft.Fensalix.Containers;

namespace cyleTec.ViewModels
{
    public class VideoAdsSettingsViewModel : DataListViewModelBase<VideoAds, IVideoAdsRepository>
    {
        public VideoAdsSettingsViewModel()
        {
            Title = Resources.GetString("AddVideo");
        }

        /// <summary>
        /// Looked up through GetService on each read.
        /// </summary>
        public IMediaPickerService MediaPickerService
        {
            get
            {
                return GetService<IMediaPickerService>();
            }
        }

        protected override void ExecuteAdd(object parameter)
        {
            base.ExecuteAdd(parameter);
            // Runs when the picker hands back a path, after ExecuteAdd has returned.
            var action = new Action<string>(result =>
            {
                var videoAds = new VideoAds
                {
                    VideoAdsId = Guid.NewGuid(),
                    Path = result,
                };
                // Only an ObservableCollection shows the new record at once; otherwise it appears
                // after the next reload.
                if (Items is ObservableCollection<VideoAds>)
                    ((ObservableCollection<VideoAds>)Items).Add(videoAds);

                Repository.Insert(videoAds);
                // Not awaited, so the label refresh below runs without waiting for the save.
                Repository.SaveChangesAsync();

                InvalidateCustomerDisplaySettings();
            });
            MediaPickerService.ChooseVideo(action);
        }

        protected override void ExecuteDelete(object parameter)
        {
            base.ExecuteDelete(parameter);
            InvalidateCustomerDisplaySettings();
        }

        /// <summary>
        /// Does nothing when the container yields null; the count itself is recomputed by the
        /// settings object.
        /// </summary>
        void InvalidateCustomerDisplaySettings()
        {
            var customerDisplaySettings = Container.Current.Resolve<CustomerDisplaySettings>();
            if (customerDisplaySettings != null)
            {
                customerDisplaySettings.InvalidateVideoCountLabel();
            }
        }

        protected override void OnSelectedItemsCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnSelectedItemsCollectionChanged(e);
            // DeleteCommand is asked to re-check CanExecute after each selection change.
            DeleteCommand.RaiseCanExecuteChanged();
        }
    }
}
