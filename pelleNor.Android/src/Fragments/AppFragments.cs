/*
 * Android fragments for the settings screens, the about screen, several settings forms, user
 * detail and user settings, and a set of pop-up pickers for product, order, queue and table types.
 * Each class ties a base fragment from the Intersoft framework to its view model through the
 * generic argument. Most classes only override Initialize, setting display options after
 * base.Initialize has run. Every picker calls InitializePresenter from both of its constructors,
 * so its presenter options are set no matter how the fragment was created. AboutFragment works out
 * the device's IPv4 address and stores it on an AppViewModel resolved from the container before
 * building its view. UserDetailFragment watches for a "CallPhone" property change and requests
 * phone permissions before asking its view model to place the call.
 */
using System;
using Android.Graphics;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Forms;
using System.Reflection;
using System.Linq;
using cyleTec;
using cyleTec.ViewModels.Report;
using Android.Support.V4.App;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Android.v7.FormBuilders;
using cyleTec.Attributes;
using pelleNor.Android.Presenters;
using System.Drawing;
using Android.Transitions;
using Android.App;
using Android.Net.Wifi;
using Java.Net;
using ViewModels = cyleTec.ViewModels;
using Core = cyleTec.Core;

namespace pelleNor.Android.Fragments
{
    /// <summary>
    /// The binding provider named in the attribute is imported for this list, and the generic
    /// argument fixes the view model.
    /// </summary>
    [ImportBinding(typeof(SettingListBindingProvider))]
    public class SettingsListFragment : RecyclerViewFragment<ViewModels.SettingsListViewModel>
    {
        public SettingsListFragment()
        {
        }

        /// <summary>
        /// The Android runtime uses this constructor when it needs a managed wrapper for an
        /// existing Java object, and the handle and its ownership are handed straight to the base.
        /// </summary>
        public SettingsListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void Initialize()
        {
            // base.Initialize runs first so the options set below are applied on top of whatever
            // the base configures.
            base.Initialize();
            // Grouping is turned off and rows are handled in plain select mode.
            EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Select;
        }

        /// <summary>
        /// The view model is resolved from the container on every access rather than held in a
        /// field, so each call gets whatever instance the container hands out at that moment.
        /// </summary>
        public ViewModels.AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<ViewModels.AppViewModel>(); }
        }

        public override void OnResume()
        {
            base.OnResume();
            // Each resume and each pause adds one activity log entry under the "Checkout"
            // category, after the base lifecycle call has run.
            AppViewModel.AddActivityLog("SettingList Fragment Resumed", "Checkout");
        }

        public override void OnPause()
        {
            base.OnPause();
            AppViewModel.AddActivityLog("SettingList Fragment Paused", "Checkout");
        }
    }

    /// <summary>
    /// Registered for tablet navigation; it presents the same SettingsListViewModel as a split
    /// master and detail view.
    /// </summary>
    [RegisterNavigation(DeviceKind.Tablet)]
    public class SettingsMasterDetailFragment : SplitFragment<ViewModels.SettingsListViewModel>
    {
        public SettingsMasterDetailFragment()
        {
        }

        public SettingsMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public class AboutFragment : FormFragment<ViewModels.AboutViewModel>
    {
        public AboutFragment()
        {
        }

        public AboutFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// A new Fade is built on each read, so no transition object is reused between entries.
        /// </summary>
        public override Java.Lang.Object EnterTransition
        {
            get { return new Fade(); }
        }

        public ViewModels.AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<ViewModels.AppViewModel>(); }
        }

        /// <summary>
        /// The address is assigned before base.OnCreateView so that it is already set on
        /// AppViewModel when the view is built.
        /// </summary>
        public override global::Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            // The as cast yields null if the service is missing or of another type, and a null
            // value falls through to the interface scan below.
            var wifi = global::Android.App.Application.Context.GetSystemService("wifi") as WifiManager;
            // The Wi-Fi path is used only when the supplicant is in some state other than
            // Disconnected and it has an address. Otherwise the address is looked up across all network interfaces
            // instead.
            if (wifi != null && wifi.ConnectionInfo.SupplicantState != SupplicantState.Disconnected && wifi.ConnectionInfo.IpAddress != 0)
            {
                var result = wifi.ConnectionInfo.IpAddress;
 
                var v4 = (result & 0xff) + "." + ((result >> 8) & 0xff) + "." + ((result >> 16) & 0xff) + "." + ((result >> 24) & 0xff);
                AppViewModel.IpAddress = v4;
            }
            else
            {
                // Stays null if no address qualifies or the scan fails before a match.
                string v4IP = null;
                try
                {
                    // Every network interface and every address on it is walked through Java
                    // enumerations.
                    var ee = NetworkInterface.NetworkInterfaces;
                    while (ee.HasMoreElements)
                    {
                        var enu = ((NetworkInterface) ee.NextElement()).InetAddresses;
                        while (enu.HasMoreElements)
                        {
                            var checkAddress = (InetAddress) enu.NextElement();
                            // Loopback addresses and empty text are skipped, and only text that
                            // splits into exactly four dot-separated parts counts as IPv4, because
                            // IPv6 text uses colons and splits into one part. A later match
                            // overwrites an earlier one, so the last qualifying address found
                            // across all interfaces wins.
                            if (!checkAddress.IsLoopbackAddress && !string.IsNullOrEmpty(checkAddress.HostAddress) && checkAddress.HostAddress.Split('.').Count() == 4)
                            {
                                v4IP = checkAddress.HostAddress.ToString();
                            }
                        }
                    }
                }
                catch (SocketException)
                {
                }

                // Null is assigned when nothing qualified, which clears any earlier value on the
                // view model.
                AppViewModel.IpAddress = v4IP;
            }
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        protected override void Initialize()
        {
            base.Initialize();
            // Form rows are drawn with separators.
            ShowSeparator = true;
        }
    }

    public class CloudKitchenGeneralSettingsFragment : FormFragment<ViewModels.CloudKitchenGeneralSettingViewModel>
    {
        public CloudKitchenGeneralSettingsFragment()
        {
        }

        public CloudKitchenGeneralSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Java.Lang.Object EnterTransition
        {
            get { return new Fade(); }
        }

        protected override void Initialize()
        {
            base.Initialize();
            ShowSeparator = true;
            // One Ok-type bar item keyed "SaveButton" is added while the fragment initializes.
            AddBarItem(new BarItem("SaveButton", CommandItemType.Ok));
        }

        /// <summary>
        /// Adds nothing beyond the base call.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }
    }

    public class GeneralSettingsFragment : FormFragment<ViewModels.GeneralSettingViewModel>
    {
        public GeneralSettingsFragment()
        {
        }

        public GeneralSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Java.Lang.Object EnterTransition
        {
            get { return new Fade(); }
        }

        protected override void Initialize()
        {
            base.Initialize();
            ShowSeparator = true;
            // Same setup as the other settings forms: separators on and a single Ok-type
            // "SaveButton" bar item.
            AddBarItem(new BarItem("SaveButton", CommandItemType.Ok));
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }
    }

    public class DiagnosticGeneralSettingsFragment : FormFragment<ViewModels.DiagnosticGeneralSettingViewModel>
    {
        public DiagnosticGeneralSettingsFragment()
        {
        }

        public DiagnosticGeneralSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Java.Lang.Object EnterTransition
        {
            get { return new Fade(); }
        }

        protected override void Initialize()
        {
            base.Initialize();
            ShowSeparator = true;
            // Same separator and save-button setup as the other settings forms.
            AddBarItem(new BarItem("SaveButton", CommandItemType.Ok));
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }
    }

    public class PaymentSettingsFragment : FormFragment<ViewModels.PaymentSettingViewModel>
    {
        public PaymentSettingsFragment()
        {
        }

        public PaymentSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override Java.Lang.Object EnterTransition
        {
            get { return new Fade(); }
        }

        protected override void Initialize()
        {
            base.Initialize();
            ShowSeparator = true;
            // Same separator and save-button setup as the other settings forms.
            AddBarItem(new BarItem("SaveButton",
                CommandItemType.Ok));
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }
    }

    /// <summary>
    /// A searchable picker for product types. Its presenter is configured from the constructor,
    /// before Initialize runs.
    /// </summary>
    [ImportBinding(typeof(Core.BindingProviders.ProductTypeListBindingProvider))]
    public class ProductTypeListFragment : SearchableRecyclerViewFragment<ViewModels.CheckOut.ProductTypeListViewModel>
    {
        public ProductTypeListFragment()
            : base()
        {
            // Both constructors call this, so a fragment recreated through the JNI constructor
            // gets the same presenter options.
            InitializePresenter();
        }

        public ProductTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// The list uses the RecyclerViewContent layout for its body and ProductTypeRow for each
        /// item.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.RecyclerViewContent; }
        }
        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ProductTypeRow; }
        }


        protected override void Initialize()
        {
            base.Initialize();

            // Choice input in instant-select mode, with default cells and separators.
            this.InteractionMode = ListViewInteraction.ChoiceInput;
            this.ChoiceInputMode = ChoiceInputMode.InstantSelect;
            CellStyle = CellStyle.Default;
            ShowSeparator = true;

        }

        private void InitializePresenter()
        {
            // Every device gets DismissOnTap. Tablets also get a preferred landscape content size
            // of 500 by 250.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }

    /// <summary>
    /// Uses the same binding provider and row layout as ProductTypeListFragment but lists a
    /// PrinterOrderTypeListViewModel, with the same presenter settings.
    /// </summary>
    [ImportBinding(typeof(Core.BindingProviders.ProductTypeListBindingProvider))]
    public class ProductOrderTypeListFragment : SearchableRecyclerViewFragment<ViewModels.PrinterOrderTypeListViewModel>
    {
        public ProductOrderTypeListFragment()
            : base()
        {
            InitializePresenter();
        }

        public ProductOrderTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.RecyclerViewContent; }
        }
        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ProductTypeRow; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.ChoiceInput;
            this.ChoiceInputMode = ChoiceInputMode.InstantSelect;
            CellStyle = CellStyle.Default;
            ShowSeparator = true;

        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }

    /// <summary>
    /// A queue order type picker with its own binding provider. It shares the product type row
    /// layout, list setup and presenter settings with the other pickers.
    /// </summary>
    [ImportBinding(typeof(Core.BindingProviders.QueueOrderTypeListBindingProvider))]
    public class QueueOrderTypeListFragment : SearchableRecyclerViewFragment<ViewModels.CheckOut.QueueOrderTypeListViewModel>
    {
        public QueueOrderTypeListFragment()
            : base()
        {
            InitializePresenter();
        }

        public QueueOrderTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.RecyclerViewContent; }
        }
        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ProductTypeRow; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.ChoiceInput;
            this.ChoiceInputMode = ChoiceInputMode.InstantSelect;
            CellStyle = CellStyle.Default;
            ShowSeparator = true;

        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }

    /// <summary>
    /// A form with separators. It exposes AppViewModel through the container in the same way as the
    /// fragments above.
    /// </summary>
    public class ToolsFragment : FormFragment<ViewModels.ToolsViewModel>
    {
        public ToolsFragment()
        {
        }

        public ToolsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public ViewModels.AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<ViewModels.AppViewModel>(); }
        }

        protected override void Initialize()
        {
            base.Initialize();
            ShowSeparator = true;
        }
    }

    /// <summary>
    /// Shown through a presenter that dismisses on tap. Its Email row is tinted, and a "CallPhone"
    /// change from the view model leads to a permission check.
    /// </summary>
    public class UserDetailFragment : FormFragment<ViewModels.UserDetailViewModel>
    {

        public UserDetailFragment()
            : base()
        {
            InitializePresenter();
        }

        public UserDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override Java.Lang.Object EnterTransition
        {
            get { return new Fade(); }
        }

        /// <summary>
        /// Uses the hidden separator layout, so even with ShowSeparator on, the separator drawn is
        /// the layout kept under that resource.
        /// </summary>
        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.fragment_separator_hidden;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            // Tablets get a preferred landscape size of 500 by 300, taller than the 250 used by
            // the list pickers.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 300);
                }
            });
        }

        protected override void OnViewCreated()
        {
            // The form is only complete after base.OnViewCreated, so the Email lookup has to come
            // after it.
            base.OnViewCreated();

            // If there is no Email property, or its view is not a ChildNavigationWidget, the color
            // is left unchanged.
            var emailPropertyDefinition = Form.GetProperties().FirstOrDefault(o => o.PropertyName == "Email");
            if (emailPropertyDefinition != null)
            {
                var emailWidget = emailPropertyDefinition.View as ChildNavigationWidget;
                if (emailWidget != null)
                {
                    emailWidget.RightText.SetTextColor(Context.GetAccentColor());
                }
            }
        }

        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // Only "CallPhone" is handled here; every other property change goes to the base
            // alone.
            if (e.PropertyName == "CallPhone")
            {
                CheckPhonePermission();
            }

        }

        /// <summary>
        /// async void lets the property-change handler start the check without waiting for it. If
        /// the active activity does not implement IPermissionActivity, nothing happens.
        /// </summary>
        public async void CheckPhonePermission()
        {
            var callPermission = AndroidUtility.GetActiveActivity() as IPermissionActivity;
            if (callPermission != null)
            {
                // Both permissions are requested together, but only the CALL_PHONE result decides
                // whether the call goes ahead; the READ_PHONE_STATE result is not read.
                var resultCheck = await callPermission.CheckPermission(new string[] { "android.permission.CALL_PHONE", "android.permission.READ_PHONE_STATE" });
                // A missing CALL_PHONE key or a false value leaves the view model untouched.
                if (resultCheck.ContainsKey("android.permission.CALL_PHONE") &&
                    resultCheck["android.permission.CALL_PHONE"])
                {
                    ViewModel.ExecutePhoneCore();
                }
            }
        }
    }

    [ImportBinding(typeof(UserSettingBindingProvider))]
    public class UserSettingFragment : RecyclerViewFragment<ViewModels.UserSettingViewModel>
    {
        public UserSettingFragment()
        {
        }

        public UserSettingFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.UserSettingRow; }
        }

        /// <summary>
        /// Caches the device-kind check: null until IsPhone is first read, then fixed for this
        /// instance.
        /// </summary>
        private bool? _isPhone;

        private bool IsPhone
        {
            get
            {
                // the assumption is that all form fragments are displayed within a view with the same size, hence we can reuse the value
                if (!_isPhone.HasValue)
                {
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }
                return _isPhone.Value;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Select;
            // Rows can be edited, and images are drawn with corner radius 100 and cached to disk.
            EditingOptions = EditingOptions.None | EditingOptions.EditItem;
            Appearance.Padding = new Thickness(0);
            ImageSettings.CornerRadius = 100;
            ImageLoaderSettings.CacheToDisk = true;
            CellStyle = CellStyle.Detailed;
            // On any device kind other than Phone, the list gets its own toolbar.
            if (!IsPhone) this.UseIndependentToolbar = true;
        }
    }

    public class UserSettingsFragment : FormFragment<ViewModels.UserSettingsViewModel>
    {
        public UserSettingsFragment()
        {
        }

        public UserSettingsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected override void Initialize()
        {
            base.Initialize();
            ShowSeparator = true;
            // Separators plus one Ok-type "SaveButton" bar item, the same as the other settings
            // forms.
            AddBarItem(new BarItem("SaveButton", CommandItemType.Ok));
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
        }
    }

    /// <summary>
    /// An order picker with the merge-order binding provider, the ActiveOrderRow item layout and
    /// the MergeTableFooter footer. With no ContentLayoutId override, the base supplies the content
    /// layout.
    /// </summary>
    [ImportBinding(typeof(Core.BindingProviders.MergeOrderBindingProvider))]
    public class ActiveOrderListFragment : SearchableRecyclerViewFragment<ViewModels.ActiveOrderListViewModel>
    {
        public ActiveOrderListFragment()
            : base()
        {
            // Both constructors set up the presenter so the options hold on every creation path.
            InitializePresenter();
        }
        public ActiveOrderListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ActiveOrderRow; }
        }

        protected override int FooterLayoutId
        {
            get
            {
                return Resource.Layout.MergeTableFooter;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Same choice-input, instant-select setup as the other pickers.
            this.InteractionMode = ListViewInteraction.ChoiceInput;
            this.ChoiceInputMode = ChoiceInputMode.InstantSelect;
            CellStyle = CellStyle.Default;
            ShowSeparator = true;

        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }

    /// <summary>
    /// A table picker using the active-table binding provider and the same MergeTableFooter footer
    /// as the order list. Its rows use ProductTypeRow.
    /// </summary>
    [ImportBinding(typeof(Core.BindingProviders.ActiveTableListBindingProvider))]
    public class ActiveTableListFragment : SearchableRecyclerViewFragment<ViewModels.ActiveTableListViewModel>
    {
        public ActiveTableListFragment()
            : base()
        {
            InitializePresenter();
        }
        public ActiveTableListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int FooterLayoutId
        {
            get
            {
                return Resource.Layout.MergeTableFooter;
            }
        }
        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ProductTypeRow; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.ChoiceInput;
            this.ChoiceInputMode = ChoiceInputMode.InstantSelect;
            CellStyle = CellStyle.Default;
            ShowSeparator = true;

        }

        private void InitializePresenter()
        {
            // Same presenter options as the other list pickers: dismiss on tap, and 500 by 250 in
            // landscape on tablets.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }

    /// <summary>
    /// Shares the active-table binding provider with ActiveTableListFragment but binds an
    /// AdditionalTableListViewModel, has no footer, and turns grouping off.
    /// </summary>
    [ImportBinding(typeof(Core.BindingProviders.ActiveTableListBindingProvider))]
    public class AdditionalTableListFragment : SearchableRecyclerViewFragment<ViewModels.AdditionalTableListViewModel>
    {
        public AdditionalTableListFragment()
            : base()
        {
            InitializePresenter();
        }
        public AdditionalTableListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.RecyclerViewContent; }
        }
        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ProductTypeRow; }
        }

        protected override void Initialize()
        {
            base.Initialize();
            EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.ChoiceInput;
            this.ChoiceInputMode = ChoiceInputMode.InstantSelect;
            CellStyle = CellStyle.Default;
            ShowSeparator = true;

        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    // Unlike the other pickers, on tablets the presenter also shows a toolbar.
                    o.ShowToolbar = true;
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }
}
