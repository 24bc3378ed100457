/*
 * Builds a navigation list with one entry per POO sync channel whose mode is not None, each
 * opening the pending-changes list for that channel. The constructor starts the load without
 * awaiting it, so the list stays unset until the service's sync info has been fetched. The title
 * is set only on phones.
 */
using System;
using System.Collections.Generic;
using Intersoft.Fensalix;
using Intersoft.AppFramework;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.Services;
using cyleTec.Services;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Same listing as PendingChangesViewModel, but for the channels of the POO synchronization
    /// service.
    /// </summary>
    public class PooPendingChangesViewModel : ListViewModelBase<NavigationItem>
    {
        /// <summary>
        /// Resolved from the service provider on each read rather than cached.
        /// </summary>
        private IPooSynchronizationService SynchronizationService
        {
            get
            {
                return ServiceProvider.GetService<IPooSynchronizationService>();
            }
        }
        public PooPendingChangesViewModel()
        {
            // Not awaited, so the constructor returns before SourceItems is assigned.
            InitializeSourceItems();
            if (this.IsPhone())
            {
                Title = "POO Pending Changes";
            }
        }

        async void InitializeSourceItems()
        {
            List<PooSynchronizationChannel> synchronizationChannels = new List<PooSynchronizationChannel>();

            // A service that is not PooSynchronizationService leaves the list empty.
            var synchronizationService = SynchronizationService as PooSynchronizationService;
            if (synchronizationService != null)
            {
                // The returned info is discarded; it is awaited so the channels are read only
                // after the call completes.
                await synchronizationService.GetSynchronizationInfoAsync();
                foreach (PooSynchronizationChannel channel in synchronizationService.SynchronizationChannels.Values)
                {
                    // For example, three channels with one set to None give two entries.
                    if (channel.SynchronizationMode != SynchronizationMode.None)
                    {
                        synchronizationChannels.Add(channel);
                    }
                }
            }


            var items = new List<NavigationItem>();
            foreach (var channel in synchronizationChannels)
            {

                // POO channels open the shared PendingChangesListViewModel, which accepts them as
                // SynchronizationChannel.
                items.Add(new NavigationItem(channel.Name, "", new NavigationTarget(typeof(PendingChangesListViewModel), new NavigationParameter(channel))));

            }

            // Assigned once after the loop, so the view gets the complete list in one change.
            SourceItems = items;

        }
    }
}
