// Stand-in for the Fensalix framework's form-metadata [CommandBinding] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class CommandBindingAttribute : Attribute
    {
        public CommandBindingAttribute() { }
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
    }
}
