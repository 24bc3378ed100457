// Stand-in for the Fensalix framework's v7 list contextual toolbar settings (check-all item and its icons): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public class ListContextualToolbarSettings : ContextualToolbarSettings
    {
        public bool CheckAllEnabled { get; set; }

        /// <summary>The check-all item's left inset, in dp.</summary>
        public int CheckAllMargin { get; set; }

        public int CheckedIconId { get; set; }

        public int UncheckedIconId { get; set; }
    }
}
