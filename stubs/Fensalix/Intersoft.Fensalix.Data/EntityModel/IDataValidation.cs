// Stand-in for the Fensalix framework's IDataValidation: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public interface IDataValidation
    {
        void Validate();
    }
}
