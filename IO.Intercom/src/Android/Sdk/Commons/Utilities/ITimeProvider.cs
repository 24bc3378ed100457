using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Commons.Utilities {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.commons.utilities']/interface[@name='TimeProvider']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/commons/utilities/TimeProvider", "", "IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProviderInvoker")]
	public interface ITimeProvider : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.commons.utilities']/interface[@name='TimeProvider']/method[@name='currentTimeMillis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("currentTimeMillis", "()J", "GetCurrentTimeMillisHandler:IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProviderInvoker, IntercomSdkBase51AarBinding")]
		long CurrentTimeMillis ();
	}
}
