// Stand-in for the Android host's handle ownership (Mono.Android): plain, with no Java VM behind it.
namespace Android.Runtime {
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2, DoNotRegister = 16 }
}
