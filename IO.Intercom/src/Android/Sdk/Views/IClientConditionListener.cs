using System;
using Android.Runtime;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Views {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.views']/interface[@name='ClientConditionListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/views/ClientConditionListener", "", "IO.Intercom.Android.Sdk.Views.IClientConditionListenerInvoker")]
	public interface IClientConditionListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.views']/interface[@name='ClientConditionListener']/method[@name='conditionSatisfied' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("conditionSatisfied", "(Ljava/lang/String;Ljava/lang/String;)V", "GetConditionSatisfied_Ljava_lang_String_Ljava_lang_String_Handler:IO.Intercom.Android.Sdk.Views.IClientConditionListenerInvoker, IntercomSdkBase51AarBinding")]
		void ConditionSatisfied (string p0, string p1);
	}
}
