// Stand-in for the Fensalix framework's v7 recycler view adapter contract: written from its callers.
using System.Collections;

namespace Intersoft.Fensalix.Android.v7
{
    public interface IRecyclerViewAdapter
    {
        IEnumerable Items { get; set; }

        object this[int position] { get; }

        void SelectAll();
    }
}
