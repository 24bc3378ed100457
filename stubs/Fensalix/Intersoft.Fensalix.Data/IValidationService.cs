// Stand-in for the Fensalix framework's IValidationService: written from its callers.
using System.Collections.Generic;

namespace Intersoft.Fensalix.Data
{
    public interface IValidationService : IService
    {
        IEnumerable<ValidationResult> Validate(object instance);
    }
}
