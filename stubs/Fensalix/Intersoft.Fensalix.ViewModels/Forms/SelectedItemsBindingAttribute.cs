// Stand-in for the Fensalix framework's form-metadata [SelectedItemsBinding] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SelectedItemsBindingAttribute : Attribute
    {
        public SelectedItemsBindingAttribute() { }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
