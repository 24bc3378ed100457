// Stand-in for the Fensalix framework's dialog presenter interface: written from its callers.
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// Shows a view model in a dialog and calls back with the button that closed it. A platform presenter implements
    /// Show(NavigationTarget, ...) and Dismiss; the generic and awaitable forms the view models call are built on them.
    /// </summary>
    public interface IDialogPresenter
    {
        void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback);
        void Dismiss();

        /// <summary>The view model whose screen hosts the dialogs (platform presenters use it; the default ignores it).</summary>
        void SetOwner(object owner)
        {
        }

        /// <summary>The presenter as the given view model uses it (ViewModelBase.DialogPresenter); a platform presenter names it as its dialogs' sender.</summary>
        IDialogPresenter For(object viewModel)
        {
            return this;
        }

        void Show<TViewModel>(DialogOptions options, Action<DialogResult> callback)
        {
            Show(new NavigationTarget(typeof(TViewModel)), options, callback);
        }

        /// <summary>Shows the dialog without waiting for its result.</summary>
        void Show<TViewModel>(NavigationParameter parameter, DialogOptions options)
        {
            Show(new NavigationTarget(typeof(TViewModel), parameter), options, null);
        }

        void Show<TViewModel>(NavigationParameter parameter, DialogOptions options, Action<DialogResult> callback)
        {
            Show(new NavigationTarget(typeof(TViewModel), parameter), options, callback);
        }

        /// <summary>Shows the dialog and completes with the result it closed with.</summary>
        Task<DialogResult> ShowAsync(NavigationTarget target, DialogOptions options)
        {
            var completion = new TaskCompletionSource<DialogResult>();
            Show(target, options, result => completion.TrySetResult(result));
            return completion.Task;
        }

        Task<DialogResult> ShowAsync<TViewModel>(DialogOptions options)
        {
            return ShowAsync(new NavigationTarget(typeof(TViewModel)), options);
        }

        Task<DialogResult> ShowAsync<TViewModel>(NavigationParameter parameter, DialogOptions options)
        {
            return ShowAsync(new NavigationTarget(typeof(TViewModel), parameter), options);
        }
    }
}
