// Stand-in for the Fensalix framework's NavigationContext (who navigates where): written from its callers.
namespace Intersoft.Fensalix
{
    public class NavigationContext
    {
        public NavigationContext(INavigable source, NavigationTarget target)
        {
            Source = source;
            Target = target;
        }

        public INavigable Source { get; private set; }
        public NavigationTarget Target { get; private set; }

        /// <summary>The fragment already made for the target (a dialog hands its content fragment), if any.</summary>
        public object Fragment { get; set; }
    }
}
