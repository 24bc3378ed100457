// Stand-in for the Fensalix framework's form-metadata BindingMode enumeration: written from its callers.
namespace Intersoft.Fensalix.Forms
{
    public enum BindingMode
    {
        OneWay, OneWayToSource, TwoWay
    }
}
