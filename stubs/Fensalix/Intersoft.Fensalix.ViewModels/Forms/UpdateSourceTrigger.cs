// Stand-in for the Fensalix framework's form-metadata UpdateSourceTrigger enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum UpdateSourceTrigger
    {
        OnChange, OnLostFocus, OnPropertyChanged, OnTextChange, PropertyChanged
    }
}
