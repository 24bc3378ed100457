// Stand-in for the Fensalix framework's form-metadata [SelectedItemBinding] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SelectedItemBindingAttribute : Attribute
    {
        public SelectedItemBindingAttribute() { }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
