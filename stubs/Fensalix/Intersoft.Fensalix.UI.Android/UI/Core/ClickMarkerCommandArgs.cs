// Stand-in for the Fensalix framework's marker tap command argument (Intersoft.Fensalix.UI.Core): written from its callers (030's MarkerAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    /// <summary>The tapped marker's item; a command clears CanShowCallout to keep the map from showing its info window.</summary>
    public class ClickMarkerCommandArgs
    {
        public ClickMarkerCommandArgs(object marker)
        {
            Marker = marker;
        }

        public object Marker { get; private set; }

        public bool CanShowCallout { get; set; }
    }
}
