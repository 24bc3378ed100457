// Stand-in for the Fensalix framework's Android activity view-context interface: written from its callers.
using System;
using Android.Content;
using Android.OS;

namespace Intersoft.Fensalix.Android
{
    /// <summary>An activity that shows a view model: its identity, the target it was opened for and how it launches others.</summary>
    public interface IActivity
    {
        string Id { get; }
        NavigationTarget NavigationTarget { get; }
        int MenuLayoutId { get; }
        Type GetActivityContainerType();
        void LaunchActivity(Intent intent, Bundle options);
        void LaunchActivityForResult(Intent intent, int requestCode, Bundle options);
    }
}
