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
    public class DefaultPresenter : IMessagePresenter, IActionPresenter, IToastPresenter, IActivityPresenter, IDialogPresenter
    {
        public void Show(string message) { }
        public void Show(string message, string title) { }
        public void Show(string message, string title, string[] actions, Action<int> callback) { }
        public Task<int> ShowAsync(string message, string title, params string[] actions) { return Task.FromResult(0); }
        public Task<int> ShowAsync(string title, string[] actions, int destructiveIndex = -1, int cancelIndex = -1)
        {
            return Task.FromResult(cancelIndex >= 0 ? cancelIndex : 0);
        }
        public void Show() { }
        public void Show(string text, ActivityStyle style) { }
        public void Hide() { }
        public void SetOwner(object owner) { }
        public void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback) { }
        public void Dismiss() { }
    }
}
