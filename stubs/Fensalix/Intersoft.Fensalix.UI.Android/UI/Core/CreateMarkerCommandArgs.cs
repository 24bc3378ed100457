// Stand-in for the Fensalix framework's long-press-on-map command argument (Intersoft.Fensalix.UI.Core): written from its callers (030's MapViewBindingAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    public class CreateMarkerCommandArgs
    {
        public LocationCoordinate Position { get; set; }
    }
}
