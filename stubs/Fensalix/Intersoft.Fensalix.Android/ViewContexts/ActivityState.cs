// Stand-in for the Fensalix framework's fragment activity state: written from its callers.
namespace Intersoft.Fensalix.Android
{
    /// <summary>What a fragment activity is busy with; a close asked meanwhile waits (HasPendingClose).</summary>
    public enum ActivityState
    {
        None,
        Navigating,
        Paused
    }
}
