/*
 * Relays the Java TimeoutListener's onCommandTimeout callback to a single .NET delegate field. The
 * string from Java is passed inside TimeoutEventArgs along with the stored sender. The constructor
 * creates and initializes the paired Java peer before storing the sender, and __IsEmpty reports
 * whether Handler is unset.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Obrazo.Sdk.Lib.Interfaces {
	/// <summary>
	///  <para>Metadata.xml XPath interface reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='TimeoutListener']"</para>
	/// </summary>
	[global::Android.Runtime.Register ("mono/obrazo/sdk/lib/interfaces/TimeoutListenerImplementor")]
	internal sealed class ITimeoutListenerImplementor : global::Java.Lang.Object, global::Obrazo.Sdk.Lib.Interfaces.ITimeoutListener {
		object sender;

		public ITimeoutListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/obrazo/sdk/lib/interfaces/TimeoutListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		
#pragma warning disable 0169
		
			public global::System.EventHandler<TimeoutEventArgs> Handler;

		// Metadata.xml XPath method reference: path="/api/package[@name='obrazo.sdk.lib.interfaces']/interface[@name='TimeoutListener']/method[@name='onCommandTimeout' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onCommandTimeout", "(Ljava/lang/String;)V", "GetOnCommandTimeout_Ljava_lang_String_Handler:Obrazo.Sdk.Lib.Interfaces.ITimeoutListenerInvoker, TalriVan", ConnectorName = "NoOp")]
		public void OnCommandTimeout (string p0)
		{
			// Copying the field first means the delegate invoked is the one that passed the null
			// check. With no handler, the timeout is ignored.
			global::System.EventHandler<TimeoutEventArgs> handler = Handler;
			if (handler != null)
				handler (sender, new TimeoutEventArgs (p0));
		}

		/// <summary>
		/// True only when Handler is null. A null value throws.
		/// </summary>
		internal static bool __IsEmpty (ITimeoutListenerImplementor value)
		{
			return value.Handler == null;
		}
#pragma warning restore 0169
	}

	/// <summary>
	/// Carries the string given to onCommandTimeout. P0 returns it unchanged, null included.
	/// </summary>
	public class TimeoutEventArgs : global::System.EventArgs {
		public TimeoutEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}
	}
}
