// Stand-in for the Fensalix framework's Android view service: written from its callers.
using System;
using System.Threading.Tasks;

namespace Intersoft.Fensalix.Android
{
    /// <summary>The stand-in host has one thread for the screen: UI work runs at once on the calling thread; background work on the thread pool.</summary>
    public class AndroidViewService : IViewService
    {
        public void RunOnUIThread(Action action)
        {
            action();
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
