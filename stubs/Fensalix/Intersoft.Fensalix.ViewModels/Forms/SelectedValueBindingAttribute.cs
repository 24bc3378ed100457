// Stand-in for the Fensalix framework's form-metadata [SelectedValueBinding] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SelectedValueBindingAttribute : Attribute
    {
        public SelectedValueBindingAttribute() { }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
