// Stand-in for the Fensalix framework's binding definition: written from its callers (013's CoreContext).
namespace Intersoft.Fensalix
{
    /// <summary>One entry of a binding provider: a view (by name or instance), its property, and either a binding or a plain value (Source).</summary>
    public class BindingDefinition
    {
        public string TargetName { get; set; }
        public object Target { get; set; }
        public BindableProperty Property { get; set; }
        public BindingDescription Binding { get; set; }
        public object Source { get; set; }
    }
}
