// Stand-in for the Fensalix framework's form-metadata [CurrencyEditorFormatBinding] attribute: written from its callers (031's CurrencyEditorWidget binds the editor's property to Path).
using System;
using Intersoft.Fensalix.Forms;

namespace Intersoft.Fensalix.UI.Core
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CurrencyEditorFormatBindingAttribute : Attribute
    {
        public CurrencyEditorFormatBindingAttribute() { }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
