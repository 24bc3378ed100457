// Stand-in for the Fensalix framework's IFilteredSource (a list view model with search results): written from its callers (014's RecyclerViewAdapter shows FilterItems while searching; ListViewModelBase<T> implements it).
using System.Collections;

namespace Intersoft.Fensalix
{
    public interface IFilteredSource
    {
        /// <summary>The items a search picked out.</summary>
        IEnumerable FilterItems { get; }
    }
}
