// Stand-in for the Fensalix framework's v7 view slider indicator mode (how the page dots of a view slider show the current page): written from its callers (036's OnboardingFragment).
namespace Intersoft.Fensalix.Android.v7
{
    public enum SliderIndicatorMode
    {
        None,
        Default,
        Highlight
    }
}
