// Stand-in for the Fensalix framework's list adapter contract (told when the list's ItemsSource binding changes): written from its callers.
using System.Collections;

namespace Intersoft.Fensalix.Android.v7
{
    public interface IListAdapter
    {
        void OnItemsSourceChanged(IEnumerable itemsSource);
    }
}
