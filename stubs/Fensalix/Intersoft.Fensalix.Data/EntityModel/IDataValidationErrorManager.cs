// Stand-in for the Fensalix framework's IDataValidationErrorManager: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public interface IDataValidationErrorManager
    {
        void SetError(string errorMessage, string propertyName);
        void ClearError(string propertyName);
        void ClearErrors();
    }
}
