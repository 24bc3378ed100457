// Stand-in for the Fensalix framework's Android view context (the shared part of the activity and fragment contexts): written from its callers.
namespace Intersoft.Fensalix.Android.Infrastructure
{
    /// <summary>
    /// What an activity or fragment base delegates to: its bindings and components (CoreContext) and the view state
    /// it keeps across a configuration change.
    /// </summary>
    internal class ViewContext
    {
        CoreContext core;

        internal IViewContext Context
        {
            get { return Core.Context; }
            set { Core.Context = value; }
        }

        internal CoreContext Core
        {
            get
            {
                if (core == null)
                {
                    core = new CoreContext();
                    core.ViewContext = this;
                }
                return core;
            }
        }

        internal ViewState ViewState { get; set; }

        internal virtual ViewState CreateViewState()
        {
            return new ViewState();
        }

        /// <summary>Imports the view model's bindings (the binding provider, or the ImportBinding attribute), registers them and initializes the components.</summary>
        internal virtual void InitializeBindings(IBindingProvider provider)
        {
            Core.ImportFromBindingProvider(provider);
            Core.RegisterBindings();
            Core.ProcessPropertySets();
            Core.InitializeComponents();
        }

        internal virtual void ReleaseBindings()
        {
            Core.UnregisterBindings();
        }
    }
}
