// Stand-in for the Fensalix framework's form-metadata [Image] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ImageAttribute : Attribute
    {
        public ImageAttribute() { }
        public string Frame { get; set; }
        public double FramePadding { get; set; }
        public double FrameShadowHeight { get; set; }
        public double Height { get; set; }
        public string Placeholder { get; set; }
        public bool UseCircleMask { get; set; }
        public double Width { get; set; }
    }
}
