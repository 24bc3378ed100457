// Stand-in for the Fensalix framework's form-metadata [CurrencyEditorMaxValueBinding] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CurrencyEditorMaxValueBindingAttribute : Attribute
    {
        public CurrencyEditorMaxValueBindingAttribute() { }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
