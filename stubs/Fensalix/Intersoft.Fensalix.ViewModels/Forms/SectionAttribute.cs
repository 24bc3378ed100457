// Stand-in for the Fensalix framework's form-metadata [Section] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SectionAttribute : Attribute
    {
        public SectionAttribute(string header) { Header = header; }
        public SectionAttribute() { }
        public string Caption { get; set; }
        public string Header { get; set; }
        public string HeaderKey { get; set; }
        public SectionLayoutStyle Style { get; set; }
    }
}
