// Stand-in for the Fensalix framework's Android fragment-host activity context: written from its callers.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;

namespace Intersoft.Fensalix.Android.Infrastructure
{
    /// <summary>
    /// Navigation inside a fragment activity: finds the fragment view context for the target, creates it with its
    /// view model and puts it in the container, keeping the replaced one on the navigation stack for Back.
    /// </summary>
    internal class FragmentActivityContext : ActivityContext
    {
        readonly Stack<NavigationContext> navigationStack = new Stack<NavigationContext>();

        internal IFragmentActivity IFragmentActivity
        {
            get { return Context as IFragmentActivity; }
        }

        internal IDrawerActivity IDrawerActivity
        {
            get { return Context as IDrawerActivity; }
        }

        internal Stack<NavigationContext> NavigationStack
        {
            get { return navigationStack; }
        }

        internal IFragment CurrentFragment { get; set; }

        internal void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            Navigate(sender, navigationTarget, navigationOptions, null);
        }

        internal virtual void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions, NavigationContext navigationContext)
        {
            var activity = Activity as FragmentActivity;
            if (activity == null || navigationTarget == null)
                return;

            // A fragment made for the target already (a dialog's content) is shown as it is.
            var fragment = navigationContext != null ? navigationContext.Fragment as Fragment : null;
            var fragmentType = fragment != null ? fragment.GetType() : ViewContextManager.ResolveViewContextType(navigationTarget, typeof(global::Android.App.Activity), false);
            if (fragmentType == null)
                throw new InvalidOperationException(string.Format("No fragment view context is registered for '{0}'.", navigationTarget.Type));

            fragment = fragment ?? (Fragment)Activator.CreateInstance(fragmentType);
            var holder = fragment as ISupportViewModel;
            var target = fragment as FragmentBase;

            if (target != null)
                target.NavigationTarget = navigationTarget;

            if (holder != null)
            {
                if (navigationOptions != null && navigationOptions.DirectlySetViewModel && navigationOptions.ViewModel != null)
                    holder.ViewModel = navigationOptions.ViewModel;
                else
                    holder.ViewModel = global::Intersoft.Fensalix.NavigationService.ResolveViewModel(navigationTarget.Type) as IViewModel;
            }

            var containerId = navigationOptions != null && navigationOptions.FragmentContainerId > 0
                ? navigationOptions.FragmentContainerId
                : (IFragmentActivity != null ? IFragmentActivity.FragmentContainerId : 0);

            var manager = activity.SupportFragmentManager;

            if (navigationOptions != null && navigationOptions.ClearBackStack)
            {
                NavigationStack.Clear();
                manager.PopBackStack(null, FragmentManager.PopBackStackInclusive);
            }

            var transaction = manager.BeginTransaction().Replace(containerId, fragment);
            if (CurrentFragment != null && (navigationOptions == null || !navigationOptions.DoNotAddToNavigationStack))
            {
                NavigationStack.Push(navigationContext ?? new NavigationContext(sender, navigationTarget));
                transaction.AddToBackStack(null);
            }
            else
            {
                // Replaced with no way back, the fragments in the container are destroyed before the new one comes up.
                DisposeViewModels(manager.Fragments.Where(o => o.Id == containerId && o != fragment), holder != null ? holder.ViewModel : null, new HashSet<object>());
            }
            // The fragment is the current one while it comes up: what its view model opens at once goes into it (a split's detail).
            CurrentFragment = fragment as IFragment;
            transaction.Commit();
            OnFragmentAttached(CurrentFragment);
        }

        /// <summary>
        /// Disposes the view models of destroyed fragments and of their child fragments, as the framework does when a view
        /// is destroyed (their Dispose drops what they subscribed to). One that the app's container holds (AppViewModel,
        /// OrderViewModel) is shared with other views and stays, as does the one the next fragment shows.
        /// </summary>
        static void DisposeViewModels(IEnumerable<Fragment> destroyed, object shown, HashSet<object> disposed)
        {
            var canResolve = typeof(global::Intersoft.Fensalix.Containers.IDependencyResolver).GetMethod("CanResolve", Type.EmptyTypes);
            foreach (var gone in destroyed.ToList())
            {
                DisposeViewModels(gone.ChildFragmentManager.Fragments, shown, disposed);
                var viewModel = gone is ISupportViewModel ? ((ISupportViewModel)gone).ViewModel as IDisposable : null;
                if (viewModel != null && viewModel != shown && disposed.Add(viewModel)
                    && !(bool)canResolve.MakeGenericMethod(viewModel.GetType()).Invoke(global::Intersoft.AppFramework.Container.Current, null))
                    viewModel.Dispose();
            }
        }

        internal virtual void OnFragmentAttached(IFragment fragment)
        {
        }

        internal override bool OnBackPressed()
        {
            var activity = Activity as FragmentActivity;
            if (activity != null && activity.SupportFragmentManager.BackStackEntryCount > 0)
            {
                if (NavigationStack.Count > 0)
                    NavigationStack.Pop();
                activity.SupportFragmentManager.PopBackStackImmediate();
                var fragments = activity.SupportFragmentManager.Fragments;
                CurrentFragment = fragments.Count > 0 ? fragments[fragments.Count - 1] as IFragment : null;
                return true;
            }

            return false;
        }
    }
}
