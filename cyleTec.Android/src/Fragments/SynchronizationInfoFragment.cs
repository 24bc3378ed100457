/*
 * Lists synchronization info in a recycler view with listitem_synchronization_info rows and
 * bindings from SynchronizationInfoBindingProvider, adding toolbar items for clearing,
 * synchronizing and toggling sync status display. Only the status toggle is handled here: a click
 * copies its checked state into the shared general settings inside a begin/end edit, saves them,
 * then asks AppViewModel to apply the setting. OnPrepareOptionsMenu sets the item's check from the
 * stored setting each time the menu is prepared. Tablets get an independent toolbar; phones get
 * the Up button.
 */
using System;
using Android.OS;
using Android.Support.V7.Widget;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;
using Android.Views;
using static Android.Views.ActionMode;
using Android.Widget;
using Intersoft.Fensalix;
using System.Linq;
using System.Text;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Data.EntityModel;
using static Android.Support.V7.Widget.Toolbar;

namespace cyleTec.Android.Fragments
{
    [ImportBinding(typeof(SynchronizationInfoBindingProvider))]
    public class SynchronizationInfoFragment : RecyclerViewFragment<SynchronizationInfoDiagnosticViewModel>
    {
        /// <summary>
        /// Null until IsPhone is first read; then caches whether the device is a phone.
        /// </summary>
        bool? _isPhone;

        public SynchronizationInfoFragment()
        {
        }

        public SynchronizationInfoFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return _isPhone.Value;
            }
        }

        protected override bool ShowActionBarUpButton
        {
            get
            {
                return IsPhone;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.listitem_synchronization_info;
            }
        }

        /// <summary>
        /// Resolved from the container on every access, so each read gets the container's current
        /// settings instance.
        /// </summary>
        CommerceAppSettings CommerceAppSetting => Container.Current.Resolve<CommerceAppSettings>();

        private EntityContainer EntityContainer { get; set; }

        AppViewModel AppViewModel => Container.Current.Resolve<AppViewModel>();

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Navigation;

            // Only tablets use the independent toolbar, whose click handler is overridden below.
            if (!IsPhone)
                UseIndependentToolbar = true;

            IObservableResource resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            // Titles are localized while names stay fixed; the click handler matches by title and
            // OnPrepareOptionsMenu by name.
            this.AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = ShowAsAction.IfRoom });
            this.AddBarItem(new BarItem("SyncButton", resource.GetString("Synchronize")) { ShowAsAction = ShowAsAction.IfRoom });
            this.AddBarItem(new BarItem("ShowSyncStatusButton", resource.GetString("ShowSyncStatus")) { ShowAsAction = ShowAsAction.IfRoom, IsCheckable = true });
        }

        protected override async void OnIndependentToolbarMenuItemClick(object sender, MenuItemClickEventArgs e)
        {
            base.OnIndependentToolbarMenuItemClick(sender, e);

            // Null when the clicked menu item belongs to no bar item, which skips the settings
            // update.
            BarItem item = BarItems.FirstOrDefault(o => o.MenuItem == e.Item);
            IObservableResource resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            // Matching by localized title relies on no other item sharing the "ShowSyncStatus"
            // text.
            if (item != null && item.Title == resource.GetString("ShowSyncStatus"))
            {
                // The settings entity is attached to a fresh container before BeginEdit, then
                // edited and closed with EndEdit before saving.
                EntityContainer = new EntityContainer();
                EntityContainer.AttachEntity(CommerceAppSetting.GeneralSettings);
                CommerceAppSetting.GeneralSettings.BeginEdit();

                // Copies IsChecked as it stands when the handler runs.
                CommerceAppSetting.GeneralSettings.ShowSyncStatus = item.IsChecked;

                CommerceAppSetting.GeneralSettings.EndEdit();

                await this.GetService<IUserSettingsService>().Save(CommerceAppSetting.GeneralSettings);
                // Runs only after the save has completed; if Save throws, this call is skipped.
                AppViewModel.SetSyncShowStatus();
            }
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            BarItem item = BarItems.FirstOrDefault(o => o.Name == "ShowSyncStatusButton");
            if (item != null)
            {
                // Set before the base call so the menu is shown with the stored value.
                item.IsChecked = CommerceAppSetting.GeneralSettings.ShowSyncStatus;
            }
            base.OnPrepareOptionsMenu(menu);
        }
    }
}
