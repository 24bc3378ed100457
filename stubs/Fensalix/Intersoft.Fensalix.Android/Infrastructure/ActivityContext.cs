// Stand-in for the Fensalix framework's Android activity context: written from its callers.
using Android.Views;

namespace Intersoft.Fensalix.Android.Infrastructure
{
    internal class ActivityContext : ViewContext
    {
        internal global::Android.App.Activity Activity
        {
            get { return Context as global::Android.App.Activity; }
        }

        internal IActivity IActivity
        {
            get { return Context as IActivity; }
        }

        /// <summary>True when Back was handled here; false lets the activity finish.</summary>
        internal virtual bool OnBackPressed()
        {
            return false;
        }

        internal virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item == null || IActivity == null || IActivity.MenuLayoutId <= 0)
                return false;

            return MenuCommandManager.ExecuteCommand(Context, item);
        }

        internal virtual Java.Lang.Object OnRetainCustomNonConfigurationInstance()
        {
            var state = ViewState ?? CreateViewState();
            var holder = Context as ISupportViewModel;
            if (holder != null)
                state.ViewModel = holder.ViewModel;
            ViewState = state;
            return state;
        }
    }
}
