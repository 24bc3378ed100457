// Stand-in for the Fensalix framework's form-metadata [Form] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class FormAttribute : Attribute
    {
        public FormAttribute() { }
        public string Title { get; set; }
        public string TitleKey { get; set; }
    }
}
