// Stand-in for the Fensalix framework's SynchronizationMode: written from its callers.
namespace Intersoft.AppFramework
{
    public enum SynchronizationMode
    {
        /// <summary>The channel holds nothing to synchronize.</summary>
        None,
        /// <summary>Sends pending changes and fetches server changes.</summary>
        TwoWay,
        /// <summary>Fetches server changes only.</summary>
        FromServer,
        /// <summary>Sends pending changes only.</summary>
        FromClient,
        /// <summary>Channel setting: runs as TwoWay.</summary>
        Download,
        /// <summary>Channel setting: runs as FromClient.</summary>
        Upload,
        /// <summary>Channel setting: runs as TwoWay, one type after another.</summary>
        Sequential,
        /// <summary>Channel setting: runs as TwoWay.</summary>
        SendAndReceive,
        /// <summary>Channel setting: runs as FromClient.</summary>
        Send
    }
}
