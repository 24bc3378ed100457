// Stand-in for the Fensalix framework's form-metadata [SignaturePad] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SignaturePadAttribute : Attribute
    {
        public SignaturePadAttribute() { }
        public double Height { get; set; }
        public int TargetHeight { get; set; }
    }
}
