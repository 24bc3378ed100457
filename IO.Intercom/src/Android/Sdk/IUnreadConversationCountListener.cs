using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk']/interface[@name='UnreadConversationCountListener']"
	[Register ("io/intercom/android/sdk/UnreadConversationCountListener", "", "IO.Intercom.Android.Sdk.IUnreadConversationCountListenerInvoker")]
	public interface IUnreadConversationCountListener : IJavaObject, IDisposable {
		/// <java-name>
		/// onCountUpdate
		/// </java-name>
		[Register ("onCountUpdate", "(I)V", "GetOnCountUpdate_IHandler:IO.Intercom.Android.Sdk.IUnreadConversationCountListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnCountUpdate (int p0);

	}
}
