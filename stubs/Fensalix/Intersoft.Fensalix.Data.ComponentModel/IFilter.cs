// Stand-in for the Fensalix framework's IFilter: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public interface IFilter
    {
    }
}
