// Stand-in for the Fensalix framework's ITracer (times one traced request until disposed): written from its callers.
using System;

namespace Intersoft.AppFramework.ModelServices
{
    public interface ITracer : IDisposable
    {
    }
}
