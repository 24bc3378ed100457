// Stand-in for the Fensalix framework's IGroupedSource (a list view model that shows its items in groups): written from its callers (014's RecyclerViewAdapter; ListViewModelBase<T> implements it).
using System.Collections;

namespace Intersoft.Fensalix
{
    public interface IGroupedSource
    {
        /// <summary>The groups (IGroupItem each), or null when the list is not grouped.</summary>
        IEnumerable GroupItems { get; }
    }
}
