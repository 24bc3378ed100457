// Stand-in for the Fensalix framework's Android navigation service, awaitable navigation (the rest of 013's NavigationService): written from its callers.
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Android
{
    public partial class NavigationService
    {
        /// <summary>Navigates; a modal navigation completes with the result it is closed with, any other at once.</summary>
        public virtual Task<NavigationResult> NavigateAsync(NavigationTarget navigationTarget)
        {
            var completion = new TaskCompletionSource<NavigationResult>();
            var isModal = navigationTarget != null && navigationTarget.Parameter != null && navigationTarget.Parameter.NavigationMode == NavigationMode.Modal;

            if (isModal)
            {
                Navigate(navigationTarget, result => completion.TrySetResult(result));
            }
            else
            {
                Navigate(navigationTarget);
                completion.TrySetResult(new NavigationResult(NavigationResultAction.None));
            }

            return completion.Task;
        }
    }
}
