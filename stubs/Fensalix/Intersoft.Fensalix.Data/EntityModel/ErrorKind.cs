// Stand-in for the Fensalix framework's ErrorKind: written from its callers.
namespace Intersoft.Fensalix.Data.EntityModel
{
    public enum ErrorKind
    {
        None,
        Validation,
        Concurrency,
        Server
    }
}
