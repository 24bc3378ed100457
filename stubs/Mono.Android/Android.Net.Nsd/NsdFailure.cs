// Stand-in for the Android host's Android.Net.Nsd.NsdFailure enum (Mono.Android).
namespace Android.Net.Nsd {
	public enum NsdFailure {
		InternalError = 0,
		AlreadyActive = 3,
		MaxLimit = 4
	}
}
