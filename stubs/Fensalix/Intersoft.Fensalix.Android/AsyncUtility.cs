// Stand-in for the Fensalix framework's async utility: written from its callers.
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Android
{
    public static class AsyncUtility
    {
        /// <summary>Runs the work in the background and hands its result to the completion, if any.</summary>
        public static Task Execute<TParam, TResult>(TParam parameter, Func<TParam, TResult> work, Action<TResult> completed = null)
        {
            return Task.Run(() =>
            {
                var result = work(parameter);
                if (completed != null)
                    completed(result);
            });
        }
    }
}
