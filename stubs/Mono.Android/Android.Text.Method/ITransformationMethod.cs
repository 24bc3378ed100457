// Stand-in for the Android host's android.text.method.TransformationMethod (Mono.Android): plain interface.
using Android.Runtime;
using Android.Views;

namespace Android.Text.Method {
	[Register ("android/text/method/TransformationMethod", "", "Android.Text.Method.ITransformationMethodInvoker")]
	public partial interface ITransformationMethod : IJavaObject {
		string GetTransformation (string source, View view);
	}
}
