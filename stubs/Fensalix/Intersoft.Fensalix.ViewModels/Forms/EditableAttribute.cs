// Stand-in for the Fensalix framework's form-metadata [Editable] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class EditableAttribute : Attribute
    {
        public EditableAttribute(bool allowEdit) { AllowEdit = allowEdit; }
        public bool AllowEdit { get; set; }
    }
}
