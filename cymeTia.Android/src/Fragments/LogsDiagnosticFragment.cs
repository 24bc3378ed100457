/*
 * Provides a selectable log list whose overflow menu carries Clear, Filter, Mail and a checkable
 * debug-info toggle, plus a concrete fragment that binds it to LogsDiagnosticViewModel. Initialize
 * adds the menu items with localized titles and, when not on a phone, turns on an independent
 * toolbar. OnPrepareOptionsMenu copies EnableDebugInfo from the shared general settings into the
 * toggle before each menu build. A click on the toggle writes its checked state back and saves the
 * settings through IUserSettingsService.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Data.EntityModel;
using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Generic over the list view model so other diagnostic lists can reuse the menu and the debug
    /// toggle; SynchronizationLogsDiagnosticFragment derives from it.
    /// </summary>
    public class LogsDiagnosticFragmentBase<TViewModel> : RecyclerViewFragment<TViewModel> where TViewModel : class, IListViewModel
    {
        private bool? _isPhone;

        public LogsDiagnosticFragmentBase()
        {
        }

        public LogsDiagnosticFragmentBase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.log_list_item_layout;
            }
        }

        private CommerceAppSettings CommerceAppSetting
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        private AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        /// <summary>
        /// Replaced with a fresh container on each toggle click; it holds the general settings
        /// entity while the edit is made.
        /// </summary>
        private EntityContainer EntityContainer { get; set; }

        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Selection;

            if (!IsPhone)
            {
                UseIndependentToolbar = true;
            }

            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            // ShowAsAction.Never keeps every item in the overflow menu instead of showing it as a
            // toolbar button.
            AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("FilterButton", resource.GetString("Filter")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("MailButton", resource.GetString("Mail")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("EnableDebugInfoButton", resource.GetString("EnableDebugInfo")) { ShowAsAction = ShowAsAction.Never, IsCheckable = true });
        }

        protected override async void OnIndependentToolbarMenuItemClick(object sender, global::Android.Support.V7.Widget.Toolbar.MenuItemClickEventArgs e)
        {
            // The clicked item is found by its menu item and then recognized by its localized
            // title, not its name, so the comparison depends on the same resource string that
            // Initialize used for the title.
            base.OnIndependentToolbarMenuItemClick(sender, e);
            BarItem barItem = BarItems.FirstOrDefault(o => o.MenuItem == e.Item);
            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            if (barItem != null && barItem.Title == resource.GetString("EnableDebugInfo"))
            {
                // The settings entity is attached to a container and changed inside
                // BeginEdit/EndEdit, and only then saved; the value saved is the checked state the
                // item has at click time.
                EntityContainer = new EntityContainer();
                EntityContainer.AttachEntity(CommerceAppSetting.GeneralSettings);
                CommerceAppSetting.GeneralSettings.BeginEdit();
                CommerceAppSetting.GeneralSettings.EnableDebugInfo = barItem.IsChecked;
                CommerceAppSetting.GeneralSettings.EndEdit();

                await this.GetService<IUserSettingsService>().Save(CommerceAppSetting.GeneralSettings);
            }
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            // Runs before the base builds the menu so the toggle reflects the stored setting; for
            // example, EnableDebugInfo set to true shows the item checked.
            BarItem barItem1 = BarItems.FirstOrDefault(o => o.Name == "EnableDebugInfoButton");
            if (barItem1 != null)
            {
                barItem1.IsChecked = CommerceAppSetting.GeneralSettings.EnableDebugInfo;
            }

            base.OnPrepareOptionsMenu(menu);
        }

    }

    /// <summary>
    /// The concrete log list: it inherits all the menu handling and adds only the
    /// LogsDiagnosticBindingProvider bindings.
    /// </summary>
    [ImportBinding(typeof(cyleTec.BindingProviders.LogsDiagnosticBindingProvider))]
    public class LogsDiagnosticFragment : LogsDiagnosticFragmentBase<LogsDiagnosticViewModel>
    {
        public LogsDiagnosticFragment()
        {
        }

        public LogsDiagnosticFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
