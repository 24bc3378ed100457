// Stand-in for the Fensalix framework's untyped view model holder contract: written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface IViewModelObject
    {
        IViewModel ViewModelObject { get; set; }
    }
}
