// Stand-in for the Fensalix framework's map marker description (Intersoft.Fensalix.UI.Core): written from its callers (030's MarkerAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    /// <summary>An item description whose items are map markers: the member paths of their position, pin color and pin image besides the title, detail and image.</summary>
    public class MarkerBindingDescription : ItemBindingDescription
    {
        public string PositionMemberPath { get; set; }

        public string MarkerColorMemberPath { get; set; }

        public string MarkerImageMemberPath { get; set; }
    }
}
