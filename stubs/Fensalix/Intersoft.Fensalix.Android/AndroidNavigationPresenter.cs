// Stand-in for the Fensalix framework's Android navigation presenter: written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    /// Shows a view model on Android: starts the activity registered for its type (handing it the view model through
    /// the intent), or, when only a fragment is registered or the navigation flags ask for one, navigates the current
    /// fragment activity (or the detail pane of its master-detail fragment) to it. Close finishes the activity that
    /// shows the view model, or the one it was shown within, or goes back from the fragment that shows it.
    /// </summary>
    public class AndroidNavigationPresenter : INavigationPresenter
    {
        internal const string ViewModelKey = "Fensalix.ViewModelKey";

        static readonly Dictionary<string, object> handedViewModels = new Dictionary<string, object>();
        static readonly Dictionary<string, NavigationParameter> handedParameters = new Dictionary<string, NavigationParameter>();
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Activity> shownWithin = new System.Runtime.CompilerServices.ConditionalWeakTable<object, Activity>();

        /// <summary>The view model that Show handed to the activity started with the intent (taken once).</summary>
        internal static object TakeViewModel(Intent intent, out NavigationParameter parameter)
        {
            parameter = null;
            var key = intent == null ? null : intent.GetStringExtra(ViewModelKey);
            if (key == null)
                return null;
            lock (handedViewModels)
            {
                object viewModel;
                handedViewModels.TryGetValue(key, out viewModel);
                handedParameters.TryGetValue(key, out parameter);
                handedViewModels.Remove(key);
                handedParameters.Remove(key);
                return viewModel;
            }
        }

        public void Show(object viewModel, NavigationParameter parameter)
        {
            if (viewModel == null)
                return;

            parameter = parameter ?? new NavigationParameter();
            var target = new NavigationTarget(viewModel.GetType(), parameter);
            var application = AndroidApplication.Current;
            if (application != null)
                application.CurrentNavigationTarget = target;

            var current = AndroidUtility.GetActiveActivity();
            // Within the sender's screen, also when a dialog's callback navigates before that dialog has closed.
            var sender = parameter.NavigationTargetKind == NavigationTargetKind.Within ? BindingManager.GetViewContext(global::Intersoft.Fensalix.NavigationService.TakeSender(viewModel), typeof(global::Android.Support.V4.App.Fragment)) as global::Android.Support.V4.App.Fragment : null;
            if (sender != null && sender.Activity != null)
                current = sender.Activity;
            var fragmentActivity = current as IFragmentActivity;
            var options = new NavigationOptions
            {
                ViewModel = viewModel as IViewModel,
                DirectlySetViewModel = true,
                DoNotAddToNavigationStack = parameter.GetFlag(Fragments.Constants.DoNotAddToNavigationStackFlag) != null,
                ClearBackStack = parameter.GetFlag(Fragments.Constants.ClearNavigationStackFlag) != null,
            };

            // A view model shown within a screen (the sale's transaction status) closes with that screen.
            if (parameter.NavigationTargetKind == NavigationTargetKind.Within && current != null)
                shownWithin.AddOrUpdate(viewModel, current);

            // Into the detail pane (on a phone, the master's) of the master-detail fragment on screen.
            var masterDetail = fragmentActivity == null ? null : fragmentActivity.Fragment as IMasterDetailFragment;
            if (masterDetail != null && (parameter.GetFlag(Fragments.Constants.MasterDetailNavigationFlag) != null || parameter.NavigationTargetKind == NavigationTargetKind.Detail || parameter.NavigationTargetKind == NavigationTargetKind.Within))
            {
                options.FragmentContainerId = AndroidUtility.GetDeviceKind() == DeviceKind.Phone ? masterDetail.MasterLayoutId : masterDetail.DetailLayoutId;
                ((IFragment)masterDetail).Navigate(null, target, options);
                return;
            }

            // A fragment where the target asks for one (a drawer's menu), else the activity registered for it.
            var fragmentType = ViewContextManager.ResolveViewContextType(target, typeof(Activity), false);
            var activityType = fragmentType != null && fragmentActivity != null && (parameter.GetFlag(Fragments.Constants.FragmentNavigationFlag) != null || parameter.NavigationTargetKind == NavigationTargetKind.Within)
                ? null : ViewContextManager.ResolveViewContextType(target, typeof(global::Android.Support.V4.App.Fragment), false);

            if (activityType == null)
            {
                if (fragmentActivity == null)
                    throw new InvalidOperationException(string.Format("No view context is registered for '{0}'.", viewModel.GetType()));
                fragmentActivity.Navigate(null, target, options);
                return;
            }

            var key = Guid.NewGuid().ToString("N");
            lock (handedViewModels)
            {
                handedViewModels[key] = viewModel;
                handedParameters[key] = parameter;
            }

            var below = Activity.Task.ToList();
            var context = (Context)current ?? global::Android.App.Application.Context;
            var intent = new Intent(context, activityType);
            intent.PutExtra(ViewModelKey, key);

            var isRoot = parameter.NavigationMode == NavigationMode.Root || (activityType.IsRootView() && parameter.NavigationMode != NavigationMode.Modal);
            if (isRoot)
                intent.AddFlags(ActivityFlags.ClearTop);

            if (current != null && parameter.NavigationMode == NavigationMode.Modal)
                current.StartActivityForResult(intent, 1100);
            else
                context.StartActivity(intent);

            // A launcher (StartActivity) leaves no history; a new root replaces the screens below it (not those it opened).
            foreach (var activity in below)
            {
                if (activity.GetType() == activityType && activity == Activity.Current)
                    continue;
                if (activity is StartActivity || (isRoot && activity != Activity.Current))
                    activity.Finish();
            }
        }

        public void Close(object viewModel)
        {
            Activity host;
            var activity = Activity.Task.Reverse().FirstOrDefault(a => a is ISupportViewModel && ((ISupportViewModel)a).ViewModel == viewModel)
                ?? (shownWithin.TryGetValue(viewModel, out host) ? host : null);
            if (activity != null)
            {
                activity.Finish();
                return;
            }
            // A view model shown as a fragment within another's screen (a picker navigated to inside a dialog) goes back there.
            var fragment = BindingManager.GetViewContext(viewModel, typeof(global::Android.Support.V4.App.Fragment)) as global::Android.Support.V4.App.Fragment;
            if (fragment != null && fragment.Activity != null)
                fragment.Activity.OnBackPressed();
        }
    }
}
