// Stand-in for the Fensalix framework's IGroupItem (one group of a grouped list): written from its callers (014's RecyclerViewAdapter reads Title and Items; GroupItem<T> implements it).
using System.Collections;

namespace Intersoft.Fensalix
{
    public interface IGroupItem
    {
        /// <summary>The group header's text.</summary>
        string Title { get; }

        /// <summary>The group's items.</summary>
        IList Items { get; }
    }
}
