/*
 * Shows the About form and, before its view is built, writes the device's current IPv4 address to
 * AppViewModel.IpAddress. AppViewModel is resolved from the app container. The Wi-Fi connection is
 * tried first. When Wi-Fi is missing, disconnected or reports address 0, every network interface
 * is scanned instead. The form view itself comes from the base FormFragment, and Initialize turns
 * on row separators.
 */
namespace cyleTec.Android.Fragments
{
    using Intersoft.AppFramework;
    using Intersoft.Fensalix;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.Android.v7;
    using Java.Lang;
    using Java.Net;
    using System;

    using System.ComponentModel;
    using System.Linq;
    using cyleTec.ViewModels;
    using global::Android.Views;
    using global::Android.Widget;
    using global::Android.OS;
    using global::Android.Util;
    using global::Android.App;
    using global::Android.Net.Wifi;
    using IO.Intercom.Android.Sdk;


    public class AboutFragment : FormFragment<AboutViewModel>
    {
        public AboutFragment() : base()
        {
        }

        public AboutFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Fades the fragment in. A new Fade is created on every read.
        /// </summary>
        public override Java.Lang.Object EnterTransition
        {
            get
            {
                return new global::Android.Transitions.Fade();
            }
        }

        /// <summary>
        /// Resolved from the app container on each access rather than cached in a field.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var manager = global::Android.App.Application.Context.GetSystemService(global::Android.App.Application.WifiService) as WifiManager;

            if (manager != null && manager.ConnectionInfo.SupplicantState != SupplicantState.Disconnected && manager.ConnectionInfo.IpAddress != 0)
            {
                var ip = manager.ConnectionInfo.IpAddress;
                string ipAddress = (ip & 0xFF) + "." + ((ip >> 8) & 0xFF) + "." + ((ip >> 16) & 0xFF) + "." + (ip >> 24 & 0xFF);
                AppViewModel.IpAddress = ipAddress;
            }
            else
            {
                // Stays null when no interface yields a match or the enumeration throws a
                // SocketException. In that case IpAddress is cleared to null.
                string myIP = null;
                try
                {
                    var enumeration = global::Java.Net.NetworkInterface.NetworkInterfaces;

                    while (enumeration.HasMoreElements)
                    {
                        var addresses = ((NetworkInterface)enumeration.NextElement()).InetAddresses;
                        while (addresses.HasMoreElements)
                        {
                            var address = (InetAddress)addresses.NextElement();
                            // Keeps only non-loopback addresses whose text splits into exactly
                            // four dot-separated parts, which is the IPv4 form. Plain IPv6 text
                            // has no dots and is skipped. Every match overwrites myIP, so the last
                            // qualifying address across all interfaces wins.
                            if (!address.IsLoopbackAddress && !string.IsNullOrEmpty(address.HostAddress) && address.HostAddress.Split('.').Count() == 4)
                            {
                                myIP = "" + address.HostAddress;
                            }
                        }
                    }
                }
                catch (SocketException)
                {
                }
                AppViewModel.IpAddress = myIP;
            }

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        #region Overrides
        protected override void Initialize()
        {
            base.Initialize();

            ShowSeparator = true;
        }

        #endregion
    }
}
