/*
 * Exposes a Java conversation listener interface to C# through the Android binding layer. Each
 * member's Register attribute names the Java method, its JNI signature and a handler on the
 * matching Invoker type, which is how calls cross between the runtimes. Renaming a member is safe,
 * but editing those strings breaks the link to the Java method. Members cover part lookup by int
 * argument, a count, the selected part, and a link-click callback that takes an int and a View.
 */
using Android.Runtime;

using IO.Intercom.Android.Sdk.Models;
namespace IO.Intercom.Android.Sdk.Views.Holder {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.views.holder']/interface[@name='ConversationListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/holder/ConversationListener", "", "IO.Intercom.Android.Sdk.Views.Holder.IConversationListenerInvoker")]
	public interface IConversationListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views.holder']/interface[@name='ConversationListener']/method[@name='getPart' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getPart", "(I)Lio/intercom/android/sdk/models/Part;", "GetGetPart_IHandler:IO.Intercom.Android.Sdk.Views.Holder.IConversationListenerInvoker, IntercomSdkBase51AarBinding")]
		global::IO.Intercom.Android.Sdk.Models.Part GetPart (int p0);

		int Count {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views.holder']/interface[@name='ConversationListener']/method[@name='getCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCount", "()I", "GetGetCountHandler:IO.Intercom.Android.Sdk.Views.Holder.IConversationListenerInvoker, IntercomSdkBase51AarBinding")]
			get;
		}

		/// <summary>
		/// Maps the Java getter getSelectedPart, which returns a Part object, onto a read-only
		/// property in the same accessor-level way as Count.
		/// </summary>
		global::IO.Intercom.Android.Sdk.Models.Part SelectedPart {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views.holder']/interface[@name='ConversationListener']/method[@name='getSelectedPart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSelectedPart", "()Lio/intercom/android/sdk/models/Part;", "GetGetSelectedPartHandler:IO.Intercom.Android.Sdk.Views.Holder.IConversationListenerInvoker, IntercomSdkBase51AarBinding")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views.holder']/interface[@name='ConversationListener']/method[@name='onLinkClicked' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.View']]"
		[global::Android.Runtime.Register ("onLinkClicked", "(ILandroid/view/View;)V", "GetOnLinkClicked_ILandroid_view_View_Handler:IO.Intercom.Android.Sdk.Views.Holder.IConversationListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnLinkClicked (int p0, global::Android.Views.View p1);
	}
}
