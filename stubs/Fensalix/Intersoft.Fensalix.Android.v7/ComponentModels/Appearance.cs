// Stand-in for the Fensalix framework's v7 fragment appearance settings: written from its callers.
namespace Intersoft.Fensalix.Android.v7.ComponentModels
{
    public class Appearance
    {
        public Thickness Padding { get; set; }
    }
}
