// Stand-in for the Fensalix framework's form-metadata InputType enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum InputType
    {
        Phone
    }
}
