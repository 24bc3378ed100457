/*
 * Bridges the Java NextListener callbacks to .NET delegates. The constructor creates a paired Java
 * peer object. When Java calls onBoardReadyReceiveNext or onSDKReadyReceiveNext on that peer, the
 * matching public delegate field runs with the stored sender and an empty EventArgs. Callers
 * attach handlers to the two fields, and __IsEmpty tells them whether any handler is still
 * attached.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {
	/// <summary>
	///  <para>Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='NextListener']"</para>
	/// </summary>
	[global::Android.Runtime.Register ("mono/obrazo/sdk/lib/interfaces/NextListenerImplementor")]
	internal sealed class INextListenerImplementor : global::Java.Lang.Object, global::Obrazo.Sdk.Lib.Interfaces.INextListener {
		object sender;

		/// <summary>
		/// The Java peer is built in two steps. StartCreateInstance allocates it, and
		/// TransferLocalRef hands that local reference to the base object. FinishCreateInstance
		/// then runs the peer's no-argument constructor, so the sender is stored only after the
		/// peer exists.
		/// </summary>
		public INextListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/obrazo/sdk/lib/interfaces/NextListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
#pragma warning disable 0169
		
			public global::System.EventHandler OnBoardReadyReceiveNextHandler;
			public global::System.EventHandler OnSDKReadyReceiveNextHandler;

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='NextListener']/method[@name='onBoardReadyReceiveNext' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBoardReadyReceiveNext", "()V", "GetOnBoardReadyReceiveNextHandler:Obrazo.Sdk.Lib.Interfaces.INextListenerInvoker, TalriVan", ConnectorName = "NoOp")]
		public void OnBoardReadyReceiveNext ()
		{
			// The field is copied to a local first, so the handler checked for null is the same
			// one invoked. With no handler attached, the Java callback does nothing.
			global::System.EventHandler handler = OnBoardReadyReceiveNextHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='NextListener']/method[@name='onSDKReadyReceiveNext' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSDKReadyReceiveNext", "()V", "GetOnSDKReadyReceiveNextHandler:Obrazo.Sdk.Lib.Interfaces.INextListenerInvoker, TalriVan", ConnectorName = "NoOp")]
		public void OnSDKReadyReceiveNext ()
		{
			global::System.EventHandler handler = OnSDKReadyReceiveNextHandler;
			if (handler != null)
				handler (sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true only when neither handler field is set. The fields are read directly from
		/// value, so a null value throws.
		/// </summary>
		internal static bool __IsEmpty (INextListenerImplementor value)
		{
			return value.OnBoardReadyReceiveNextHandler == null && value.OnSDKReadyReceiveNextHandler == null;
		}
#pragma warning restore 0169
	}
}
