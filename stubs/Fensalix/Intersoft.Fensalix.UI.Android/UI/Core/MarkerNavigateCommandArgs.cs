// Stand-in for the Fensalix framework's marker info-window tap command argument (Intersoft.Fensalix.UI.Core): written from its callers (030's MarkerAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    public class MarkerNavigateCommandArgs
    {
        public MarkerNavigateCommandArgs(object marker)
        {
            Marker = marker;
        }

        public object Marker { get; private set; }
    }
}
