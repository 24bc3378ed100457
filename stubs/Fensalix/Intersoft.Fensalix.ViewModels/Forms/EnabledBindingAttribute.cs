// Stand-in for the Fensalix framework's form-metadata [EnabledBinding] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class EnabledBindingAttribute : Attribute
    {
        public EnabledBindingAttribute() { }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
