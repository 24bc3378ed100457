// Stand-in for the Fensalix framework's view (UI thread) service interface: written from its callers.
using System;

namespace Intersoft.Fensalix
{
    /// <summary>Runs work on the UI thread or in the background; the platform registers the implementation.</summary>
    public interface IViewService
    {
        void RunOnUIThread(Action action);
        void RunOnBackgroundThread(Action action);
        void RunOnForegroundThread(Action action);
        void RunOnDispatcher(Action action);

        // Added for 013's callers (CoreContext.FindName, NavigationService's delayed result); defaults keep other implementations compiling.
        void RunOnBackgroundThread(Action action, int delay) { System.Threading.Tasks.Task.Delay(delay).ContinueWith(t => action()); }

        object FindName(object context, string name) { return null; }

        // Added for 035's callers (PeripheralStatusListViewModel): run on the thread the option names.
        void RunOnBackgroundThread(Action action, Intersoft.Fensalix.Threading.ThreadOption option)
        {
            if (option == Intersoft.Fensalix.Threading.ThreadOption.UIThread)
                RunOnUIThread(action);
            else
                RunOnBackgroundThread(action);
        }

        // Added for 035's callers: run on the UI thread after a delay in milliseconds.
        void RunOnUIThread(Action action, int durationInMiliSecond) { System.Threading.Tasks.Task.Delay(durationInMiliSecond).ContinueWith(t => RunOnUIThread(action)); }
    }
}
