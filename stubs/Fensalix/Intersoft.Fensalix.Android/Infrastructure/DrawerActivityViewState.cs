// Stand-in for the Fensalix framework's Android drawer activity view state: written from its callers.
namespace Intersoft.Fensalix.Android
{
    internal class DrawerActivityViewState : ViewState
    {
        internal DrawerState DrawerState { get; set; }
    }
}
