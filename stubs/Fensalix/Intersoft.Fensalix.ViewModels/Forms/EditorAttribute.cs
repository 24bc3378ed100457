// Stand-in for the Fensalix framework's form-metadata [Editor] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class EditorAttribute : Attribute
    {
        public EditorAttribute() { }
        public EditorAttribute(EditorType type) { Type = type; }
        public string CustomEditorIdentifier { get; set; }
        public CustomEditorSource CustomEditorSource { get; set; }
        public string Style { get; set; }
        public EditorType Type { get; set; }
    }
}
