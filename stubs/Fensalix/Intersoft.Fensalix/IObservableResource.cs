// Stand-in for the Fensalix framework's IObservableResource: written from its callers.
namespace Intersoft.Fensalix
{
    /// <summary>Localized strings by key; GetString gives null for an unknown key.</summary>
    public interface IObservableResource
    {
        string GetString(string name);

        /// <summary>The strings as members (`Resources.Localization.NewOrderDialogTitle` is GetString("NewOrderDialogTitle")).</summary>
        dynamic Localization { get { return new ResourceLocalization(this); } }
    }
}
