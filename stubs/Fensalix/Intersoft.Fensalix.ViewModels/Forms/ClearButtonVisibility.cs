// Stand-in for the Fensalix framework's form-metadata ClearButtonVisibility enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum ClearButtonVisibility
    {
        Always
    }
}
