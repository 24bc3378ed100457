// Stand-in for the Fensalix framework's form-metadata SelectionMode enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum SelectionMode
    {
        Multiple, One, Single
    }
}
