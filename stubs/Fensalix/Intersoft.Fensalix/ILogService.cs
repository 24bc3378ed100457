// Stand-in for the Fensalix framework's ILogService: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    public interface ILogService : IService
    {
        ILog GetLogger(Type type);
        T GetEventSource<T>(Type type) where T : class, new();
    }
}
