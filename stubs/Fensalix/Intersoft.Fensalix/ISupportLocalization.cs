// Stand-in for the Fensalix framework's ISupportLocalization (marks a view model whose texts come from the localization resources): written from its callers, which implement no members of it.
namespace Intersoft.Fensalix
{
    public interface ISupportLocalization
    {
    }
}
