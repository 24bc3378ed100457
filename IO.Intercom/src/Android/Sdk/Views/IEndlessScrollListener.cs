using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Views {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.views']/interface[@name='EndlessScrollListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/EndlessScrollListener", "", "IO.Intercom.Android.Sdk.Views.IEndlessScrollListenerInvoker")]
	public interface IEndlessScrollListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/interface[@name='EndlessScrollListener']/method[@name='onLoadMore' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onLoadMore", "()V", "GetOnLoadMoreHandler:IO.Intercom.Android.Sdk.Views.IEndlessScrollListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnLoadMore ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/interface[@name='EndlessScrollListener']/method[@name='setOverScrollColour' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setOverScrollColour", "()V", "GetSetOverScrollColourHandler:IO.Intercom.Android.Sdk.Views.IEndlessScrollListenerInvoker, IntercomSdkBase51AarBinding")]
		void SetOverScrollColour ();
	}
}
