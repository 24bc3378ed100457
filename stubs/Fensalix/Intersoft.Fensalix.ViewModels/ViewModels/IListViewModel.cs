// Stand-in for the Fensalix framework's list view-model interface: written from its callers (013's DrawerActivityContext, 014's RecyclerViewFragment; namespace Intersoft.Fensalix).
namespace Intersoft.Fensalix
{
    public interface IListViewModel : IViewModel
    {
        object SelectedItem { get; set; }
    }
}
