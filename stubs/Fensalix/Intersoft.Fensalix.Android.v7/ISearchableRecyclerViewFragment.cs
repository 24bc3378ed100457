// Stand-in for the Fensalix framework's v7 searchable list contract: written from its callers (036/037 read Query and IsSearchResultFragment).
namespace Intersoft.Fensalix.Android.v7
{
    public interface ISearchableRecyclerViewFragment
    {
        /// <summary>Whether this fragment shows search results (rather than the whole list).</summary>
        bool IsSearchResultFragment { get; }

        /// <summary>The current query.</summary>
        string Query { get; }
    }
}
