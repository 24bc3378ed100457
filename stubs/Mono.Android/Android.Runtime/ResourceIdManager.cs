// Stand-in for the Android host's resource id manager (Mono.Android): plain, with no Java VM behind it.
namespace Android.Runtime {
	public static class ResourceIdManager {
		public static void UpdateIdValues () { }
	}
}
