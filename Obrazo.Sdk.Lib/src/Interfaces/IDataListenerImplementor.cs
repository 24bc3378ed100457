/*
 * Implements IDataListener as a Java-backed object whose OnDataReceived invokes the Handler field
 * with the stored sender and an empty EventArgs. It is built the same way as the connect-state
 * implementor.
 */
using System;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("mono/obrazo/sdk/lib/interfaces/DataListenerImplementor")]
	internal sealed class IDataListenerImplementor :
		global::Java.Lang.Object,
		global::Obrazo.Sdk.Lib.Interfaces.IDataListener
	{
		object sender;
		public EventHandler Handler;
		public IDataListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/obrazo/sdk/lib/interfaces/DataListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnDataReceived ()
		{
			var __h = Handler;
			if (__h != null)
				__h (this.sender, new System.EventArgs ());
		}

		internal static bool __IsEmpty (IDataListenerImplementor value)
		{
			// A null value throws here rather than counting as empty.
			return value.Handler == null;
		}
	}
}
