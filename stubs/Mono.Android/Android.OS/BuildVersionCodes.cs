// Stand-in for the Android host's Android.OS.BuildVersionCodes (Mono.Android): the API levels the parts compare with.
namespace Android.OS {
	public enum BuildVersionCodes {
		O = 26
	}
}
