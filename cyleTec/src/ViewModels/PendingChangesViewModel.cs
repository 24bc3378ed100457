/*
 * Builds the top-level pending-changes menu. It holds one navigation item per synchronization
 * channel whose mode is not None, and each item leads to PendingChangesListViewModel with that
 * channel as its navigation parameter.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.Services;

namespace cyleTec.ViewModels
{
    public class PendingChangesViewModel : ListViewModelBase<NavigationItem>
    {
        private ISynchronizationService SynchronizationService
        {
            get
            {
                return ServiceProvider.GetService<ISynchronizationService>();
            }
        }
        public PendingChangesViewModel()
        {
            InitializeSourceItems();
            if (this.IsPhone())
            {
                Title = "Pending Changes";
            }
        }

        /// <summary>
        /// Runs as async void from the constructor, so SourceItems is assigned only after the
        /// synchronization info has been fetched. When the registered service is not the concrete
        /// SynchronizationService, the list ends up empty.
        /// </summary>
        async void InitializeSourceItems()
        {
            List<SynchronizationChannel> synchronizationChannels = new List<SynchronizationChannel>();

            var synchronizationService = SynchronizationService as Intersoft.AppFramework.Services.SynchronizationService;
            if (synchronizationService != null)
            {
                // The returned info is not used here; the call is awaited before
                // SynchronizationChannels is read.
                await synchronizationService.GetSynchronizationInfoAsync();
                foreach (var channel in synchronizationService.SynchronizationChannels.Values)
                {
                    if (channel.SynchronizationMode != SynchronizationMode.None)
                    {
                        synchronizationChannels.Add(channel);
                    }
                }
            }


            var items = new List<NavigationItem>();
            foreach (var channel in synchronizationChannels)
            {

                // The channel name is the item text, and the second field is left empty.
                items.Add(new NavigationItem(channel.Name, "", new NavigationTarget(typeof(PendingChangesListViewModel), new NavigationParameter(channel))));

            }

            SourceItems = items;

        }
    }
}
