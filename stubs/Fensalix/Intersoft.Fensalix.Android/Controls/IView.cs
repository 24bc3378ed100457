// Stand-in for the Fensalix framework's control interface (a view whose properties live in a ControlContext): written from its callers.
namespace Intersoft.Fensalix.Android.Controls
{
    public interface IView
    {
        void MergeDrawableStates(int[] baseState, int[] additionalState);

        void OnPropertyChanged(Property property, object oldValue, object newValue);

        void OnPropertyChanged(string propertyName);
    }
}
