// Stand-in for the Fensalix framework's form-metadata [SelectionInput] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SelectionInputAttribute : Attribute
    {
        public SelectionInputAttribute() { }
        public SelectionInputAttribute(SelectionMode mode) { Mode = mode; }
        public string DisplayMemberPath { get; set; }
        public Type ListSourceType { get; set; }
        public SelectionMode Mode { get; set; }
    }
}
