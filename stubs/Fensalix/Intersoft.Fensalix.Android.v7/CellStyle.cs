// Stand-in for the Fensalix framework's v7 list cell style: written from its callers (RecyclerViewFragment picks the item layout by it).
namespace Intersoft.Fensalix.Android.v7
{
    public enum CellStyle
    {
        Default,
        LeftDetail,
        RightDetail,
        SubTitle,
        NavigationDrawer,
        /// <summary>The apps' names: aliases of the layouts above (a name without a layout of its own is Default).</summary>
        Left = LeftDetail,
        Subtitle = SubTitle,
        Subtitle2 = SubTitle,
        FlatSubtitleRight = RightDetail,
        Detailed = RightDetail,
        Basic = Default,
        Compact = Default,
        Flat = Default,
        HiddenBar = Default,
        Indication = Default,
        Plain = Default,
        Screen = Default,
        Small = Default,
        Style2 = Default,
        Top = Default,
        UseBackgroundAppearance = Default
    }
}
