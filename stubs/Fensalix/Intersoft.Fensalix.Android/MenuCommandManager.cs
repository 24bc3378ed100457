// Stand-in for the Fensalix framework's Android menu command manager: written from its callers.
using System.Windows.Input;
using Android.Views;

namespace Intersoft.Fensalix.Android
{
    /// <summary>Runs the view model's command named after a selected menu item ("Save" or "SaveCommand").</summary>
    public static class MenuCommandManager
    {
        public static bool ExecuteCommand(object context, IMenuItem item)
        {
            var holder = context as ISupportViewModel;
            if (holder == null || holder.ViewModel == null || item == null)
                return false;

            var name = item.GetMenuName(global::Android.App.Application.Context);
            if (string.IsNullOrEmpty(name))
                return false;

            var command = holder.ViewModel.GetPropertyPathValue(name) as ICommand
                ?? holder.ViewModel.GetPropertyPathValue(name + "Command") as ICommand;

            if (command == null || !command.CanExecute(null))
                return false;

            command.Execute(null);
            return true;
        }
    }
}
