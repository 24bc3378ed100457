// Stand-in for the Android host's Android.Net.Nsd.NsdProtocol enum (Mono.Android).
namespace Android.Net.Nsd {
	public enum NsdProtocol {
		DnsSd = 1
	}
}
