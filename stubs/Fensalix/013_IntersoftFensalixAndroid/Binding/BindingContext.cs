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
        internal System.ComponentModel.INotifyPropertyChanged ObservedSource { get; set; }
        internal System.ComponentModel.PropertyChangedEventHandler SourceHandler { get; set; }
    }
}
