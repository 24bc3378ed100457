/*
 * A view model that pairs a synchronization channel with its ChannelSyncInfo and turns that info
 * into display text: labelled dates, counts of pending changes by kind, a status icon name and a
 * last-sync caption. Channel, Info and PendingChanges raise a change notification only when a
 * different reference is assigned. The other getters read Info fresh on every get and raise
 * nothing themselves, so a binding to them refreshes only when something else signals it. Those
 * getters dereference Info without a null check, so Info must be set before any of them is read.
 * StatusIcon and LastSyncedDate look up the synchronization service and its queue before falling
 * back to Info.State.
 */
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.Services;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Data.EntityModel;

namespace cyleTec.Models
{
    public class SynchronizationDiagnosticData : ModelBase
    {
        /// <summary>
        /// Assigns through the property setters, so construction raises notifications for Channel
        /// and Info. PendingChanges stays null until it is set separately.
        /// </summary>
        public SynchronizationDiagnosticData(SynchronizationChannel channel, ChannelSyncInfo info)
        {
            Channel = channel;
            Info = info;
        }

        private SynchronizationChannel _channel;
        public SynchronizationChannel Channel
        {
            get { return _channel; }
            set
            {
                // Uses the != operator, so assigning the instance already held raises no
                // notification.
                if (_channel != value)
                {
                    _channel = value;
                    OnPropertyChanged("Channel");
                }
            }
        }

        private ChannelSyncInfo _info;
        public ChannelSyncInfo Info
        {
            get { return _info; }
            set
            {
                if (_info != value)
                {
                    _info = value;
                    OnPropertyChanged("Info");
                }
            }
        }

        private List<EntityBase> _pendingChanges;
        public List<EntityBase> PendingChanges
        {
            get { return _pendingChanges; }
            set
            {
                if (_pendingChanges != value)
                {
                    _pendingChanges = value;
                    OnPropertyChanged("PendingChanges");
                }
            }
        }

        /// <summary>
        /// Builds a four-line summary from PendingChanges. A deleted item is counted as deleted
        /// whatever its dates. Otherwise an item counts as added when ModifiedDate is set and
        /// LastSyncDate is not, and as modified when both are set and ModifiedDate is later. Any
        /// other item adds only to the total. Example: five items, one deleted, two never synced,
        /// one changed after sync, one whose dates are equal, give total 5, added 2, modified 1,
        /// deleted 1.
        /// </summary>
        public string PendingChangesString
        {
            get
            {
                int i = 0;
                // A null list leaves every count at zero instead of failing.
                if (PendingChanges != null)
                    i = PendingChanges.Count;

                int added = 0, deleted = 0, modified = 0;

                if (PendingChanges != null)
                {
                    foreach (EntityBase item in PendingChanges)
                    {
                        if (item.EntityAspect.IsDeleted)
                        {
                            deleted++;
                        }
                        else
                        {
                            if (item.EntityAspect.ModifiedDate != null && item.EntityAspect.LastSyncDate == null)
                            {
                                added++;
                            }
                            else if (item.EntityAspect.ModifiedDate != null && item.EntityAspect.LastSyncDate != null && item.EntityAspect.ModifiedDate > item.EntityAspect.LastSyncDate)
                            {
                                modified++;
                            }
                        }
                    }
                }

                return string.Format("Pending Changes : {0}\nAdded : {1}\nModified : {2}\nDeleted : {3}", i, added, modified, deleted);
            }
        }

        public string ChannelName
        {
            get { return Info.ChannelName; }
        }

        public string State
        {
            get { return Info.State.ToString(); }
        }

        public string LastFetchedEntities
        {
            // A missing fetch count is shown as 0.
            get { return string.Format("Last Fetched Entities : {0}", Info.LastFetchedEntities != null ? Info.LastFetchedEntities.Value : 0); }
        }

        public string ClientSyncingDate
        {
            // This and the following date getters show the label followed by empty text when the
            // date is missing.
            get { return string.Format("Client Syncing Date : {0}", Info.LastClientSyncingDate != null ? Info.LastClientSyncingDate.Value.ToString() : ""); }
        }

        public string ClientSyncedDate
        {
            get { return string.Format("Client Synced Date : {0}", Info.LastClientSyncedDate != null ? Info.LastClientSyncedDate.Value.ToString() : ""); }
        }

        public string ClientSavingDate
        {
            get { return string.Format("Client Saving Date : {0}", Info.LastClientSavingDate != null ? Info.LastClientSavingDate.Value.ToString() : ""); }
        }

        public string ClientSavedDate
        {
            get { return string.Format("Client Saved Date : {0}", Info.LastClientSavedDate != null ? Info.LastClientSavedDate.Value.ToString() : ""); }
        }

        public string ServerSyncingDate
        {
            get { return string.Format("Server Syncing Date : {0}", Info.LastServerSyncingDate != null ? Info.LastServerSyncingDate.Value.ToString() : ""); }
        }

        public string ServerSyncedDate
        {
            get { return string.Format("Server Synced Date : {0}", Info.LastServerSyncedDate != null ? Info.LastServerSyncedDate.Value.ToString() : ""); }
        }

        public string ServerSavingDate
        {
            get { return string.Format("Server Saving Date : {0}", Info.LastServerSavingDate != null ? Info.LastServerSavingDate.Value.ToString() : ""); }
        }

        public string ServerSavedDate
        {
            get { return string.Format("Server Saved Date : {0}", Info.LastServerSavedDate != null ? Info.LastServerSavedDate.Value.ToString() : ""); }
        }

        public string Error
        {
            // string.Format turns a null message into an empty string.
            get { return string.Format("{0}", Info.LastSyncErrorMessage); }
        }

        /// <summary>
        /// ChannelName2 and State2 are ChannelName and State with "Sync " prepended.
        /// </summary>
        public string ChannelName2
        {
            get { return "Sync " + Info.ChannelName; }
        }

        public string State2
        {
            get { return "Sync " + Info.State.ToString(); }
        }

        /// <summary>
        /// Checks in this order: queue state first, then Info.State. The service is looked up on
        /// every read. If the registered service is not a SynchronizationService, the "as" cast
        /// gives null and the queue check is skipped. A null queue, or a queued entry whose Name
        /// equals this channel's name, reports synchronizing. Example: state LastSyncFailed with
        /// the channel not queued gives status_disconnected.
        /// </summary>
        public string StatusIcon
        {
            get
            {
                var service = ServiceProvider.GetService<ISynchronizationService>() as SynchronizationService;
                if (service != null)
                {
                    if (service.SynchronizationQueue == null || service.SynchronizationQueue.Where(o => o.Name == Info.ChannelName).ToList().Count > 0)
                    {
                        return "status_synchronizing";
                    }
                }
                // Compares the enum's name as text, so any state other than the two names checked,
                // including a renamed member, falls through to status_disconnected.
                if (Info.State.ToString() == "LastSyncSuccess")
                    return "status_connected";
                else if (Info.State.ToString() == "Synchronizing")
                    return "status_synchronizing";
                else
                    return "status_disconnected";
            }
        }

        /// <summary>
        /// Uses the same queue check as StatusIcon. It then chooses, in order: Synchronizing state,
        /// LastSyncFailed state, the client synced date, and finally the client saved date, or
        /// empty text when both dates are missing.
        /// </summary>
        public string LastSyncedDate
        {
            get
            {
                var service = ServiceProvider.GetService<ISynchronizationService>() as SynchronizationService;
                if (service != null)
                {
                    if (service.SynchronizationQueue == null || service.SynchronizationQueue.Where(o => o.Name == Info.ChannelName).ToList().Count > 0)
                    {
                        return "Synchronizing...";
                    }
                }
                if (Info.State.ToString() == "Synchronizing")
                {
                    return "Synchronizing...";
                }
                else if (Info.State.ToString() == "LastSyncFailed")
                {
                    return "Last Sync : synchronizing failed";
                }
                else if (Info.LastClientSyncedDate != null)
                    return string.Format("Last Sync : {0}", Info.LastClientSyncedDate.Value.ToString());
                else
                    return string.Format("Last Sync : {0}", Info.LastClientSavedDate != null ? Info.LastClientSavedDate.Value.ToString() : "");
            }
        }

        /// <summary>
        /// Unlike StatusIcon and LastSyncedDate, this looks only at Info.State and not at the
        /// service queue. The button is therefore hidden only while the state reads Synchronizing.
        /// </summary>
        public bool SyncButtonVisible
        {
            get
            {
                if (Info.State.ToString() == "Synchronizing")
                    return false;
                else return true;
            }
        }
    }
}
