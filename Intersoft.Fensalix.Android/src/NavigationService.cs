/*
 * Navigates between view-models on Android by starting activities or asking hosting fragments to
 * swap content. Each public Navigate overload funnels into Navigate(target, callback), which
 * records the pending target, resolves a view-context type, and then takes one of three routes:
 * start an activity for New navigation, route through a fragment host, or start an activity for
 * result for modal navigation. CreateIntent builds each intent and carries modal bookkeeping
 * between activities: a caller hash plus parallel 100-slot arrays of modal instance hashes and
 * ids. The started view later calls OnNavigationStarted or OnModalNavigationStarted, which finds
 * the pending target, calls Navigated on its view-model and clears the field. Close walks the
 * modal arrays to dismiss views. The results and queues it touches are static, so every instance
 * shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Util;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.Fragments;
using Intersoft.Fensalix.Android.ViewContexts;
using Intersoft.Fensalix.ViewModels;
using Constants = Intersoft.Fensalix.Android.Fragments.Constants;

namespace Intersoft.Fensalix.Android
{
    /// <summary>
    ///     A concrete INavigationService implementation for native Xamarin.Android applications.
    /// </summary>
    public partial class NavigationService : INavigationService, IService
    {
        #region Fields
        /// <summary>
        /// Pending target shared by Navigate and both OnNavigationStarted overloads. Navigate sets
        /// it, and each OnNavigationStarted reads it first and resets it to null before returning.
        /// </summary>
        NavigationTarget target;

        /// <summary>
        /// Set only by INavigationService.Initialize. While it is false, Navigate still records the
        /// target on the field and on the application, then returns false without navigating.
        /// </summary>
        bool initialized;

        /// <summary>
        /// Backing store for PendingViewDismissal, created on first access. It holds the ids of
        /// modal views that Close could not reach through a live view context.
        /// </summary>
        static HashSet<string> pendingViewDismissal;

        /// <summary>
        /// The view-model this service belongs to. Activity and Fragment look up their view
        /// contexts from it, and it is the Sender of every NavigatedParameter raised here.
        /// </summary>
        IViewModel viewModel;

        /// <summary>
        /// Set on the modal path of Navigate, even to null, so a modal navigation without a
        /// callback drops any earlier one. OnModalNavigationFinished invokes it.
        /// </summary>
        Action<NavigationResult> navigationResultCallback;

        #endregion

        #region Navigation Service Methods

        /// <summary>
        ///     Creates a new intent for the specified target and activity type.
        /// </summary>
        /// <param name="target">The navigation target.</param>
        /// <param name="activityType">The activity type.</param>
        /// <returns>A new intent for the specified navigation target.</returns>
        protected virtual Intent CreateIntent(NavigationTarget target, Type activityType)
        {
            // The intent is started from whatever Activity resolves to at this moment, so it is
            // relative to the current view context.
            var result = new Intent(Activity, activityType);

            // A root-view activity type adds the ClearTop platform flag to the caller's own
            // parameter. The flag therefore stays on that parameter if the target is reused.
            var attribute = activityType.GetCustomAttribute(typeof(RegisterNavigationAttribute)) as RegisterNavigationAttribute;

            if (attribute != null && attribute.IsRootView)
                target.Parameter.AddPlatformFlag(Constants.ClearTopFlag, true);

            // Only the presence of each key counts, never its value. For example, a ClearTop flag
            // stored as false still adds ActivityFlags.ClearTop.
            if (target.Parameter.Flags != null)
            {
                if (target.Parameter.Flags.ContainsKey(Constants.ClearTopFlag))
                    result.AddFlags(ActivityFlags.ClearTop);

                if (target.Parameter.Flags.ContainsKey(Constants.NewTaskFlag))
                    result.AddFlags(ActivityFlags.NewTask);

                if (target.Parameter.Flags.ContainsKey(Constants.SingleTopFlag))
                    result.AddFlags(ActivityFlags.SingleTop);
            }

            // A modal navigation always starts a fresh chain. The new intent is marked as both
            // modal and the chain initiator, and gets empty instance arrays.
            if (target.Parameter.NavigationMode == NavigationMode.Modal)
            {
                result.PutExtra(Constants.IsModalNavigationFlag, true);
                result.PutExtra(Constants.IsModalInitiatorFlag, true);

                // The caller hash identifies the view that opened the modal. Inside a
                // FragmentActivity it is the current fragment when one is bound, otherwise the
                // activity.
                if (Activity is FragmentActivity)
                {
                    if (Fragment != null)
                        result.PutExtra(Constants.CallerFlag, Fragment.GetHashCode());
                    else
                        result.PutExtra(Constants.CallerFlag, Activity.GetHashCode());
                }
                else
                    result.PutExtra(Constants.CallerFlag, Activity.GetHashCode());

                // The slots start empty, zero for hashes and null for ids.
                // OnModalNavigationStarted fills them, and Close reads both arrays at the same
                // index.
                result.PutExtra(Constants.ModalInstancesFlag, new int[100]);
                result.PutExtra(Constants.ModalInstanceIdentifiersFlag, new string[100]);
            }
            else
            {
                // Non-modal navigation keeps the current activity's modal state. If that activity
                // belongs to a modal chain, the new intent joins it as a non-initiator and copies
                // both arrays.
                var intent = Activity.Intent;

                if (Activity is IFragmentActivity && Fragment != null)
                    result.PutExtra(Constants.CallerFlag, Fragment.GetHashCode());
                else
                    result.PutExtra(Constants.CallerFlag, Activity.GetHashCode());

                // Copying the arrays lets a Close raised from the new activity still find every
                // modal opened earlier in the same chain.
                if (intent != null && intent.GetBooleanExtra(Constants.IsModalNavigationFlag, false))
                {
                    result.PutExtra(Constants.IsModalNavigationFlag, true);
                    result.PutExtra(Constants.IsModalInitiatorFlag, false);

                    result.PutExtra(Constants.ModalInstancesFlag, intent.GetIntArrayExtra(Constants.ModalInstancesFlag));
                    result.PutExtra(Constants.ModalInstanceIdentifiersFlag, intent.GetStringArrayExtra(Constants.ModalInstanceIdentifiersFlag));
                }
            }

            return result;
        }

        /// <summary>
        ///     Called when the navigation service knows that a modal view is dismissed.
        /// </summary>
        /// <param name="result">The modal navigation result.</param>
        protected internal virtual void OnModalNavigationFinished(NavigationResult result)
        {
            // Without an IViewService the callback is never invoked and the result is dropped.
            IViewService viewService = ServiceProvider.GetService<IViewService>();

            if (viewService == null)
                return;

            // The callback field is read when the delayed action runs, not when it is scheduled. A
            // Navigate that replaces the callback inside the 100 delay window therefore receives
            // this result.
            viewService.RunOnBackgroundThread(() =>
            {
                if (navigationResultCallback != null)
                    navigationResultCallback(result);
            }, 100); // we delay just slightly to avoid blowing up any dependants
        }

        /// <summary>
        ///     Called when the target activity has been started as a modal
        /// </summary>
        /// <param name="targetActivity">The target activity.</param>
        protected internal virtual void OnModalNavigationStarted(Activity targetActivity)
        {
            // The arrays come from the target activity's own intent, where CreateIntent placed
            // them. Each array is updated and written back with PutExtra so the stored extra holds
            // the new entry.
            var modalInstances = targetActivity.Intent.GetIntArrayExtra(Constants.ModalInstancesFlag);

            var index = GetEmptyArraySlot(modalInstances);

            // The activity hash is the key Close later passes to BindingManager.GetViewContext to
            // reach this view.
            modalInstances[index] = targetActivity.GetHashCode();

            targetActivity.Intent.PutExtra(Constants.ModalInstancesFlag, modalInstances);

            var modalInstanceIdentifiers = targetActivity.Intent.GetStringArrayExtra(Constants.ModalInstanceIdentifiersFlag);

            // The activity must implement IActivity for its Id to be read. The id is looked up by
            // a separate slot search, so both arrays must be filled in step for Close to pair hash
            // and id correctly.
            modalInstanceIdentifiers[GetEmptyArraySlot(modalInstanceIdentifiers)] = (targetActivity as IActivity).Id;

            targetActivity.Intent.PutExtra(Constants.ModalInstanceIdentifiersFlag, modalInstanceIdentifiers);

            // After recording the chain entry, a modal start goes through the same Navigated
            // handling as a normal start.
            OnNavigationStarted(targetActivity);
        }

        /// <summary>
        ///     Called when the activity has been navigated to.
        /// </summary>
        /// <param name="targetActivity">The target activity.</param>
        protected internal virtual void OnNavigationStarted(Activity targetActivity)
        {
            // The direct cast throws if the activity does not implement ISupportViewModel. A
            // view-model that is not INavigable skips notification, but the pending target is
            // still cleared.
            var vc = ((ISupportViewModel)targetActivity).ViewModel as INavigable;

            if (vc != null)
            {
                // The target is searched in order: the pending field, the activity's own
                // NavigationTarget, the application's CurrentNavigationTarget set by Navigate, and
                // finally a placeholder EmptyViewModel target.
                if (target == null)
                {
                    var targetActivity1 = targetActivity as IActivity;

                    if (targetActivity1 != null)
                        target = targetActivity1.NavigationTarget;
                }

                if (vc != null && target == null)
                {
                    var applicationContext = AndroidUtility.GetApplicationContext() as AndroidApplication;

                    if (applicationContext != null)
                        target = applicationContext.CurrentNavigationTarget;
                }

                // If we have a wheel, but no track, we have a problem
                if (vc != null && target == null)
                {
                    // This is a fall back... we need to recover gracefully, but its never going to be great
                    // In this case, we dont know what happened, so lets say there wasnt a parameter at all.
                    target = new NavigationTarget(typeof(EmptyViewModel));
                }

                var handled = false;

                if (vc != null)
                {
                    if (target != null)
                    {
                        // Data and mode come from the resolved target. Sender is this service's
                        // view-model, not the view-model that receives the call.
                        vc.Navigated(new NavigatedParameter
                        {
                            Data = target.Parameter.Data,
                            NavigationMode = target.Parameter.NavigationMode,
                            Sender = ViewModel
                        });
                    }
                    else
                    {
                        vc.Navigated(new NavigatedParameter
                        {
                            Data = null,
                            NavigationMode = NavigationMode.New,
                            Sender = ViewModel
                        });
                    }

                    handled = true;
                }

                // A root activity records its view-model and that view-model's type on the
                // application context. Initialize later compares a view-model's type against that
                // recorded type.
                if (handled && targetActivity.IsRootView())
                {
                    var applicationService = ServiceProvider.GetService<IApplicationService>();

                    if (applicationService != null)
                    {
                        var target1 = targetActivity as ISupportViewModel;
                        if (target1 != null && target1.ViewModel != null)
                        {
                            var applicationContext = applicationService.GetContext();

                            if (applicationContext != null)
                            {
                                applicationContext.RootViewModel = target1.ViewModel;
                                applicationContext.RootViewModelType = target1.ViewModel.GetType();
                            }
                        }
                    }
                }

                handled = false;
            }

            // Clearing the field stops the next started view from reusing this target.
            target = null;
        }

		/// <summary>
		///     Called when a target fragment has been navigated to.
		/// </summary>
		/// <param name="targetFragment">The target fragment.</param>
		protected internal virtual void OnNavigationStarted(IFragment targetFragment)
		{
		    // The cast rule matches the activity overload: a fragment that is not
		    // ISupportViewModel throws, and a non-INavigable view-model is skipped.
		    var vc = ((ISupportViewModel)targetFragment).ViewModel as INavigable;

		    if (vc != null)
		    {
		        // The fragment's own NavigationTarget is tried first, then the target of its
		        // NavigationItem. The application target and the placeholder follow as in the
		        // activity overload.
		        if (target == null)
		        {
		            target = targetFragment.NavigationTarget;

		            if (target == null && targetFragment.NavigationItem != null)
		                target = targetFragment.NavigationItem.Target;
		        }

		        if (vc != null && target == null)
		        {
		            var applicationContext = AndroidUtility.GetApplicationContext() as AndroidApplication;

		            if (applicationContext != null)
		                target = applicationContext.CurrentNavigationTarget;
		        }

                // If we have a wheel, but no track, we have a problem
                if (vc != null && target == null)
		        {
                    // This is a fall back... we need to recover gracefully, but its never going to be great
                    // In this case, we dont know what happened, so lets say there wasnt a parameter at all.
                    target = new NavigationTarget(typeof(EmptyViewModel));
		        }

                if (vc != null && target != null)
				{
				    // The Data passed on is chosen in order: the target's parameter data, then the
				    // NavigationItem itself, then the data on the fragment's NavigationTarget. For
				    // example, with parameter data null and an item set, the item object becomes
				    // Data.
				    object navigationData = targetFragment.NavigationItem;

				    if (target.Parameter.Data != null)
				        navigationData = target.Parameter.Data;
                    else if (navigationData == null && targetFragment.NavigationTarget != null)
				    {
				        if (targetFragment.NavigationTarget.Parameter != null)
				            navigationData = targetFragment.NavigationTarget.Parameter.Data;
				    }

                    vc.Navigated(new NavigatedParameter
					{
						Data = navigationData,
						NavigationMode = target.Parameter.NavigationMode,
						Sender = ViewModel
					});
				}
			}

		    // Clearing the field stops the next started view from reusing this target.
		    target = null;
		}

        /// <summary>
        /// Sets the enter and exit animations for the activity that was just started. Search
        /// activities keep their own transition, and CrossDissolve and FlipHorizontal keep the
        /// platform default. Any unlisted enum value throws.
        /// </summary>
        void ProcessModalTransitionStyle(Activity activity, ModalTransitionStyle modalTransitionStyle, Type targetActivityType)
        {
            if (targetActivityType.GetInterfaces().Contains(typeof(ISearchActivity)))
                return;

            switch (modalTransitionStyle)
            {
                case ModalTransitionStyle.Default:
                case ModalTransitionStyle.SlideFromBottom:
                    activity.OverridePendingTransition(Resource.Animation.transition_bottomtop, Resource.Animation.transition_topbottom);
                    break;
                case ModalTransitionStyle.SlideFromRight:
                    activity.OverridePendingTransition(Resource.Animation.dialog_slide_in_right, Resource.Animation.transition_topbottom);
                    break;
                case ModalTransitionStyle.CrossDissolve:
                    break;
                case ModalTransitionStyle.FlipHorizontal:
                    break;
                default:
                    throw new ArgumentOutOfRangeException("modalTransitionStyle");
            }
        }

        #endregion

        #region INavigationService

        /// <summary>
        /// Initialize must run before Navigate can succeed. A view-model whose type matches the
        /// recorded RootViewModelType replaces the context's RootViewModel, which keeps the root
        /// reference on the newest instance.
        /// </summary>
        void INavigationService.Initialize(IViewModel viewModel)
        {
            this.viewModel = viewModel;

            var applicationService = ServiceProvider.GetService<IApplicationService>();

            if (applicationService != null)
            {
                if (viewModel.GetType() == applicationService.GetContext().RootViewModelType)
                    applicationService.GetContext().RootViewModel = viewModel;
            }

            // Once this is set, Navigate stops returning false early.
            initialized = true;
        }

        /// <summary>
        ///     Navigates to the specified view-model type.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the view-model to navigate to.</typeparam>
        /// <returns>true if navigated; otherwise, false.</returns>
        public virtual bool Navigate<TViewModel>()
            where TViewModel : class, IViewModel
        {
            // A target built from the type alone uses the default parameter of NavigationTarget.
            return Navigate(new NavigationTarget(typeof(TViewModel)));
        }

        /// <summary>
        ///     Navigates to the specified target name.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the view-model to navigate to.</typeparam>
        /// <param name="targetName">Name of the target.</param>
        /// <returns>
        ///     true if navigated; otherwise, false.
        /// </returns>
        public virtual bool Navigate<TViewModel>(string targetName)
            where TViewModel : class, IViewModel
        {
            return Navigate(new NavigationTarget(typeof(TViewModel), targetName));
        }

        /// <summary>
        ///     Navigates to the specified view-model type using the specified navigation parameter.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the view-model to navigate to.</typeparam>
        /// <param name="parameter">The navigation parameter.</param>
        /// <returns>true if navigated; otherwise, false.</returns>
        public virtual bool Navigate<TViewModel>(NavigationParameter parameter)
            where TViewModel : class, IViewModel
        {
            // The given parameter replaces the target's default one, so its flags and mode drive
            // the navigation.
            return Navigate(new NavigationTarget(typeof(TViewModel)) {Parameter = parameter});
        }

        /// <summary>
        ///     Navigates to the specified view-model type using the specified navigation parameter.
        /// </summary>
        /// <typeparam name="TViewModel">The type of the view-model to navigate to.</typeparam>
        /// <param name="parameter">The navigation parameter.</param>
        /// <param name="resultCallback">The callback invoked with the result of a modal navigation.</param>
        /// <returns>true if navigated; otherwise, false.</returns>
        public virtual bool Navigate<TViewModel>(NavigationParameter parameter, Action<NavigationResult> resultCallback)
            where TViewModel : class, IViewModel
        {
            return Navigate(new NavigationTarget(typeof(TViewModel)) {Parameter = parameter}, resultCallback);
        }

        /// <summary>
        ///     Navigates to the specified navigation target.
        /// </summary>
        /// <param name="navigationTarget">The navigation target.</param>
        /// <returns>true if navigated; otherwise, false.</returns>
        public virtual bool Navigate(NavigationTarget navigationTarget)
        {
            // Passing a null callback means a modal navigation through this overload clears any
            // stored result callback.
            return Navigate(navigationTarget, null);
        }

        /// <summary>
        ///     Navigates to the specified navigation target.
        /// </summary>
        /// <param name="navigationTarget">The navigation target.</param>
        /// <param name="resultCallback">The callback invoked with the result of a modal navigation.</param>
        /// <returns>true if navigated; otherwise, false.</returns>
        public virtual bool Navigate(NavigationTarget navigationTarget, Action<NavigationResult> resultCallback)
        {
            // The target is stored before any check, so even a rejected or failing navigation
            // leaves it pending for OnNavigationStarted.
            target = navigationTarget;

            var handled = false;

            var navigable = ViewModel as INavigable;

            if (navigationTarget == null)
                throw new ArgumentNullException("navigationTarget", "target cannot be null");

            // При обычной навигации положим цели в глобальную переменную, чтобы потом еще раз
            // не изобретать велосипеды
            var applicationContext = AndroidUtility.GetApplicationContext() as AndroidApplication;
            // The application-wide target is set before the initialized check. The
            // OnNavigationStarted fallbacks can therefore still find it.
            if (applicationContext != null)
            {
                applicationContext.CurrentNavigationTarget = navigationTarget;
            }

            if (!initialized)
                return false;

            // A flag counts as set whenever GetFlag returns non-null, whatever its value.
            var isMasterDetailNavigationHandled = navigationTarget.Parameter.GetFlag(Constants.MasterDetailNavigationFlag) != null;
            var isMasterDetailNavigationHandledV7 = navigationTarget.Parameter.GetFlag(Constants.MasterDetailNavigationFlagV7) != null;
            var isFragmentNavigationHandled = navigationTarget.Parameter.GetFlag(Constants.FragmentNavigationFlag) != null;
            var isBackStackCleared = navigationTarget.Parameter.GetFlag(Constants.ClearNavigationStackFlag) != null;
            var doNotAddToNavigationStack = navigationTarget.Parameter.GetFlag(Constants.DoNotAddToNavigationStackFlag) != null;
            var selfNavigationHandled = navigationTarget.Parameter.GetFlag(Constants.SelfNavigationFlag) != null;

            // A parameter whose NavigationTargetKind is Detail takes the master-detail route even
            // without the flag.
            if (!isMasterDetailNavigationHandled)
                isMasterDetailNavigationHandled = navigationTarget.Parameter.NavigationTargetKind == NavigationTargetKind.Detail;

            Type targetActivityType;

            // The flag chooses the base type passed to ResolveViewContextType: the support
            // Fragment type when it is unset, Activity when it is set.
            if (!isFragmentNavigationHandled)
                targetActivityType = ViewContextManager.ResolveViewContextType(navigationTarget, typeof(global::Android.Support.V4.App.Fragment), false);
            else
                targetActivityType = ViewContextManager.ResolveViewContextType(navigationTarget, typeof(Activity), false);

            // When the first lookup finds nothing, a retry with Activity is made. On success the
            // flag is set locally and on the parameter, so the fragment branches run and a reused
            // parameter keeps the flag.
            if (!isFragmentNavigationHandled && targetActivityType == null)
            {
                targetActivityType = ViewContextManager.ResolveViewContextType(navigationTarget, typeof(Activity), false);

                if (targetActivityType != null)
                {
                    isFragmentNavigationHandled = true;
                    navigationTarget.Parameter.AddPlatformFlag(Constants.FragmentNavigationFlag, true);
                }
            }

            // With no resolved type, the jump leaves handled false, and the end of the method
            // throws with the target type in the message.
            if (targetActivityType == null && !isFragmentNavigationHandled)
                goto endNavigation;

            // A view-model veto returns false without throwing. The target has already been stored
            // on the field and on the application by then.
            if (navigable != null && !navigable.ShouldNavigate(navigationTarget))
                return false;

            // New mode starts or swaps a view. Every other mode falls through to the modal path
            // below.
            if (navigationTarget.Parameter.NavigationMode == NavigationMode.New)
            {
                if (!isFragmentNavigationHandled)
                {
                    // With no current activity, nothing is handled and the method throws at the
                    // end.
                    if (Activity != null)
                    {
                        // An open navigation drawer is closed before the next activity is
                        // launched.
                        var drawerActivity = Activity as IDrawerActivity;

                        if (drawerActivity != null)
                            drawerActivity.CloseNavigationDrawer();

                        var activity = Activity as IActivity;

                        if (activity != null)
                        {
                            Bundle transitionAnimationBundle = null;

                            // Each View to name entry becomes one shared-element pair. An empty
                            // dictionary leaves the bundle null, so the launch uses no scene
                            // transition.
                            var sharedElements = navigationTarget.Parameter.GetFlag(Constants.SharedElementsFlag)
                                as Dictionary<View, string>;

                            if (sharedElements != null)
                            {
                                var pairs = new List<Pair>();

                                foreach (var entry in sharedElements)
                                {
                                    pairs.Add(Pair.Create(entry.Key, entry.Value));
                                }

                                if (pairs.Count > 0)
                                {
                                    transitionAnimationBundle = ActivityOptionsCompat.MakeSceneTransitionAnimation(
                                        Activity,
                                        pairs.ToArray()).ToBundle();
                                }
                            }

                            var intent = CreateIntent(navigationTarget, targetActivityType);

                            // The item position must be a boxed int, because the unboxing cast
                            // throws for any other type.
                            var itemPosition = navigationTarget.Parameter.GetFlag(Constants.ItemPositionFlag);

                            if (itemPosition != null)
                            {
                                intent.PutExtra(Constants.ItemPositionFlag, (int) itemPosition);
                            }

                            activity.LaunchActivity(intent, transitionAnimationBundle);
                        }
                        else
                            Activity.StartActivity(CreateIntent(navigationTarget, targetActivityType));

                        // When both the current activity and the resolved fragment type are root
                        // views, the current activity finishes, so the new root replaces it
                        // instead of stacking on it.
                        var fragmentType = ViewContextManager.ResolveViewContextType(navigationTarget, typeof(global::Android.Support.V4.App.Fragment), false);

                        if (Activity.IsRootView() && fragmentType.IsRootView())
                        {
                            Activity.Finish();
                        }

                        handled = true;
                    }
                }
                else
                {
                    // Fragment navigation takes one of three routes: self navigation inside the
                    // current fragment, master-detail navigation, or content swapping in an
                    // IFragmentActivity.
                    if (selfNavigationHandled)
                    {
                        // The V7 self-navigation route requires the parent fragment to be a
                        // master-detail host. It navigates inside that host's master layout and
                        // bails out otherwise.
                        if (isMasterDetailNavigationHandledV7)
                        {
                            var parentFragment = Fragment.ParentFragment as IMasterDetailFragment;

                            if (parentFragment == null)
                                goto endNavigation;

                            var masterDetailNavigationOptions = new NavigationOptions
                            {
                                FragmentContainerId = parentFragment.MasterLayoutId
                            };

                            ((IFragment)parentFragment).Navigate(
                                                (INavigable)this.ViewModel,
                                                navigationTarget,
                                                masterDetailNavigationOptions);

                            handled = true;
                        }
                        else
                        {
                            if (Fragment == null)
                                goto endNavigation;

                            var navigationOptions = new NavigationOptions();

                            var fragment = Fragment;

                            // Container choice: a master-detail parent gives its master layout; a
                            // fragment that is itself the host gives its master layout and passes
                            // the call to its MasterFragment. An id of zero or less keeps the
                            // default container.
                            if (fragment.ParentFragment is IMasterDetailFragment)
                            {
                                var detailFragment = fragment.ParentFragment as IMasterDetailFragment;

                                if (detailFragment.MasterLayoutId > 0)
                                    navigationOptions.FragmentContainerId = detailFragment.MasterLayoutId;
                            }
                            else if (fragment is IMasterDetailFragment)
                            {
                                var detailFragment = fragment as IMasterDetailFragment;

                                if (detailFragment.MasterLayoutId > 0)
                                    navigationOptions.FragmentContainerId = detailFragment.MasterLayoutId;

                                fragment = (fragment as IMasterDetailFragment).MasterFragment as global::Android.Support.V4.App.Fragment;
                            }

                            ((IFragment)fragment).Navigate((INavigable)this.ViewModel,
                                                navigationTarget,
                                                navigationOptions);

                            handled = true;
                        }
                    }
                    else if (isMasterDetailNavigationHandled)
                    {
                        // The master-detail host is searched in order: the current fragment's
                        // parent, the fragment itself, then the fragment held by an
                        // IFragmentActivity.
                        IMasterDetailFragment masterDetailFragment = null;

                        if (Fragment != null)
                        {
                            if (Fragment.ParentFragment is IMasterDetailFragment)
                            {
                                masterDetailFragment = Fragment.ParentFragment as IMasterDetailFragment;
                            }
                            else if (Fragment is IMasterDetailFragment)
                            {
                                masterDetailFragment = Fragment as IMasterDetailFragment;
                            }
                        }
                        else if (Activity is IFragmentActivity)
                        {
                            var fragmentActivity = Activity as IFragmentActivity;

                            if (fragmentActivity.Fragment is IMasterDetailFragment)
                            {
                                masterDetailFragment = fragmentActivity.Fragment as IMasterDetailFragment;
                            }
                        }

                        if (masterDetailFragment == null)
                            goto endNavigation;

                        var masterDetailNavigationOptions = new NavigationOptions();

                        // The DoNotAddToNavigationStack setting applies here only when the V7 flag
                        // is present.
                        if (isMasterDetailNavigationHandledV7)
                        {
                            masterDetailNavigationOptions.DoNotAddToNavigationStack = doNotAddToNavigationStack;
                        }

                        // On a tablet the target goes into the detail container. On a phone a
                        // NavigationContext is pushed onto the host's stack and the master
                        // container is reused. Other device kinds, or a missing context, keep the
                        // default options.
                        var appService = ServiceProvider.GetService<IApplicationService>();
                        if (appService != null)
                        {
                            var context = appService.GetContext();
                            if (context != null)
                            {
                                if (context.Device.Kind == DeviceKind.Tablet)
                                {
                                    if (masterDetailFragment.DetailLayoutId > 0)
                                        masterDetailNavigationOptions.FragmentContainerId = masterDetailFragment.DetailLayoutId;
                                }
                                else if (context.Device.Kind == DeviceKind.Phone)
                                {
                                    var navigationContext = new Fensalix.NavigationContext((INavigable)this.ViewModel, navigationTarget);
                                    masterDetailFragment.NavigationStack.Push(navigationContext);

                                    if (masterDetailFragment.MasterLayoutId > 0)
                                        masterDetailNavigationOptions.FragmentContainerId = masterDetailFragment.MasterLayoutId;
                                }
                            }
                        }

                        ((IFragment)masterDetailFragment).Navigate(
                                            (INavigable)this.ViewModel,
                                            navigationTarget,
                                            masterDetailNavigationOptions);

                        handled = true;
                    }
                    else
                    {
                        var fragmentActivity = Activity as IFragmentActivity;

                        if (fragmentActivity == null)
                            goto endNavigation;

                        var navigationOptions = new NavigationOptions();

                        // When the back stack is kept and the target type matches the drawer's
                        // current center view-model, that existing instance is passed with
                        // DirectlySetViewModel instead of creating a new one.
                        if (!isBackStackCleared && fragmentActivity is IDrawerActivity)
                        {
                            var activity = fragmentActivity as ISupportViewModel;

                            if (activity != null)
                            {
                                var drawerViewModel = activity.ViewModel as IDrawerViewModel;

                                if (drawerViewModel != null &&
                                    drawerViewModel.CenterViewModel != null &&
                                    navigationTarget.Type == drawerViewModel.CenterViewModel.GetType())
                                {
                                    navigationOptions.ViewModel = drawerViewModel.CenterViewModel;
                                    navigationOptions.DirectlySetViewModel = true;
                                }
                            }
                        }

                        // Container zero is passed on to IFragmentActivity.Navigate.
                        navigationOptions.FragmentContainerId = 0;
                        navigationOptions.DoNotAddToNavigationStack = doNotAddToNavigationStack;
                        navigationOptions.ClearBackStack = isBackStackCleared;

                        fragmentActivity.Navigate(
                            (INavigable)this.ViewModel,
                            navigationTarget,
                            navigationOptions);

                        (navigationTarget.Parameter.Flags as Dictionary<string, object>).Remove(Constants.DoNotAddToNavigationStackFlag);

                        handled = true;
                    }
                }
            }
            else
            {
                // The callback is stored before the view checks, so it is replaced even when the
                // modal navigation then fails.
                navigationResultCallback = resultCallback;

                // A modal needs both a current activity and a resolved type. Without them the
                // method throws at the end.
                if (Activity != null && targetActivityType != null)
                {
                    var activity = Activity as IActivity;

                    if (activity != null)
                    {
                        Bundle transitionAnimationBundle = null;

                        var sharedElements = navigationTarget.Parameter.GetFlag(Constants.SharedElementsFlag)
                            as Dictionary<View, string>;

                        if (sharedElements != null)
                        {
                            var pairs = new List<Pair>();

                            foreach (var entry in sharedElements)
                            {
                                pairs.Add(Pair.Create(entry.Key, entry.Value));
                            }

                            if (pairs.Count > 0)
                            {
                                transitionAnimationBundle = ActivityOptionsCompat.MakeSceneTransitionAnimation(
                                    Activity,
                                    pairs.ToArray()).ToBundle();
                            }
                        }

                        // A resolved type that is not an IActivity is launched inside the current
                        // activity's container type. For example, a fragment type swaps in
                        // GetActivityContainerType, and the target's type name travels in the
                        // FragmentType extra.
                        var activityType = targetActivityType;
                        var assignable = typeof(IActivity).IsAssignableFrom(targetActivityType);
                        if (!assignable)
                            targetActivityType = activity.GetActivityContainerType();

                        var intent = CreateIntent(navigationTarget, targetActivityType);

                        var itemPosition = navigationTarget.Parameter.GetFlag(Constants.ItemPositionFlag);

                        if (itemPosition != null)
                        {
                            intent.PutExtra(Constants.ItemPositionFlag, (int) itemPosition);
                        }

                        if (activityType != targetActivityType)
                        {
                            // The name is mapped back to its Type through the static
                            // NavigationTypes. Each name is added only once, so repeated
                            // navigations to the same target reuse the entry.
                            var activityTypeString = navigationTarget.Type.ToString();

                            if (!NavigationTypes.ContainsKey(activityTypeString))
                                NavigationTypes.Add(activityTypeString, navigationTarget.Type);

                            intent.PutExtra(Constants.FragmentType, activityTypeString);
                        }

                        // Request code 1100 marks the activity result as coming from a modal
                        // navigation started here.
                        activity.LaunchActivityForResult(intent, 1100, transitionAnimationBundle);
                    }
                    else
                        Activity.StartActivityForResult(CreateIntent(navigationTarget, targetActivityType), 1100);

                    // The style is applied to the type actually launched, so with container
                    // substitution the ISearchActivity check tests the container type.
                    ProcessModalTransitionStyle(Activity, navigationTarget.Parameter.ModalTransitionStyle, targetActivityType);

                    handled = true;
                }
            }

            // Every bail-out jumps here. A navigation that was not handled always throws instead
            // of returning false.
            endNavigation:;

            if (handled)
                return true;

            if (navigationTarget.Type != null)
                throw new Exception(string.Format(
                    "Navigation failed because the view context for the specified navigation target '{0}' cannot be found.", navigationTarget.Type));

            throw new Exception("Navigation failed due to invalid navigation target.");
        }

        /// <summary>
        ///     Closes the current modal dialog view.
        /// </summary>
        public virtual void Close()
        {
            // Closing without a result sends the None action.
            Close(new NavigationResult(NavigationResultAction.None));
        }

        /// <summary>
        ///     Closes the current modal dialog view with the specified result.
        /// </summary>
        /// <param name="result">The result.</param>
        public virtual void Close(NavigationResult result)
        {
            // Whether Close walks a modal chain depends on the current activity's intent, not on
            // this service's own history.
            var isModalNavigationHandled = Activity.Intent.GetBooleanExtra(Constants.IsModalNavigationFlag, false);

            if (isModalNavigationHandled)
            {
                // The caller's result object is kept in static state shared by every instance. Its
                // Sender is filled in below.
                ModalNavigationResult = result;

                var modalInstances = Activity.Intent.GetIntArrayExtra(Constants.ModalInstancesFlag);
                var modalInstanceIdentifiers = Activity.Intent.GetStringArrayExtra(Constants.ModalInstanceIdentifiersFlag);
                var setModalResult = true;

                // The walk runs from the last slot down to zero and skips empty slots. Slot 0 gets
                // the caller's result, and later slots get a programmatic Close. Example: slots
                // [A, B, 0…] dismiss B with Close and set Sender to B's view-model, then dismiss A
                // with the result. With StaysModal, only B is dismissed.
                for (var i = modalInstances.Length - 1; i >= 0; i--)
                {
                    var nextResult = result;

                    if (modalInstances[i] != 0)
                    {
                        if (i != 0)
                        {
                            nextResult = new NavigationResult(NavigationResultAction.Close)
                            {
                                IsProgrammaticDismissed = true
                            };
                        }

                        // Only the first entry reached, the newest, falls back to the current
                        // activity when its hash finds no view context. That fallback is used both
                        // for the Sender and for the dismissal.
                        var viewContext = BindingManager.GetViewContext(modalInstances[i]);

                        if (setModalResult)
                        {
                            if (viewContext == null)
                                viewContext = Activity as IViewContext;

                            if (viewContext != null)
                                ModalNavigationResult.Sender = ((ISupportViewModel)viewContext).ViewModel;
                        }

                        if (viewContext != null)
                            viewContext.OnViewDismissed(nextResult);
                        else
                        {
                            // A view that cannot be reached is queued by its id in the shared
                            // PendingViewDismissal set instead. An empty id is not queued.
                            var uniqueIdentifier = modalInstanceIdentifiers[i];

                            if (!string.IsNullOrEmpty(uniqueIdentifier) && !PendingViewDismissal.Contains(uniqueIdentifier))
                                PendingViewDismissal.Add(uniqueIdentifier);
                        }

                        if (setModalResult)
                        {
                            setModalResult = false;
                            if (result.StaysModal)
                                break;
                        }
                    }
                }
            }
            else if (Activity is IContentPresenter)
            {
                if (result.StaysModal)
                    Activity.OnBackPressed();
            }
            else
            {
                // In a fragment, an IFragmentActivity whose State is not None is not sent back. It
                // is marked with HasPendingClose instead. A view with no fragment finishes its
                // activity.
                if (Fragment != null)
                {
                    var backPressed = true;

                    var fragmentActivity = Activity as IFragmentActivity;

                    if (fragmentActivity != null && fragmentActivity.State != ActivityState.None)
                    {
                        backPressed = false;
                        fragmentActivity.HasPendingClose = true;
                    }

                    if (backPressed)
                        Activity.OnBackPressed();
                }
                else
                    Activity.Finish();
            }
        }

        #endregion

        protected IViewModel ViewModel
        {
            get { return viewModel; }
            set { viewModel = value; }
        }

        /// <summary>
        ///     Gets the current activity.
        /// </summary>
        /// <value>The current activity.</value>
        protected Activity Activity
        {
            // The activity is resolved on every access: the fragment's activity, then the Activity
            // bound to the view-model, then the last known activity. It is null only when all
            // three fail.
            get
            {
                Activity context;

                if (Fragment != null)
                    context = Fragment.Activity;
                else
                    context = BindingManager.GetViewContext(ViewModel, typeof(Activity)) as Activity;

                if (context == null)
                    context = AndroidUtility.GetLastActivity();

                return context;
            }
        }

        /// <summary>
        ///     Gets the current fragment. May return null if the service is not in a fragment view model.
        /// </summary>
        /// <value>The current fragment.</value>
        protected global::Android.Support.V4.App.Fragment Fragment
        {
            // The fragment is resolved from the view-model binding on every access. It is null
            // when no support fragment is bound to the view-model.
            get
            {
                var fragmentContext =
                    BindingManager.GetViewContext(ViewModel,
                                                  typeof(global::Android.Support.V4.App.Fragment)) as global::Android.Support.V4.App.Fragment;

                if (fragmentContext == null)
                    fragmentContext =
                        BindingManager.GetViewContext(ViewModel, typeof(global::Android.Support.V4.App.Fragment)) as
                        global::Android.Support.V4.App.Fragment;

                return fragmentContext;
            }
        }

        /// <summary>
        /// Shared by every instance and created on first access, so callers never see null.
        /// </summary>
        internal static HashSet<string> PendingViewDismissal
        {
            get
            {
                if (pendingViewDismissal == null)
                    pendingViewDismissal = new HashSet<string>();

                return pendingViewDismissal;
            }
        }


        /// <summary>
        /// Private accessor over the same field that Navigate and OnModalNavigationFinished use.
        /// </summary>
        Action<NavigationResult> ResultCallback
        {
            get { return navigationResultCallback; }
            set { navigationResultCallback = value; }
        }

        /// <summary>
        /// Holds the result passed to the most recent modal Close, with its Sender set to the
        /// newest modal view-model. It is shared by every instance.
        /// </summary>
        internal static NavigationResult ModalNavigationResult { get; set; }

        /// <summary>
        /// Maps the type names sent in the FragmentType extra back to their Types. It is shared by
        /// every instance and created on first access.
        /// </summary>
        internal static Dictionary<string, Type> NavigationTypes
        {
            get
            {
                if (g_names == null)
                    g_names = new Dictionary<string, Type>();

                return g_names;
            }
        }

        private static Dictionary<string, Type> g_names;
    }
}
