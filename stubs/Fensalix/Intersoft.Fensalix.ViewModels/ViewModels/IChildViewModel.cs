// Stand-in for the Fensalix framework's IChildViewModel (a view model shown inside another's screen): written from its callers (014's RecyclerViewFragment links it to its activity's view model).
namespace Intersoft.Fensalix
{
    public interface IChildViewModel
    {
        IViewModel ParentViewModel { get; set; }
    }
}
