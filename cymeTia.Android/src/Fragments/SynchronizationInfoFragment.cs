/*
 * Shows the synchronization log list for SynchronizationInfoDiagnosticViewModel, with Clear,
 * Synchronize and a checkable show-sync-status item in the overflow menu. It follows the same
 * pattern as the log diagnostics list. Initialize adds the localized bar items and turns on an
 * independent toolbar when not on a phone. OnPrepareOptionsMenu reads the toggle's checked state
 * from the shared general settings. Clicking the toggle writes ShowSyncStatus back, saves the
 * settings through IUserSettingsService and then calls AppViewModel.SetSyncShowStatus.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.BindingProviders.SynchronizationInfoBindingProvider))]
    public class SynchronizationInfoFragment : RecyclerViewFragment<cyleTec.ViewModels.SynchronizationInfoDiagnosticViewModel>
    {
        /// <summary>
        /// Filled lazily by IsPhone with a single device kind query, then reused.
        /// </summary>
        private bool? _isPhone;

        public SynchronizationInfoFragment()
        {
        }

        public SynchronizationInfoFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        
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
        protected override bool ShowActionBarUpButton
        {
            get { return IsPhone; }
        }

        protected override int ItemLayoutId {
            get {
                return Resource.Layout.log_synchronization_item_layout;
            }
        }
        /// <summary>
        /// This property and AppViewModel both resolve from the container on every access instead
        /// of holding a reference.
        /// </summary>
        private CommerceAppSettings CommerceAppSetting
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }
        
        private EntityContainer EntityContainer { get; set; }

        private AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Selection;

            if (!IsPhone)
            {
                UseIndependentToolbar = true;
            }

            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("SyncButton", resource.GetString("Synchronize")) { ShowAsAction = ShowAsAction.Never });
            // IsCheckable gives the item a check state, which OnPrepareOptionsMenu sets and the
            // click handler reads.
            AddBarItem(new BarItem("ShowSyncStatusButton", resource.GetString("ShowSyncStatus")) { ShowAsAction = ShowAsAction.Never, IsCheckable = true });
        }

        protected override async void OnIndependentToolbarMenuItemClick(object sender, global::Android.Support.V7.Widget.Toolbar.MenuItemClickEventArgs e)
        {
            base.OnIndependentToolbarMenuItemClick(sender, e);
            BarItem barItem = BarItems.FirstOrDefault(o => o.MenuItem == e.Item);
            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            // The item is identified by its localized title, so the check only matches when the
            // string equals the title passed to the BarItem in Initialize.
            if (barItem != null && barItem.Title == resource.GetString("ShowSyncStatus"))
            {
                // The edit runs inside BeginEdit/EndEdit on an entity attached to a fresh
                // container. The save is awaited first, so SetSyncShowStatus is called only after
                // the save completes.
                EntityContainer = new EntityContainer();
                EntityContainer.AttachEntity(CommerceAppSetting.GeneralSettings);
                CommerceAppSetting.GeneralSettings.BeginEdit();
                CommerceAppSetting.GeneralSettings.ShowSyncStatus = barItem.IsChecked;
                CommerceAppSetting.GeneralSettings.EndEdit();

                await this.GetService<IUserSettingsService>().Save(CommerceAppSetting.GeneralSettings);

                AppViewModel.SetSyncShowStatus();
            }
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            // Looked up here by name but in the click handler by title. Setting IsChecked before
            // the base call lets the menu show the stored value; for example, ShowSyncStatus set
            // to false leaves the item unchecked.
            BarItem barItem1 = BarItems.FirstOrDefault(o => o.Name == "ShowSyncStatusButton");
            if (barItem1 != null)
            {
                barItem1.IsChecked = CommerceAppSetting.GeneralSettings.ShowSyncStatus;
            }

            base.OnPrepareOptionsMenu(menu);
        }
    }
}
