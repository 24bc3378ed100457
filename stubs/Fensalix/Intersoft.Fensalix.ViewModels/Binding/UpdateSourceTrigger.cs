// Stand-in for the Fensalix framework's update-source trigger (Intersoft.Fensalix): written from its callers (binding providers).
namespace Intersoft.Fensalix
{
    public enum UpdateSourceTrigger
    {
        Default, PropertyChanged, LostFocus, Explicit,
        // Names the form-metadata attributes use (Forms.UpdateSourceTrigger merged here).
        OnChange, OnLostFocus, OnPropertyChanged, OnTextChange, Change, Instant
    }
}
