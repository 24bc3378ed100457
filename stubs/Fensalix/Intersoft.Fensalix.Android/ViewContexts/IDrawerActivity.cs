// Stand-in for the Fensalix framework's Android drawer activity interface: written from its callers.
using Android.Views;

namespace Intersoft.Fensalix.Android
{
    /// <summary>A fragment activity with a navigation drawer on the left (and optionally one on the right).</summary>
    public interface IDrawerActivity : IFragmentActivity
    {
        DrawerState DrawerState { get; set; }
        IFragment LeftFragment { get; }
        IFragment RightFragment { get; }
        IMenuItem RightDrawerToggleButton { get; }
        void OpenDrawer(int gravity);
        void CloseNavigationDrawer();
    }
}
