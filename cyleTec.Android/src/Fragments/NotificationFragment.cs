/*
 * Lists user notifications in a recycler view. Rows use the userNotificationsItem layout and are
 * bound through UserNotificationBindingProvider. Initialize adds a RefreshButton action to the
 * bar. What the refresh does is left to NotificationViewModel and the binding, not handled here.
 * Everything else, including building the list, comes from RecyclerViewFragment.
 */
namespace cyleTec.Android.Fragments
{
    using global::Android.OS;
    using global::Android.Runtime;
    using global::Android.Support.V7.Widget;
    using Intersoft.AppFramework;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Android.v7;
    using Resource = cyleTec.Android.Resource;
    using cyleTec.Core.BindingProviders;
    using cyleTec.ViewModels;
    using System;

    [ImportBinding(typeof(UserNotificationBindingProvider))]
    public class NotificationFragment : RecyclerViewFragment<NotificationViewModel>
    {
        public NotificationFragment() : base()
        {
        }

        public NotificationFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.userNotificationsItem;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.AddBarItem(new BarItem("RefreshButton", CommandItemType.Action));
        }
    }
}
