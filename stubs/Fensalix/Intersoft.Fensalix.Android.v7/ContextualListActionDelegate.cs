// Stand-in for the Fensalix framework's v7 contextual list action mode callback (the system action mode of a list in multi-select): written from its callers.
using Android.Views;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>Shows the settings' menu in the action mode; when the mode ends, the list leaves contextual mode.</summary>
    public class ContextualListActionDelegate : Java.Lang.Object, ActionMode.ICallback
    {
        public ContextualListActionDelegate(IViewContext viewContext, ListContextualToolbarSettings settings, Controls.RecyclerView recyclerView)
        {
            ViewContext = viewContext;
            Settings = settings;
            RecyclerView = recyclerView;
        }

        public IViewContext ViewContext { get; private set; }

        public ListContextualToolbarSettings Settings { get; private set; }

        public Controls.RecyclerView RecyclerView { get; private set; }

        public ActionMode ActionMode { get; private set; }

        RecyclerViewAdapter Adapter
        {
            get { return RecyclerView != null ? RecyclerView.GetAdapter() as RecyclerViewAdapter : null; }
        }

        public virtual bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            ActionMode = mode;
            var adapter = Adapter;
            if (adapter != null)
                adapter.ActionMode = this;
            if (Settings != null && !string.IsNullOrEmpty(Settings.Title))
                mode.Title = Settings.Title;
            return true;
        }

        public virtual bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
            return false;
        }

        public virtual bool OnActionItemClicked(ActionMode mode, IMenuItem item)
        {
            var fragment = ViewContext as global::Android.Support.V4.App.Fragment;
            return fragment != null && fragment.OnOptionsItemSelected(item);
        }

        public virtual void OnDestroyActionMode(ActionMode mode)
        {
            var adapter = Adapter;
            if (adapter != null)
                adapter.ResetContextualAction();
            ActionMode = null;
        }
    }
}
