// Stand-in for the Fensalix framework's form-metadata [VisibilityBinding] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class VisibilityBindingAttribute : Attribute
    {
        public VisibilityBindingAttribute() { }
        public Type ConverterType { get; set; }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
