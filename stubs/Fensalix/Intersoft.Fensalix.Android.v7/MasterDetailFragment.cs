// Stand-in for the Fensalix framework's master-detail fragment base: written from its callers.
using System;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using System.Collections.Generic;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// Two panes side by side, as child fragments: the master (the list fragment for the same view model) and the detail
    /// (the detail view model type's fragment, or what the master navigates to with the master-detail flag).
    /// </summary>
    public class MasterDetailFragment<TViewModel> : Fragment<TViewModel>, IMasterDetailFragment, IMasterDetailFragmentCompat
        where TViewModel : class, IViewModel
    {
        public MasterDetailFragment()
        {
        }

        protected MasterDetailFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        readonly Stack<NavigationContext> navigationStack = new Stack<NavigationContext>();

        public virtual int MasterLayoutId
        {
            get { return Resource.Id.master_frame; }
        }

        public virtual int DetailLayoutId
        {
            get { return Resource.Id.detail_frame; }
        }

        /// <summary>Whether the detail keeps its view model while the master's selection changes (it is refreshed in place).</summary>
        public bool CacheDetailViewModel { get; set; }

        /// <summary>Whether the detail pane shows the detail view model type at once, rather than an empty view model until an item is picked.</summary>
        public bool DontUseEmptyViewModel { get; set; }

        /// <summary>Whether screens opened inside the split stay off the back stack.</summary>
        public bool DoNotAddChildNavigationToBackStack { get; set; }

        /// <summary>The view model type the detail pane shows from the start (none: the master's pick decides).</summary>
        public virtual Type DetailViewModelType
        {
            get { return null; }
        }

        public IFragment MasterFragment { get; protected set; }

        public IFragment DetailFragment { get; protected set; }

        public Stack<NavigationContext> NavigationStack
        {
            get { return navigationStack; }
        }

        /// <summary>
        /// The panes come up, the master's frame first as a split's layout places it: a detail that the split shows at once
        /// comes before the master's fragment, so that the master's first pick (made as its view model is told of its
        /// navigation, at once where its items are held in memory) reaches the detail on screen.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            if (View != null)
                View.FindViewById<global::Android.Views.ViewGroup>(MasterLayoutId);
            NavigateEmptyDetail();
            ShowPane(MasterLayoutId, NavigationTarget ?? new NavigationTarget(typeof(TViewModel)), ViewModel);
        }

        /// <summary>The detail pane while nothing is picked: the detail view model type's fragment where the split asks for it (no fragment shows an empty view model).</summary>
        public void NavigateEmptyDetail()
        {
            if (DetailFragment == null && DontUseEmptyViewModel && DetailViewModelType != null)
                ShowPane(DetailLayoutId, new NavigationTarget(DetailViewModelType), null);
        }

        /// <summary>A navigation into one of the panes (MasterLayoutId, DetailLayoutId) shows it there; any other goes to the activity.</summary>
        public override void Navigate(INavigable sender, NavigationTarget navigationTarget, NavigationOptions navigationOptions)
        {
            var containerId = navigationOptions != null ? navigationOptions.FragmentContainerId : 0;
            if (navigationTarget == null || (containerId != MasterLayoutId && containerId != DetailLayoutId))
            {
                base.Navigate(sender, navigationTarget, navigationOptions);
                return;
            }
            ShowPane(containerId, navigationTarget, navigationOptions.DirectlySetViewModel ? navigationOptions.ViewModel : null);
        }

        /// <summary>
        /// Puts the fragment found for the target (not a master-detail one) in a pane, showing the given view model or a new
        /// one; it is the pane's fragment while it comes up (its list finds itself the master).
        /// </summary>
        void ShowPane(int containerId, NavigationTarget target, IViewModel viewModel)
        {
            var type = ApplicationManager.FindViewContextType(target, new[] { typeof(global::Android.App.Activity), typeof(IMasterDetailFragment) }, false);
            if (type == null || View == null)
                return;
            var fragment = (global::Android.Support.V4.App.Fragment)Activator.CreateInstance(type);
            var shown = fragment as FragmentBase;
            if (shown != null)
                shown.NavigationTarget = target;
            ((ISupportViewModel)fragment).ViewModel = viewModel ?? global::Intersoft.Fensalix.NavigationService.ResolveViewModel(target.Type) as IViewModel;
            if (containerId == MasterLayoutId)
                MasterFragment = fragment as IFragment;
            else
                DetailFragment = fragment as IFragment;
            ChildFragmentManager.BeginTransaction().Replace(containerId, fragment).Commit();
        }
    }

    /// <summary>A master-detail fragment whose detail pane shows a TDetailViewModel.</summary>
    public class MasterDetailFragment<TViewModel, TDetailViewModel> : MasterDetailFragment<TViewModel>
        where TViewModel : class, IViewModel
        where TDetailViewModel : class, IViewModel
    {
        public MasterDetailFragment()
        {
        }

        protected MasterDetailFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Type DetailViewModelType
        {
            get { return typeof(TDetailViewModel); }
        }
    }
}
