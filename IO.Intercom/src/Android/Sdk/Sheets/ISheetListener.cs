using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Sheets {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.sheets']/interface[@name='SheetListener']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/sheets/SheetListener", "", "IO.Intercom.Android.Sdk.Sheets.ISheetListenerInvoker")]
	public interface ISheetListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.sheets']/interface[@name='SheetListener']/method[@name='onCloseSheetAction' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCloseSheetAction", "()V", "GetOnCloseSheetActionHandler:IO.Intercom.Android.Sdk.Sheets.ISheetListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnCloseSheetAction ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.sheets']/interface[@name='SheetListener']/method[@name='onSheetTitleAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onSheetTitleAction", "(Ljava/lang/String;)V", "GetOnSheetTitleAction_Ljava_lang_String_Handler:IO.Intercom.Android.Sdk.Sheets.ISheetListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnSheetTitleAction (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.sheets']/interface[@name='SheetListener']/method[@name='onSubmitSheetAction' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("onSubmitSheetAction", "(Ljava/util/Map;)V", "GetOnSubmitSheetAction_Ljava_util_Map_Handler:IO.Intercom.Android.Sdk.Sheets.ISheetListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnSubmitSheetAction (IDictionary<string, Java.Lang.Object> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.sheets']/interface[@name='SheetListener']/method[@name='onWebViewFinishedLoad' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onWebViewFinishedLoad", "()V", "GetOnWebViewFinishedLoadHandler:IO.Intercom.Android.Sdk.Sheets.ISheetListenerInvoker, IntercomSdkBase51AarBinding")]
		void OnWebViewFinishedLoad ();
	}
}
