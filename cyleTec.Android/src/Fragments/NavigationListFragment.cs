/*
 * Shows the app's navigation menu as a selectable list with a header, bound through
 * OwnerNavigationBindingProvider, with no up button in the action bar. Once the view exists it
 * limits the menu label's width to fit its frame. When the view model raises ShowContactUs, it
 * opens the Intercom messenger.
 */
namespace cyleTec.Android.Fragments
{
    using global::Android.Runtime;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Android.v7;
    using Resource = cyleTec.Android.Resource;
    using cyleTec.ViewModels;
    using IO.Intercom.Android.Sdk;
    using System;
    using System.ComponentModel;
    using global::Android.Widget;

    [ImportBinding(typeof(OwnerNavigationBindingProvider))]
    public class NavigationListFragment : RecyclerViewFragment<OwnerNavigationListViewModel>
    {
        #region Constructors

        public NavigationListFragment() : base()
        {
        }

        public NavigationListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Object FrameLayout
        {
            get;
            private set;
        }

        #endregion

        protected override int HeaderLayoutId
        {
            get
            {
                return Resource.Layout.navigationListHeader;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.navigationItem;
            }
        }

        protected override bool ShowActionBarUpButton
        {
            get
            {
                return false;
            }
        }

        #region Overrides

        protected override void Initialize()
        {
            base.Initialize();

            this.CellStyle = Intersoft.Fensalix.Android.v7.CellStyle.Subtitle;
            InteractionMode = ListViewInteraction.Select;
            ShowGroupHeader = false;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
            {
                // Runs through the view service's UI-thread runner, with 500 as its second
                // argument, instead of running inline. If the frame still reports width 0, the
                // label keeps its current limit. Otherwise the label may use the frame width less
                // 36 dp: a 300 px frame at density 2 leaves 300 − 72 = 228 px. FindViewById
                // returns the first matching view, so only that one label is capped.
                var maxWidthToFit = AndroidUtility.ConvertDpToPixel(36);
                var item = this.View.FindViewById<TextView>(Resource.Id.menuItemText);
                var frameLayout = this.View.FindViewById<FrameLayout>(Resource.Id.frameLayout);
                if (frameLayout.Width > 0)
                {
                    item.SetMaxWidth(frameLayout.Width - maxWidthToFit);
                }

            }, 500);
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Treats this property name as an event, so each time it is raised the Intercom
            // messenger opens through the client singleton.
            if (e.PropertyName == "ShowContactUs")
            {
                Intercom.Client().DisplayMessenger();

            }
            
        }
        #endregion
    }
}
