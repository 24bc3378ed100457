// Stand-in for the Fensalix framework's dialog button style: written from its callers (035's CheckerDashboardViewModel sets it, 014's DialogActivity applies it).
namespace Intersoft.Fensalix
{
    /// <summary>How a dialog button looks: an icon (resource name) and colors; empty values leave the platform's look.</summary>
    public class DialogButtonStyle
    {
        public string Image { get; set; }
        public Intersoft.Fensalix.Drawing.Color BackgroundColor { get; set; }
        public Intersoft.Fensalix.Drawing.Color ForegroundColor { get; set; }
    }
}
