using Android.Runtime;
using Android.Transitions;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Common;
using Intersoft.Fensalix.Android.v7.FormBuilders;
using Intersoft.Fensalix.Android.v7.FormBuilders.DetailWidgets;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.RestClient;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Linq;
using cymeTia.Android.Dialog;
using Android.App;
using Android.Service.Autofill;
using Android.Net.Wifi;
using AndroidNetUri = Android.Net.Uri;
using Java.Net;
using Java.Util;
using static Intersoft.Fensalix.Android.v7.FormBuilders.DetailWidgets.DetailWidget;
using System.Net.NetworkInformation;
using Enumerate = System.Linq.Enumerable;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the about fragment.
    /// </summary>
    public class AboutFragment
        : Intersoft.Fensalix.Android.v7.FormFragment<AboutViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the AboutFragment class
        /// </summary>
        public AboutFragment() { }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public AboutFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        #endregion

        #region Properties
        /// <summary>
        /// Resolved on every access from the app container; the IP found in OnCreateView is stored
        /// here for the about form to show.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public override Java.Lang.Object EnterTransition
        {
            get
            {
                return new Fade();
            }
        }

        /// <summary>
        /// Fills AppViewModel.IpAddress before the base builds the form, so the form sees the value
        /// on first display.
        /// </summary>
        public override global::Android.Views.View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            WifiManager wifiManager = global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.WifiService) as WifiManager;
            // Wi-Fi is used only when the supplicant is in some state other than Disconnected and
            // it has an address; otherwise the network interfaces are scanned.
            if (wifiManager != null && wifiManager.ConnectionInfo.SupplicantState != SupplicantState.Disconnected && wifiManager.ConnectionInfo.IpAddress != 0)
            {
                // WifiInfo.IpAddress packs the IPv4 octets with the first octet in the lowest
                // byte.
                int ipAddress = wifiManager.ConnectionInfo.IpAddress;
                // Lowest byte first, e.g. 0x0101A8C0 gives 192.168.1.1.
                string dottedIP = (ipAddress & 0xFF) + "." +
       ((ipAddress >> 8) & 0xFF) + "." +
       ((ipAddress >> 16) & 0xFF) + "." +
       ((ipAddress >> 24) & 0xFF);
                AppViewModel.IpAddress = dottedIP;
            }
            else
            {
                // Stays null when no suitable address is found, so IpAddress is cleared rather
                // than kept from a previous view.
                string ip = null;

                try
                {
                    IEnumeration networkInterfaces = Java.Net.NetworkInterface.NetworkInterfaces;
                    while (networkInterfaces.HasMoreElements)
                    {
                        IEnumeration inetAdresses = ((Java.Net.NetworkInterface)networkInterfaces.NextElement()).InetAddresses;
                        while (inetAdresses.HasMoreElements)
                        {
                            InetAddress inetAddress = (InetAddress)inetAdresses.NextElement();
                            // Only non-loopback addresses with four dot-separated parts are taken,
                            // which keeps IPv4 and skips IPv6; when several match, the last one
                            // found wins.
                            if (!inetAddress.IsLoopbackAddress &&
                                !string.IsNullOrEmpty(inetAddress.HostAddress) &&
                                Enumerate.Count(inetAddress.HostAddress.Split('.')) == 4)
                            {
                                ip = inetAddress.HostAddress.ToString();
                            }
                        }
                    }
                }
                catch (SocketException)
                {

                }
                // After a SocketException, ip holds whatever was found before the exception, or
                // null.
                AppViewModel.IpAddress = ip;
            }
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
        #endregion

        #region Overrides

        /// <summary>
        /// When overridden in derived classes, initializes the new instance of Form Fragment derived type.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.ShowSeparator = true;
        }

        #endregion
    }
}
