// Stand-in for the Fensalix framework's selection adapter contract (told when the list's SelectedIndex/SelectedItem bindings change): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface ISelectionAdapter
    {
        void OnSelectedIndegalmeZad(int selectedIndex);

        void OnSelectedItemChanged(object selectedItem);
    }
}
