using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk']/interface[@name='Provider']"
	[Register ("io/intercom/android/sdk/Provider", "", "IO.Intercom.Android.Sdk.IProviderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IProvider : IJavaObject, IDisposable {
		/// <java-name>
		/// TT;
		/// </java-name>
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:IO.Intercom.Android.Sdk.IProviderInvoker, IntercomSdkBase51AarBinding")]
		Java.Lang.Object Get ();

	}
}
