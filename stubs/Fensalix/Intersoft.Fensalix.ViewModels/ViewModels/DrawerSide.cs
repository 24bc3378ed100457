// Stand-in for the Fensalix framework's DrawerSide: written from its callers.
namespace Intersoft.Fensalix.ViewModels
{
    public enum DrawerSide
    {
        Left,
        Right
    }
}
