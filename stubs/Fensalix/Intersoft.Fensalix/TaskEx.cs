// Stand-in for the Fensalix framework's task helpers (from the days before Task.FromResult): written from its callers.
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    public static class TaskEx
    {
        public static Task<T> FromResult<T>(T result)
        {
            return Task.FromResult(result);
        }

        public static Task Delay(int millisecondsDelay)
        {
            return Task.Delay(millisecondsDelay);
        }

        public static Task Run(Func<Task> function)
        {
            return Task.Run(function);
        }

        public static Task<T> Run<T>(Func<Task<T>> function)
        {
            return Task.Run(function);
        }
    }
}
