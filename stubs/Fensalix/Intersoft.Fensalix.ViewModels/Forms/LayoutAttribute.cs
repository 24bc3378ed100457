// Stand-in for the Fensalix framework's form-metadata [Layout] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class LayoutAttribute : Attribute
    {
        public LayoutAttribute() { }
        public LayoutStyle Style { get; set; }
    }
}
