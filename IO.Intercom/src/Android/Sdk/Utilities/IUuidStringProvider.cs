using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/interface[@name='UuidStringProvider']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/UuidStringProvider", "", "IO.Intercom.Android.Sdk.Utilities.IUuidStringProviderInvoker")]
	public interface IUuidStringProvider : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/interface[@name='UuidStringProvider']/method[@name='newUuidString' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newUuidString", "()Ljava/lang/String;", "GetNewUuidStringHandler:IO.Intercom.Android.Sdk.Utilities.IUuidStringProviderInvoker, IntercomSdkBase51AarBinding")]
		string NewUuidString ();
	}
}
