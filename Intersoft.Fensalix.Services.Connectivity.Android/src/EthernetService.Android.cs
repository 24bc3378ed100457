/*
 * Finds network peripherals on the local IPv4 subnet and checks whether they can be reached, using
 * two discovery paths. The port-scan path builds one task per host address. These tasks share a
 * cancellation source, a device list and an optional listener, and the results are either
 * collected into a task or streamed to the listener. The DNS-SD path hands off to a nested NSD
 * callback object, which either gathers resolved services until a timeout or forwards each one to
 * a listener. Scanned hosts get a hardware address read from the kernel ARP table and a vendor
 * label from a prefix table. Starting either path cancels or stops the previous run of that same
 * path, and StopDiscovery ends both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.Fensalix.Mobile;
using Intersoft.Fensalix.Android;
using Java.IO;
using Java.Lang;
using Java.Net;
using Java.Util;
using Java.Util.Regex;
using Android.App;
using Android.Content;
using Android.Net.Nsd;
using Android.Net.Wifi;

namespace Intersoft.Fensalix.Services.Connectivity.Android
{
    public class EthernetService : ConnectivityService, IEthernetService
    {
        /// <summary>
        /// Shared by the port-scan paths. Each new scan cancels the previous source before
        /// replacing it, and StopDiscovery cancels it too.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// The current NSD callback object; each service-type discovery stops the old one and then
        /// replaces it.
        /// </summary>
        private DiscoveryListener discoveryListener;

        /// <summary>
        /// Overridable hook for obtaining an Android Context; the default defers to the owner's
        /// DispatchContext extension.
        /// </summary>
        protected virtual Context DispatchContext(object owner)
        {
            return owner.DispatchContext();
        }

        /// <summary>
        /// Looks up the MAC for an IPv4 address in /proc/net/arp. It returns the value held in
        /// unknown when the file can't be read or no line matches. The reader is always closed, and
        /// errors on close are ignored.
        /// </summary>
        private string GetHardwareAddress(string ipAddress)
        {
            string unknown = "00:00:00:00:00:00";

            string hardwareAddress = unknown;
            BufferedReader br1 = null;

            try
            {
                string query = ipAddress;
                while (query != null)
                {
                    // The address's dots are escaped so they match literally. The pattern requires
                    // the whole line to hold the address, the exact hardware-type and flags
                    // columns shown, a MAC of hex digits and colons, a '*' mask and a device name,
                    // and it captures the MAC as group 1.
                    Pattern pattern =
                        Pattern.Compile(
                                string.Format("^{0}\\s+0x1\\s+0x2\\s+([:0-9a-fA-F]+)\\s+\\*\\s+\\w+$",
                                    ipAddress.Replace(".", "\\.")));

                    br1 =
                        new BufferedReader(
                            new FileReader("/proc/net/arp"), 8192);

                    string line;
                    // Stops at the first matching line, so only one MAC is ever returned.
                    while ((line = br1.ReadLine()) != null)
                    {
                        Matcher matcher = pattern.Matcher(line);
                        if (matcher.Matches())
                        {
                            hardwareAddress = matcher.Group(1);
                            break;
                        }
                    }
                    // The outer loop ends after a single pass, so the file is read at most once
                    // per call.
                    break;
                }

                return hardwareAddress;
            }

            catch (System.Exception ex)
            {
                return hardwareAddress;
            }

            finally
            {
                try
                {
                    if (br1 != null)
                        br1.Close();
                }
                catch (System.Exception exception)
                {
                }
            }

        }

        /// <summary>
        /// Reads the Wi-Fi IPv4 address, and falls back to scanning all interfaces when Wi-Fi
        /// reports 0 or the lookup throws.
        /// </summary>
        public string GetIpAddress()
        {
            try
            {
                int ip = ((WifiManager)Application.Context.GetSystemService(Context.WifiService)).ConnectionInfo.IpAddress;
                if (ip == 0)
                    return NetworkUtility.GetLanIpAddress();

                return (ip & 0xFF) + "." + ((ip >> 8) & 0xFF) + "." + ((ip >> 16) & 0xFF) + "." + ((ip >> 24) & 0xFF);
            }
            catch (System.Exception exception)
            {
                return NetworkUtility.GetLanIpAddress();
            }
        }

        /// <summary>
        /// Describes this device itself: its own address, the MAC the ARP table gives for that
        /// address and the vendor label, tagged with the given port.
        /// </summary>
        public PeripheralDevice GetDevice(int port)
        {
            var ipAddress = GetIpAddress();
            var hardwareAddress = GetHardwareAddress(ipAddress);
            return new PeripheralDevice(GetNicVendor(hardwareAddress), ipAddress, hardwareAddress, port);
        }

        private List<Task> GetIpResolverTasks(int servicePort, CancellationTokenSource tokenSource, List<PeripheralDevice> availableDevices = null, IEthernetDiscoveryListener listener = null)
        {
            List<Task> tasks = new List<Task>();

            string ipAddress = GetIpAddress();
            if (ipAddress != null)
            {
                string prefix = ipAddress.Substring(0, ipAddress.LastIndexOf('.'));
                Java.Lang.Runtime runtime = Java.Lang.Runtime.GetRuntime();

                for (int i = 1; i <= 255; ++i)
                {
                    var host = $"{prefix}.{i}";
                    if (host != ipAddress)
                    {
                        // The token only keeps tasks that have not started yet from running; a
                        // connect already underway runs until it succeeds or times out.
                        var task = Task.Factory.StartNew(() =>
                        {
                            Socket sock = new Socket();
                            try
                            {
                                InetSocketAddress socketAddress = new InetSocketAddress(host, servicePort);
                                sock.Connect(socketAddress, 1000);
                                // Reached only after a successful connect, so unreachable hosts
                                // never cost an ARP read.
                                var hardwareAddress = GetHardwareAddress(host);
                                var vendor = GetNicVendor(hardwareAddress);
                                var device = new PeripheralDevice(vendor, host, hardwareAddress, servicePort);

                                if (availableDevices != null)
                                {
                                    // Probes run concurrently, so additions to the shared list are
                                    // serialized by locking the list itself.
                                    lock (availableDevices)
                                        availableDevices.Add(device);
                                }

                                // Listener notifications are marshalled to the UI thread,
                                // whichever pool thread found the device.
                                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                                {
                                    if (listener != null)
                                        listener.OnDeviceFound(device);
                                });

                            }
                            catch
                            {
                                return;
                            }
                            finally
                            {
                                sock.Close();
                            }
                        }, tokenSource.Token);
                        
                        tasks.Add(task);
                    }
                }
            }

            return tasks;
        }

        /// <summary>
        /// Maps the first three octets of a colon-separated MAC, compared case-insensitively, to a
        /// vendor label from a fixed table; any other prefix gives "Unknown".
        /// </summary>
        private string GetNicVendor(string hardwareAddress)
        {
            if (hardwareAddress.StartsWith("00:25:9C", StringComparison.InvariantCultureIgnoreCase))
                return "Cisco-Linksys";

            if (hardwareAddress.StartsWith("3C:1E:04", StringComparison.InvariantCultureIgnoreCase))
                return "D-Link";

            if (hardwareAddress.StartsWith("64:EB:8C", StringComparison.InvariantCultureIgnoreCase))
                return "Seiko Epson";

            if (hardwareAddress.StartsWith("2C:F0:A2", StringComparison.InvariantCultureIgnoreCase) ||
                hardwareAddress.StartsWith("54:9F:13", StringComparison.InvariantCultureIgnoreCase))
                return "Apple";

            if (hardwareAddress.StartsWith("9C:3A:AF", StringComparison.InvariantCultureIgnoreCase) ||
                hardwareAddress.StartsWith("08:08:C2", StringComparison.InvariantCultureIgnoreCase))
                return "Samsung";

            if (hardwareAddress.StartsWith("AC:0D:1B", StringComparison.InvariantCultureIgnoreCase))
                return "LG Electronics";

            if (hardwareAddress.StartsWith("54:27:58", StringComparison.InvariantCultureIgnoreCase))
                return "Motorola";

            if (hardwareAddress.StartsWith("28:E3:1F", StringComparison.InvariantCultureIgnoreCase))
                return "Xiaomi Communications";

            if (hardwareAddress.StartsWith("80:71:7A", StringComparison.InvariantCultureIgnoreCase))
                return "Huawei";

            if (hardwareAddress.StartsWith("00:11:62", StringComparison.InvariantCultureIgnoreCase))
                return "Star Micronics";

            if (hardwareAddress.StartsWith("54:7F:54", StringComparison.InvariantCultureIgnoreCase))
                return "Ingenico";

            return "Unknown";
        }

        /// <summary>
        /// Runs the system ping binary for one echo request and blocks until it exits. Only exit
        /// code 0 counts as reachable, and any exception gives false.
        /// </summary>
        public bool PingNative(string ipAddress)
        {
            try
            {
                var pingProcess = Java.Lang.Runtime.GetRuntime().Exec(new string[] { "/system/bin/ping", "-c", "1", ipAddress });
                int val = pingProcess.WaitFor();

                if (val == 0) //Success
                    return true;
            }
            catch (Java.IO.IOException)
            {
            }
            catch (Java.Lang.InterruptedException)
            {
            }
            catch (System.Exception)
            {
            }

            return false;
        }

        /// <summary>
        /// Sends one ICMP echo through System.Net.NetworkInformation with its default timeout; any
        /// exception gives false.
        /// </summary>
        public bool Ping(string ipAddress)
        {
            try
            {
                Ping ping = new Ping();
                return ping.Send(ipAddress).Status == IPStatus.Success;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Tests whether a TCP port accepts connections, on a background thread with a 3000 ms
        /// connect timeout. The task completes with false rather than faulting on any error, and
        /// the socket is closed either way.
        /// </summary>
        public Task<bool> Ping(string ipAddress, int port)
        {
            var task = new TaskCompletionSource<bool>();

            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
            {
                Socket sock = new Socket();
                try
                {
                    InetSocketAddress socketAddress = new InetSocketAddress(ipAddress, port);
                    sock.Connect(socketAddress, 3000);
                    task.TrySetResult(true);
                }
                catch (System.Exception)
                {
                    task.TrySetResult(false);
                }
                finally
                {
                    sock.Close();
                }
            });

            return task.Task;
        }

        /// <summary>
        /// Replaces any running NSD discovery with a fresh callback object that has no listener, so
        /// resolved services collect in its list until the timeout completes the task.
        /// </summary>
        public Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(string serviceType, int timeout = 0)
        {
            if (discoveryListener != null)
                discoveryListener.StopDiscovery();

            discoveryListener = new DiscoveryListener();

            return discoveryListener.GetAvailableDevices(serviceType, timeout);
        }

        /// <summary>
        /// Scans the subnet for hosts that accept servicePort and completes with a copy of every
        /// device found once all probes end. Any earlier scan is cancelled first.
        /// </summary>
        public Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(int servicePort, int timeout = 0)
        {
            if (cancellationTokenSource != null)
                cancellationTokenSource.Cancel();

            cancellationTokenSource = new CancellationTokenSource();

            List<PeripheralDevice> devices = new List<PeripheralDevice>();
            var tasks = GetIpResolverTasks(servicePort, cancellationTokenSource, devices);
            // With no local address there is nothing to wait on, so an empty list is returned at
            // once.
            if (tasks.Count == 0)
                return Task.FromResult<IEnumerable<PeripheralDevice>>(new List<PeripheralDevice>(devices));

            // The continuation is tied to the token. A later scan or StopDiscovery that cancels it
            // makes the returned task end as cancelled instead of returning results.
            return Task.Factory.ContinueWhenAll<IEnumerable<PeripheralDevice>>(tasks.ToArray(), (p) =>
            {
                // Leaves no source for the next scan or StopDiscovery to cancel.
                cancellationTokenSource = null;

                var res = new List<PeripheralDevice>(devices);
                return res;
            }, cancellationTokenSource.Token);
        }

        /// <summary>
        /// Always reports support.
        /// </summary>
        public override bool IsSupported()
        {
            return true;
        }

        /// <summary>
        /// Stops any previous NSD discovery, then streams services of serviceType to listener as
        /// they resolve.
        /// </summary>
        public void StartDiscovery(string serviceType, IEthernetDiscoveryListener listener)
        {
            if (discoveryListener != null)
                discoveryListener.StopDiscovery();

            discoveryListener = new DiscoveryListener();

            discoveryListener.StartDiscovery(serviceType, listener);
        }

        /// <summary>
        /// Streams the subnet scan to listener: OnDiscoveryStart first, then OnDeviceFound for each
        /// responding host. OnDiscoveryFinish comes when every probe has ended, or at once when
        /// there is nothing to probe.
        /// </summary>
        public void StartDiscovery(int servicePort, IEthernetDiscoveryListener listener)
        {
            if (cancellationTokenSource != null)
                cancellationTokenSource.Cancel();

            cancellationTokenSource = new CancellationTokenSource();

            if (listener != null)
                listener.OnDiscoveryStart();

            var tasks = GetIpResolverTasks(servicePort, cancellationTokenSource, null, listener);
            if (tasks.Count == 0)
            {
                if (listener != null)
                    listener.OnDiscoveryFinish();
                return;
            }

            // Tied to the token, so a scan cancelled before this step runs never reports
            // OnDiscoveryFinish.
            Task.Factory.ContinueWhenAll(tasks.ToArray(), (p) =>
            {
                if (listener != null)
                    listener.OnDiscoveryFinish();
            }, cancellationTokenSource.Token);
        }

        /// <summary>
        /// Ends both paths: the NSD object is stopped and dropped, and the scan token is cancelled.
        /// The cancel only affects probes not yet started and the pending completion step.
        /// </summary>
        public void StopDiscovery()
        {
            if (discoveryListener != null)
            {
                discoveryListener.StopDiscovery();
                discoveryListener = null;
            }

            if (cancellationTokenSource != null)
                cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Serves as the NSD discovery callback; every found service is resolved through a
        /// separate forwarding object that reports back to this one.
        /// </summary>
        private class DiscoveryListener : Java.Lang.Object, NsdManager.IDiscoveryListener, NsdManager.IResolveListener
        {
            /// <summary>
            /// Holds resolved services when no listener is set. It is created by the collecting
            /// GetAvailableDevices and is null otherwise, in which case services that resolve
            /// without a listener are dropped.
            /// </summary>
            private List<PeripheralDevice> devices;
            private IEthernetDiscoveryListener listener;

            /// <summary>
            /// Fetched from the application context on every access; null if the lookup throws or
            /// returns another type.
            /// </summary>
            private NsdManager NativeService
            {
                get
                {
                    NsdManager manager = null;

                    try
                    {
                        manager = Application.Context.GetSystemService(Context.NsdService) as NsdManager;
                    }
                    catch
                    {

                    }

                    return manager;
                }
            }

            /// <summary>
            /// Starts DNS-SD discovery on the UI thread. When the timeout elapses it stops
            /// discovery and completes with a copy of the services resolved so far.
            /// </summary>
            public Task<IEnumerable<PeripheralDevice>> GetAvailableDevices(string serviceType, int timeout = 5000)
            {
                var task = new TaskCompletionSource<IEnumerable<PeripheralDevice>>();
                // The source is never cancelled by hand, so the task completes only through this
                // timer.
                CancellationToken cancellationToken = new CancellationTokenSource(timeout).Token;

                devices = new List<PeripheralDevice>();

                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    if (NativeService != null)
                        NativeService.DiscoverServices(serviceType, NsdProtocol.DnsSd, this);

                    // Registered after discovery starts; the false argument runs the callback
                    // without capturing the current synchronization context.
                    cancellationToken.Register(() =>
                    {
                        if (NativeService != null)
                            NativeService.StopServiceDiscovery(this);

                        List<PeripheralDevice> list = new List<PeripheralDevice>(devices);
                        task.SetResult(list);
                    }, false);
                });
                
                return task.Task;
            }

            /// <summary>
            /// Keeps the listener so that resolved services are forwarded to it instead of
            /// collected.
            /// </summary>
            public void StartDiscovery(string serviceType, IEthernetDiscoveryListener listener)
            {
                this.listener = listener;

                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    if (NativeService != null)
                        NativeService.DiscoverServices(serviceType, NsdProtocol.DnsSd, this);
                });
            }

            /// <summary>
            /// Only a listener-driven discovery is stopped here. Clearing the listener first means
            /// a later OnDiscoveryStopped sends no finish notification.
            /// </summary>
            public void StopDiscovery()
            {
                if (this.listener != null)
                {
                    this.listener = null;

                    if (NativeService != null)
                        NativeService.StopServiceDiscovery(this);
                }
            }

            public void OnDiscoveryStarted(string serviceType)
            {
                if (listener != null)
                    listener.OnDiscoveryStart();
            }

            /// <summary>
            /// Reports finish once and drops the listener, so later resolutions are no longer
            /// forwarded.
            /// </summary>
            public void OnDiscoveryStopped(string serviceType)
            {
                if (listener != null)
                {
                    listener.OnDiscoveryFinish();
                    listener = null;
                }
            }

            /// <summary>
            /// Results arrive later through OnServiceResolved or OnResolveFailed on this instance.
            /// </summary>
            public void OnServiceFound(NsdServiceInfo serviceInfo)
            {
                if (NativeService != null)
                    NativeService.ResolveService(serviceInfo, new ResolveListener(this));
            }

            private class ResolveListener : Java.Lang.Object, NsdManager.IResolveListener
            {
                private readonly DiscoveryListener owner;

                public ResolveListener(DiscoveryListener owner)
                {
                    this.owner = owner;
                }

                public void OnResolveFailed(NsdServiceInfo serviceInfo, [global::Android.Runtime.GeneratedEnum] NsdFailure errorCode)
                {
                    owner.OnResolveFailed(serviceInfo, errorCode);
                }

                public void OnServiceResolved(NsdServiceInfo serviceInfo)
                {
                    owner.OnServiceResolved(serviceInfo);
                }
            }

            /// <summary>
            /// Lost services are ignored, so a collected list may include services that have since
            /// gone.
            /// </summary>
            public void OnServiceLost(NsdServiceInfo serviceInfo)
            {

            }

            /// <summary>
            /// Discovery failures only ask NsdManager to stop; no listener callback is made.
            /// </summary>
            public void OnStartDiscoveryFailed(string serviceType, [global::Android.Runtime.GeneratedEnum] NsdFailure errorCode)
            {
                if (NativeService != null)
                    NativeService.StopServiceDiscovery(this);
            }

            public void OnStopDiscoveryFailed(string serviceType, [global::Android.Runtime.GeneratedEnum] NsdFailure errorCode)
            {
                if (NativeService != null)
                    NativeService.StopServiceDiscovery(this);
            }

            /// <summary>
            /// Failed resolutions are dropped silently.
            /// </summary>
            public void OnResolveFailed(NsdServiceInfo serviceInfo, [global::Android.Runtime.GeneratedEnum] NsdFailure errorCode)
            {
                
            }

            /// <summary>
            /// The service name becomes the device name, and the resolved host address fills both
            /// the address and hardware-address slots.
            /// </summary>
            public void OnServiceResolved(NsdServiceInfo serviceInfo)
            {
                var device = new PeripheralDevice(serviceInfo.ServiceName, 
                                                  serviceInfo.Host.HostAddress, 
                                                  serviceInfo.Host.HostAddress, 
                                                  serviceInfo.Port);

                // Reading the field once means the device goes to the listener captured here, even
                // if the field is cleared before the UI-thread callback runs.
                var current = listener;
                if (current != null)
                    ServiceProvider.GetService<IViewService>().RunOnUIThread(() => current.OnDeviceFound(device));
                else if (devices != null)
                    devices.Add(device);
            }
        }
    }
}
