// Stand-in for the Fensalix framework's v7 contextual toolbar settings (the toolbar a fragment shows in multi-select): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public class ContextualToolbarSettings
    {
        public ContextualMode Mode { get; set; }

        /// <summary>The menu resource shown in the contextual toolbar (0: none).</summary>
        public int MenuId { get; set; }

        public string Title { get; set; }

        public global::Android.Graphics.Color? ItemColor { get; set; }

        public global::Android.Graphics.Color? BackgroundColor { get; set; }

        /// <summary>The items the contextual toolbar shows.</summary>
        public System.Collections.Generic.List<BarItem> BarItems { get; } = new System.Collections.Generic.List<BarItem>();
    }
}
