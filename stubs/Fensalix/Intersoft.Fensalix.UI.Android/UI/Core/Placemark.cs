// Stand-in for the Fensalix framework's placemark (a named place with an address and a location; Intersoft.Fensalix.UI.Core): written from its callers (030's MapViewBindingAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    public class Placemark
    {
        public string Name { get; set; }

        /// <summary>The address as one line of text.</summary>
        public string Address { get; set; }

        public Location Location { get; set; }
    }
}
