using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Persistence {
	public partial class JsonStorage {
		// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/interface[@name='JsonStorage.LoadFailureHandler']"
		[Register ("io/intercom/android/sdk/persistence/JsonStorage$LoadFailureHandler", "", "IO.Intercom.Android.Sdk.Persistence.JsonStorage/ILoadFailureHandlerInvoker")]
		public partial interface ILoadFailureHandler : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.persistence']/interface[@name='JsonStorage.LoadFailureHandler']/method[@name='onLoadFailed' and count(parameter)=2 and parameter[1][@type='File'] and parameter[2][@type='Exception']]"
			[Register ("onLoadFailed", "(Ljava/io/File;Ljava/lang/Exception;)V", "GetOnLoadFailed_Ljava_io_File_Ljava_lang_Exception_Handler:IO.Intercom.Android.Sdk.Persistence.JsonStorage/ILoadFailureHandlerInvoker, IntercomSdkBase51AarBinding")]
			void OnLoadFailed (global::Java.IO.File p0, global::Java.Lang.Exception p1);

		}
	}
}
