// Stand-in for the Fensalix framework's form-metadata [CurrencyEditorUpdateSource] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CurrencyEditorUpdateSourceAttribute : Attribute
    {
        public CurrencyEditorUpdateSourceAttribute() { }
        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
    }
}
