// Stand-in for the Fensalix framework's v7 search mode (how a searchable list takes its query): written from its callers (034/036/037 searchable fragments).
namespace Intersoft.Fensalix.Android.v7
{
    public enum SearchMode
    {
        Default,
        Standard,
        /// <summary>The list filters as the query is typed.</summary>
        Auto,
        AutoSearch,
        /// <summary>The query is taken from a search bar item.</summary>
        BarItem,
        /// <summary>The fragment handles the query itself.</summary>
        CustomSearch,
        Dynamic,
        OnKeyStroke,
        /// <summary>The query opens a search result fragment.</summary>
        SearchFragment
    }
}
