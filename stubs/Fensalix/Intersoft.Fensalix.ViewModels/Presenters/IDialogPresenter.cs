// Stand-in for the Fensalix framework's dialog presenter interface: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    /// <summary>Shows a view model in a dialog and calls back with the button that closed it.</summary>
    public interface IDialogPresenter
    {
        void Show(NavigationTarget target, DialogOptions options, Action<DialogResult> callback);
        void Dismiss();
    }
}
