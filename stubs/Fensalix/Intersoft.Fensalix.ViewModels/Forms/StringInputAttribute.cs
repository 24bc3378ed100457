// Stand-in for the Fensalix framework's form-metadata [StringInput] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class StringInputAttribute : Attribute
    {
        public StringInputAttribute() { }
        public TextAlignment Alignment { get; set; }
        public AutoCorrectionType AutoCorrection { get; set; }
        public ClearButtonVisibility ClearButtonVisibility { get; set; }
        public InputType InputType { get; set; }
        public bool IsSecure { get; set; }
        public string PlaceHolderKey { get; set; }
        public string Placeholder { get; set; }
    }
}
