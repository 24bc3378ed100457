// Stand-in for the Fensalix framework's busy-indicator presenter interface: written from its callers.
namespace Intersoft.Fensalix
{
    public interface IActivityPresenter
    {
        void Show();
        void Show(string text);
        void Show(string text, ActivityStyle style);
        void Show(ActivityStyle style) { Show(null, style); }
        void Hide();
        void SetOwner(object owner);
    }

    public enum ActivityStyle { SmallIndicator, SmallIndicatorWithText, LargeIndicator, LargeIndicatorWithText,
        Busy, DefaultWithBlockedInteractions, DelayedIndeterminate, Large, Light, ActivityAndText, Spinner, Wait }
}
