// Stand-in for the Fensalix framework's IDrawerViewModel: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IDrawerViewModel : IViewModel
    {
        IViewModel CenterViewModel { get; set; }
    }
}
