// Stand-in for the Fensalix framework's IFilterValue: written from its callers.
namespace Intersoft.Fensalix.Data.ComponentModel
{
    public interface IFilterValue
    {
        object Value { get; set; }
    }
}
