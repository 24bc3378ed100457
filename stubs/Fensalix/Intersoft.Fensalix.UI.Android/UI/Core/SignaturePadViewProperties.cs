// Stand-in for the Fensalix framework's signature pad bindable properties (Intersoft.Fensalix.UI.Core): written from its callers (030's SignaturePadView).
namespace Intersoft.Fensalix.UI.Core
{
    public static class SignaturePadViewProperties
    {
        public static readonly BindableProperty StrokeColorProperty = new BindableProperty("StrokeColor", typeof(object));
        public static readonly BindableProperty StrokeWidthProperty = new BindableProperty("StrokeWidth", typeof(int));
    }
}
