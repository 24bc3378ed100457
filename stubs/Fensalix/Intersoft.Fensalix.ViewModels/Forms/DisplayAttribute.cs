// Stand-in for the Fensalix framework's form-metadata [Display] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class DisplayAttribute : Attribute
    {
        public DisplayAttribute() { }
        public string Caption { get; set; }
        public string CaptionKey { get; set; }
        public int MaxNumberOfLines { get; set; }
    }
}
