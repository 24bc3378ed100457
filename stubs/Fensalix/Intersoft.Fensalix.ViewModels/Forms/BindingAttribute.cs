// Stand-in for the Fensalix framework's form-metadata [Binding] attribute: written from its callers.
using System;

namespace Intersoft.Fensalix.Forms
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class BindingAttribute : Attribute
    {
        public BindingAttribute() { }
        public Type ConverterType { get; set; }
        /// <summary>How the editor is bound: both ways unless the form says otherwise (a form's editor edits what it shows).</summary>
        public BindingMode Mode { get; set; } = BindingMode.TwoWay;
        public string Path { get; set; }
        public BindingSourceType SourceType { get; set; }
        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }

        /// <summary>(036's and 037's NumericUpDownWidget) the binding the attribute describes, on the given source.</summary>
        public BindingDescription ToBindingDescription(object source = null)
        {
            return new BindingDescription(Path, source, Mode) { UpdateSourceTrigger = UpdateSourceTrigger };
        }
    }
}
