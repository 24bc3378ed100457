// Stand-in for the Fensalix framework's drawer state: written from its callers.
namespace Intersoft.Fensalix.Android
{
    public enum DrawerState
    {
        None,
        Left,
        Right
    }
}
