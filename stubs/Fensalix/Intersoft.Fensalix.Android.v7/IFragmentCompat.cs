// Stand-in for the Fensalix framework's v7 fragment contract (contextual menu and overlay of a fragment): written from its callers.
namespace Intersoft.Fensalix.Android.v7
{
    public interface IFragmentCompat
    {
        bool IsContextualMenu { get; set; }

        bool IsDestroyingView { get; }

        void ShowContextualOptionsMenu(bool animate);

        void ShowOverlay();

        void HideOverlay();
    }
}
