// Stand-in for the Fensalix framework's IActivatorService (makes new instances of services and framework types): written from its callers.
namespace Intersoft.Fensalix
{
    public interface IActivatorService : IService
    {
        T CreateInstance<T>() where T : class;
    }
}
