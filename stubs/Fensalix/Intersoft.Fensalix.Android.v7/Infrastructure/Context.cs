// Stand-in for the Fensalix framework's view context pair (the view context of a fragment and its core context): written from its callers (014's RecyclerViewFragment.InitializeContext).
namespace Intersoft.Fensalix.Android.Infrastructure
{
    /// <summary>What a fragment base delegates to: its view context and that context's core (bindings, named views).</summary>
    internal interface IContextInstance
    {
        FragmentContext ViewContext { get; }
    }

    internal class Context<TViewContext, TCoreContext> : IContextInstance
        where TViewContext : FragmentContext, new()
        where TCoreContext : CoreContext
    {
        internal Context(object owner)
        {
            Owner = owner;
            ViewContext = new TViewContext();
        }

        internal object Owner { get; private set; }

        public FragmentContext ViewContext { get; private set; }

        internal TCoreContext CoreContext
        {
            get { return ViewContext.Core as TCoreContext; }
        }
    }
}
