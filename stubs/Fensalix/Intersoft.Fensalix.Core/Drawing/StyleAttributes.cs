// Stand-in for the Fensalix framework's StyleAttributes (the colours a converter hands to a view through BindableProperties.StyleAttributesProperty): written from its callers. Namespace Intersoft.Fensalix, in Core beside Drawing.Color.
using Intersoft.Fensalix.Drawing;

namespace Intersoft.Fensalix
{
    public class StyleAttributes
    {
        public Color BackgroundColor { get; set; }
        public Color ForegroundColor { get; set; }
        public Color BorderColor { get; set; }
        public bool Strikethrough { get; set; }
    }
}
