// Stand-in for the Fensalix framework's form-metadata TextAlignment enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum TextAlignment
    {
        Center
    }
}
