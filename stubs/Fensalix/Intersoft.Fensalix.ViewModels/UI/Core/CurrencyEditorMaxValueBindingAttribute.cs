// Stand-in for the Fensalix framework's form-metadata [CurrencyEditorMaxValueBinding] attribute: written from its callers (035 names it Intersoft.Fensalix.UI.Core.CurrencyEditorMaxValueBinding; 031 imports both namespaces).
using System;
using Intersoft.Fensalix.Forms;

namespace Intersoft.Fensalix.UI.Core
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CurrencyEditorMaxValueBindingAttribute : Attribute
    {
        public CurrencyEditorMaxValueBindingAttribute() { }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
