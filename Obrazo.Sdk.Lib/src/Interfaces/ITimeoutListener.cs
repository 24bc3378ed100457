using System;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='TimeoutListener']"
	[Register ("obrazo/sdk/lib/interfaces/TimeoutListener", "", "Obrazo.Sdk.Lib.Interfaces.ITimeoutListenerInvoker")]
	public partial interface ITimeoutListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='TimeoutListener']/method[@name='onCommandTimeout' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onCommandTimeout", "(Ljava/lang/String;)V", "GetOnCommandTimeout_Ljava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ITimeoutListenerInvoker, TalriVan")]
		void OnCommandTimeout (string p0);

	}
}
