// Stand-in for the Fensalix framework's default presenters: written from its callers.
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix
{
    /// <summary>
    /// What a view model gets when the platform registered no presenter of that kind: messages,
    /// toasts and busy indicators show nothing; questions answer the cancel (or first) action;
    /// dialogs keep the last one shown so Dismiss can close it.
    /// </summary>
    public class DefaultPresenter : IMessagePresenter, IActionPresenter, IToastPresenter, IActivityPresenter, IDialogPresenter, Intersoft.Fensalix.UI.Core.IBannerPresenter, IActionToastPresenter
    {
        public void Show(string message) { }
        public void Show(string message, string title) { }
        public MessageBox Show(string message, string title, string[] actions, Action<int> callback) { return new MessageBox(); }
        public Task<int> ShowAsync(string message, string title, params string[] actions) { return Task.FromResult(0); }
        public Task<int> ShowAsync(string title, string[] actions, int destructiveIndex = -1, int cancelIndex = -1)
        {
            return Task.FromResult(cancelIndex >= 0 ? cancelIndex : 0);
        }
        public void Show() { }
        public void Show(string text, ActivityStyle style) { }
        public void Hide() { }
        public void SetOwner(object owner) { }
        public void Show(Intersoft.Fensalix.UI.Core.BannerPresenterOptions options, string message) { }
        public void Hide(Intersoft.Fensalix.UI.Core.BannerPresenterOptions options) { }

        private NavigationTarget _dialogTarget;
        private Action<DialogResult> _dialogCallback;

        /// <summary>Keeps the dialog (nothing is shown); Dismiss closes it.</summary>
        public void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback)
        {
            _dialogTarget = target;
            _dialogCallback = callback;
        }

        /// <summary>Closes the kept dialog: its callback gets a dismissed result (Cancel, no view model).</summary>
        public void Dismiss()
        {
            Action<DialogResult> callback = _dialogCallback;
            _dialogCallback = null;
            _dialogTarget = null;
            if (callback != null)
                callback(new DialogResult(DialogButton.Cancel, null) { IsDismissed = true });
        }
    }
}
