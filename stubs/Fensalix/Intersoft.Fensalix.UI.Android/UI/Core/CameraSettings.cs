// Stand-in for the Fensalix framework's map camera settings (Intersoft.Fensalix.UI.Core): written from its callers (030's MapViewBindingAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    /// <summary>Where the map camera looks: Rect (null: around the markers), ZoomLevel from 0 (closest) to 1, or -1 to fit Rect with Padding.</summary>
    public class CameraSettings
    {
        public CameraSettings()
        {
            ZoomLevel = -1;
        }

        public MapRectBounds Rect { get; set; }

        public double ZoomLevel { get; set; }

        public int Padding { get; set; }

        public bool EnableAnimation { get; set; }
    }
}
