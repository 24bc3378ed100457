// Stand-in for the Android host's android.util.AttributeSet (Mono.Android): plain interface, no layout XML is read.
using Android.Runtime;

namespace Android.Util {
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject {
		int GetAttributeIntValue (string namespace_, string attribute, int defaultValue);
		int GetAttributeResourceValue (string namespace_, string attribute, int defaultValue);
	}
}
