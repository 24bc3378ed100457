// Stand-in for the Fensalix framework's form-metadata [Layout] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class LayoutAttribute : Attribute
    {
        public LayoutAttribute() { }
        public LayoutStyle Style { get; set; }
        // 030's RatingBarWidget and the apps' widgets size the editor from these (dp).
        public int Height { get; set; }
        public int Width { get; set; }
    }
}
