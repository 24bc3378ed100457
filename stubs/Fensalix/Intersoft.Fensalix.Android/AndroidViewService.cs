// Stand-in for the Fensalix framework's Android view service: written from its callers.
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Android
{
    /// <summary>UI work runs on the app's main thread (at once when called there, else posted to it, as Android's RunOnUiThread does); background work on the thread pool.</summary>
    public class AndroidViewService : IViewService
    {
        public void RunOnUIThread(Action action)
        {
            var ui = global::Android.App.Application.SynchronizationContext;
            if (ui == null || System.Threading.SynchronizationContext.Current == ui)
                action();
            else
                ui.Post(_ => action(), null);
        }

        public void RunOnBackgroundThread(Action action)
        {
            Task.Run(action);
        }

        public void RunOnBackgroundThread(Action action, int delay)
        {
            Task.Delay(delay).ContinueWith(t => action());
        }

        public void RunOnForegroundThread(Action action)
        {
            action();
        }

        public void RunOnDispatcher(Action action)
        {
            action();
        }

        /// <summary>The view registered under the name in the view context.</summary>
        public object FindName(object context, string name)
        {
            var viewContext = context as IViewContext;
            return viewContext != null ? viewContext.FindName(name) : null;
        }
    }
}
