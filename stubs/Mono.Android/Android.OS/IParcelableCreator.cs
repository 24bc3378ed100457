// Stand-in for the Android host's android.os.Parcelable.Creator (Mono.Android): plain, with no device behind it.
using Android.Runtime;

namespace Android.OS {
	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject {
		Java.Lang.Object CreateFromParcel (Parcel source);
		Java.Lang.Object[] NewArray (int size);
	}
}
