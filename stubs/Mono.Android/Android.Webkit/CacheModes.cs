// Stand-in for the Android host's Android.Webkit.CacheModes values (Mono.Android).
namespace Android.Webkit {
	public enum CacheModes {
		Default = -1, Normal = 0, CacheElseNetwork = 1, NoCache = 2, CacheOnly = 3
	}
}
