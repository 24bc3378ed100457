// Stand-in for the Fensalix framework's Android fragment-host activity interface: written from its callers.
namespace Intersoft.Fensalix.Android
{
    /// <summary>An activity that hosts fragment view contexts in a container and navigates among them.</summary>
    public interface IFragmentActivity
    {
        IFragment Fragment { get; }
        int FragmentContainerId { get; }
        ActivityState State { get; }
        bool HasPendingClose { get; set; }
        void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions);
    }
}
