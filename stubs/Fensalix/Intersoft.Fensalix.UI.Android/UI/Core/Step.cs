// Stand-in for the Fensalix framework's route step (Intersoft.Fensalix.UI.Core): written from its callers (030's MapViewBindingAdapter).
namespace Intersoft.Fensalix.UI.Core
{
    public class Step
    {
        public string Instructions { get; set; }

        /// <summary>In meters.</summary>
        public double Distance { get; set; }

        public TravelMode TravelMode { get; set; }
    }
}
