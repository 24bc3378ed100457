// Stand-in for the Fensalix framework's resource helper: written from its callers (035's RegisterShiftDetailBindingProvider sets an item template's ImagePlaceholder with it).
namespace Intersoft.Fensalix
{
    /// <summary>Names of the framework's own resources, as the platform's image loader takes them.</summary>
    public static class ResourceHelper
    {
        /// <summary>
        /// The image name the platform's image loader resolves (the same form as a bare file name such as
        /// "item_placeholder.png", which other providers set directly).
        /// </summary>
        public static string GetSystemImageResource(string name)
        {
            return name;
        }
    }
}
