// Stand-in for the Android host's Android.Content.PM.Permission values (Mono.Android).
namespace Android.Content.PM {
	public enum Permission {
		Denied = -1, Granted = 0
	}
}
