/*
 * Lists PooSynchronizationInfoDiagnosticViewModel entries as tappable cells and puts three
 * overflow items in the menu: Clear, Synchronize and a checkable ShowSyncStatus. The checkable
 * item mirrors GeneralSettings.ShowSyncStatus. OnPrepareOptionsMenu copies the stored value onto
 * it before the menu is built. A click writes the item's checked state back, saves the settings
 * through IUserSettingsService and only then tells AppViewModel to apply it. Phones get an up
 * button; other device kinds get an independent toolbar.
 */
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;
using System;
using System.Linq;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(SynchronizationInfoBindingProvider))]
    public class PooSynchronizationInfoFragment : RecyclerViewFragment<PooSynchronizationInfoDiagnosticViewModel>
    {
        public PooSynchronizationInfoFragment() { }

        public PooSynchronizationInfoFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Null until IsPhone is first read, then holds the result, so GetDeviceKind runs at most
        /// once per instance.
        /// </summary>
        private bool? _isPhone;
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        protected override bool ShowActionBarUpButton => IsPhone;

        protected override int ItemLayoutId => Resource.Layout.PooSynchronizationInfoCell;

        /// <summary>
        /// Resolved from the container on every read, so each use of GeneralSettings goes through
        /// the registered settings object.
        /// </summary>
        private CommerceAppSettings CommerceAppSetting => ((IDependencyResolver)Container.Current).Resolve<CommerceAppSettings>();
        private EntityContainer EntityContainer { get; set; }

        private AppViewModel AppViewModel => ((IDependencyResolver)Container.Current).Resolve<AppViewModel>();

        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Tap;

            if (!this.IsPhone)
            {
                UseIndependentToolbar = true;
            }

            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            // Titles come from the localization resource, and ShowAsAction.Never keeps all three
            // items in the overflow menu instead of the bar.
            AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            AddBarItem(new BarItem("SyncButton", resource.GetString("Synchronize")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            AddBarItem(new BarItem("ShowSyncStatusButton", resource.GetString("ShowSyncStatus")) { ShowAsAction = global::Android.Views.ShowAsAction.Never, IsCheckable = true });
        }

        protected override async void OnIndependentToolbarMenuItemClick(object sender, global::Android.Support.V7.Widget.Toolbar.MenuItemClickEventArgs e)
        {
            base.OnIndependentToolbarMenuItemClick(sender, e);

            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            var barItem = BarItems.FirstOrDefault(o => o.MenuItem == e.Item);
            // The clicked item is matched by its localized title, not by its Name. This branch
            // therefore runs only while the title still equals the ShowSyncStatus resource string.
            if (barItem != null && barItem.Title == resource.GetString("ShowSyncStatus"))
            {
                // Each click creates a new EntityContainer in place of the previous one. The
                // settings are attached before BeginEdit, and EndEdit closes the change before it
                // is saved.
                EntityContainer = new EntityContainer();
                EntityContainer.AttachEntity(CommerceAppSetting.GeneralSettings);
                CommerceAppSetting.GeneralSettings.BeginEdit();
                CommerceAppSetting.GeneralSettings.ShowSyncStatus = barItem.IsChecked;
                CommerceAppSetting.GeneralSettings.EndEdit();

                // AppViewModel is told to apply the status only after this save has completed.
                await GetService<IUserSettingsService>().Save(CommerceAppSetting.GeneralSettings);

                AppViewModel.SetSyncShowStatus();
            }
        }

        public override void OnPrepareOptionsMenu(global::Android.Views.IMenu menu)
        {
            var selectedCommand = BarItems.FirstOrDefault(o => o.Name == "ShowSyncStatusButton");
            if (selectedCommand != null)
            {
                selectedCommand.IsChecked = CommerceAppSetting.GeneralSettings.ShowSyncStatus;
            }

            base.OnPrepareOptionsMenu(menu);
        }
    }
}
