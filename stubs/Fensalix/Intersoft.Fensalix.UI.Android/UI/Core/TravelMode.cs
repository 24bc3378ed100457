// Stand-in for the Fensalix framework's travel mode of a route (Intersoft.Fensalix.UI.Core): written from its callers (030's MapViewBindingAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    public enum TravelMode
    {
        Driving,
        Walking,
        Cycling,
        Transit
    }
}
