// Stand-in for the Fensalix framework's set of well-known bindable properties: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>Holds the framework's bindable properties as static fields; parts derive from it to add their own.</summary>
    public class BindableProperties
    {
    }
}
