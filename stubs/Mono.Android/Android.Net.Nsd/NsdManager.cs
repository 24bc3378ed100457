// Stand-in for the Android host's android.net.nsd.NsdManager (Mono.Android): plain, no network service discovery; listeners hear of start and stop only.
using System;
using Android.Runtime;

namespace Android.Net.Nsd {
	[Register ("android/net/nsd/NsdManager", DoNotGenerateAcw = true)]
	public sealed partial class NsdManager : Java.Lang.Object {
		public NsdManager () { }

		public void DiscoverServices (string serviceType, NsdProtocol protocolType, IDiscoveryListener listener)
		{
			if (listener != null)
				listener.OnDiscoveryStarted (serviceType);
		}

		public void StopServiceDiscovery (IDiscoveryListener listener)
		{
			if (listener != null)
				listener.OnDiscoveryStopped (null);
		}

		public void ResolveService (NsdServiceInfo serviceInfo, IResolveListener listener) { }

		[Register ("android/net/nsd/NsdManager$DiscoveryListener", "", "Android.Net.Nsd.NsdManager/IDiscoveryListenerInvoker")]
		public partial interface IDiscoveryListener : IJavaObject {
			void OnDiscoveryStarted (string serviceType);
			void OnDiscoveryStopped (string serviceType);
			void OnServiceFound (NsdServiceInfo serviceInfo);
			void OnServiceLost (NsdServiceInfo serviceInfo);
			void OnStartDiscoveryFailed (string serviceType, [GeneratedEnum] NsdFailure errorCode);
			void OnStopDiscoveryFailed (string serviceType, [GeneratedEnum] NsdFailure errorCode);
		}

		[Register ("android/net/nsd/NsdManager$ResolveListener", "", "Android.Net.Nsd.NsdManager/IResolveListenerInvoker")]
		public partial interface IResolveListener : IJavaObject {
			void OnResolveFailed (NsdServiceInfo serviceInfo, [GeneratedEnum] NsdFailure errorCode);
			void OnServiceResolved (NsdServiceInfo serviceInfo);
		}
	}
}
