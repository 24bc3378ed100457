// Stand-in for the Fensalix framework's drawer activity base: written from its callers.
using System;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>
    /// An activity with a navigation drawer: its view model's center view model is shown in the fragment container, its
    /// left and right view models (a menu, a saved-cart list) in the drawers beside it, each in the fragment found for it.
    /// </summary>
    public class DrawerActivity<TViewModel> : AppCompatActivity<TViewModel>, IDrawerActivity
        where TViewModel : class, IViewModel
    {
        public DrawerActivity()
        {
        }

        protected DrawerActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public DrawerState DrawerState { get; set; }

        public DrawerSettings DrawerSettings { get; } = new DrawerSettings();

        public virtual IFragment LeftFragment { get; protected set; }

        public virtual IFragment RightFragment { get; protected set; }

        public virtual IMenuItem RightDrawerToggleButton { get; protected set; }

        public void OpenDrawer(int gravity)
        {
            DrawerState = gravity == (int)GravityFlags.End || gravity == (int)GravityFlags.Right ? DrawerState.Right : DrawerState.Left;
        }

        public void CloseNavigationDrawer()
        {
            DrawerState = DrawerState.None;
        }

        protected override void OnResume()
        {
            base.OnResume();

            var drawer = ViewModel as IDrawerViewModel;
            if (Fragment == null && drawer != null && drawer.CenterViewModel != null)
            {
                var sides = ViewModel as ViewModels.DrawerViewModelBase;
                if (sides != null)
                {
                    LeftFragment = ShowDrawer(sides.LeftViewModel, Resource.Id.left_drawer);
                    RightFragment = ShowDrawer(sides.RightViewModel, Resource.Id.right_drawer);
                }
                Navigate(ViewModel as INavigable, new NavigationTarget(drawer.CenterViewModel.GetType()), new NavigationOptions { ViewModel = drawer.CenterViewModel, DirectlySetViewModel = true, FragmentContainerId = FragmentContainerId });
            }
        }

        /// <summary>Shows a drawer's view model in the fragment registered for it (null when there is none).</summary>
        IFragment ShowDrawer(IViewModel viewModel, int containerId)
        {
            var type = viewModel == null ? null : ViewContextManager.ResolveViewContextType(new NavigationTarget(viewModel.GetType()), typeof(global::Android.App.Activity), false);
            if (type == null)
                return null;
            var fragment = (global::Android.Support.V4.App.Fragment)Activator.CreateInstance(type);
            ((ISupportViewModel)fragment).ViewModel = viewModel;
            SupportFragmentManager.BeginTransaction().Add(containerId, fragment).Commit();
            return fragment as IFragment;
        }
    }
}
