// Stand-in for the Fensalix framework's form-metadata [CurrencyEditorMinValueBinding] attribute: written from its callers (031's CurrencyEditorWidget binds the editor's property to Path).
using System;
using Intersoft.Fensalix.Forms;

namespace Intersoft.Fensalix.UI.Core
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CurrencyEditorMinValueBindingAttribute : Attribute
    {
        public CurrencyEditorMinValueBindingAttribute() { }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
