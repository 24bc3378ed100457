// Stand-in for the Fensalix framework's task extensions: written from its callers.
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    public static class TaskExtensions
    {
        /// <summary>Blocks until the task has finished and returns its result.</summary>
        public static T WaitForResult<T>(this Task<T> task)
        {
            return task.GetAwaiter().GetResult();
        }
    }
}
