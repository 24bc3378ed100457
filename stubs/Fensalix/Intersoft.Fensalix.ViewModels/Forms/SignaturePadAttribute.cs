// Stand-in for the Fensalix framework's form-metadata [SignaturePad] attribute: written from its callers.
using System;

// In Intersoft.Fensalix.UI.Core: 030's SignaturePadWidget reads it as Intersoft.Fensalix.UI.Core.SignaturePadAttribute (035 imports both namespaces).
namespace Intersoft.Fensalix.UI.Core
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SignaturePadAttribute : Attribute
    {
        public SignaturePadAttribute() { }
        public double Height { get; set; }
        public int TargetHeight { get; set; }
        public double Width { get; set; }
        public int TargetWidth { get; set; }
    }
}
