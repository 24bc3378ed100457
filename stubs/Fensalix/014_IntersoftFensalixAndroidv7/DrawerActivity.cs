// Stand-in for the Fensalix framework's drawer activity base: written from its callers.
using System;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix.Android;

namespace Intersoft.Fensalix.Android.v7
{
    /// <summary>An activity with a navigation drawer; its view model's center view model is shown in the fragment container.</summary>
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
                Navigate(ViewModel as INavigable, new NavigationTarget(drawer.CenterViewModel.GetType()), new NavigationOptions { ViewModel = drawer.CenterViewModel, DirectlySetViewModel = true, FragmentContainerId = FragmentContainerId });
        }
    }
}
