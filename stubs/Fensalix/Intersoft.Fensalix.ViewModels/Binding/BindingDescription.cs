// Stand-in for the Fensalix framework's binding description: written from its callers (binding providers, 013's CoreContext).
using System;

namespace Intersoft.Fensalix
{
    /// <summary>What a view property binds to: a property path on a source (the view model unless set), the mode and a converter.</summary>
    public class BindingDescription
    {
        public BindingDescription()
        {
        }

        public BindingDescription(string path)
        {
            Path = path;
        }

        public BindingDescription(string path, BindingMode mode) : this(path)
        {
            Mode = mode;
        }

        public BindingDescription(string path, BindingMode mode, UpdateSourceTrigger updateSourceTrigger) : this(path, mode)
        {
            UpdateSourceTrigger = updateSourceTrigger;
        }

        public BindingDescription(string path, object source) : this(path)
        {
            Source = source;
        }

        public BindingDescription(string path, object source, BindingMode mode) : this(path, mode)
        {
            Source = source;
        }

        public string Path { get; set; }
        public object Source { get; set; }
        public BindingMode Mode { get; set; }
        public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public string StringFormat { get; set; }
    }
}
