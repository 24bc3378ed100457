using System;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='NextListener']"
	[Register ("obrazo/sdk/lib/interfaces/NextListener", "", "Obrazo.Sdk.Lib.Interfaces.INextListenerInvoker")]
	public partial interface INextListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='NextListener']/method[@name='onBoardReadyReceiveNext' and count(parameter)=0]"
		[Register ("onBoardReadyReceiveNext", "()V", "GetOnBoardReadyReceiveNextHandler:Obrazo.Sdk.Lib.Interfaces.INextListenerInvoker, TalriVan")]
		void OnBoardReadyReceiveNext ();

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='NextListener']/method[@name='onSDKReadyReceiveNext' and count(parameter)=0]"
		[Register ("onSDKReadyReceiveNext", "()V", "GetOnSDKReadyReceiveNextHandler:Obrazo.Sdk.Lib.Interfaces.INextListenerInvoker, TalriVan")]
		void OnSDKReadyReceiveNext ();

	}
}
