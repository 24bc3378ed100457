// Stand-in for the Fensalix framework's multiple-selection adapter contract (told when the list's SelectedItems binding changes): written from its callers.
using System.Collections;

namespace Intersoft.Fensalix.Android.v7
{
    public interface IMultipleSelectionAdapter
    {
        void OnSelectedItemsChanged(IEnumerable selectedItems);
    }
}
