// Stand-in for the Fensalix framework's binding context (Intersoft.Fensalix; kept in 013 with the Android binding engine): written from its callers (013, 030).
namespace Intersoft.Fensalix
{
    /// <summary>One live binding: a view (or its name, resolved on register), a property of it and the description of its source.</summary>
    public class BindingContext
    {
        public string TargetName { get; set; }
        public object Target { get; set; }
        public BindableProperty Property { get; set; }
        public BindingDescription Binding { get; set; }
        /// <summary>The objects along the source path that the binding listens to, with its handler on each.</summary>
        internal System.Collections.Generic.List<System.Tuple<System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.PropertyChangedEventHandler>> Observed { get; }
            = new System.Collections.Generic.List<System.Tuple<System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.PropertyChangedEventHandler>>();

        /// <summary>A list row's item binding as a binding of the row's view (014's adapter hands them to its item binding adapters).</summary>
        public static implicit operator BindingContext(ItemBindingContext binding)
        {
            return binding == null ? null : new BindingContext { TargetName = binding.TargetName, Property = binding.Property, Binding = binding.Binding };
        }
    }
}
