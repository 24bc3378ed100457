// Stand-in for the Fensalix framework's IDescription: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public interface IDescription
    {
    }
}
