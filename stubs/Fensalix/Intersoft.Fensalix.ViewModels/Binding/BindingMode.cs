// Stand-in for the Fensalix framework's binding mode (Intersoft.Fensalix): written from its callers (binding providers).
namespace Intersoft.Fensalix
{
    public enum BindingMode
    {
        OneWay, TwoWay, OneWayToSource, OneTime
    }
}
