/*
 * Binds the Java ErrorReporter. A static Create factory builds one from an Android context, a Gson
 * instance and a provider, and three no-argument instance methods enable or disable the exception
 * handler and send a saved report. Each call goes through _members using the method's name and JNI
 * signature. The n_ callbacks and their cached delegates route Java calls on those three methods
 * back to managed overrides. None of the calls passes data back to managed code except Create,
 * which returns the new reporter.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Errorreporting {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ErrorReporter']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/errorreporting/ErrorReporter", DoNotGenerateAcw=true)]
	public partial class ErrorReporter : global::Java.Lang.Object {

		/// <summary>
		/// Delegate for Java calls to disableExceptionHandler, built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_disableExceptionHandler;
#pragma warning disable 0169
		static Delegate GetDisableExceptionHandlerHandler ()
		{
			if (cb_disableExceptionHandler == null)
				cb_disableExceptionHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableExceptionHandler);
			return cb_disableExceptionHandler;
		}

		/// <summary>
		/// Maps the Java receiver to its managed peer and runs the managed DisableExceptionHandler,
		/// including any override.
		/// </summary>
		static void n_DisableExceptionHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Errorreporting.ErrorReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisableExceptionHandler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy pattern for enableExceptionHandler.
		/// </summary>
		static Delegate cb_enableExceptionHandler;
#pragma warning disable 0169
		static Delegate GetEnableExceptionHandlerHandler ()
		{
			if (cb_enableExceptionHandler == null)
				cb_enableExceptionHandler = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableExceptionHandler);
			return cb_enableExceptionHandler;
		}

		static void n_EnableExceptionHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Errorreporting.ErrorReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableExceptionHandler ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy pattern for sendSavedReport.
		/// </summary>
		static Delegate cb_sendSavedReport;
#pragma warning disable 0169
		static Delegate GetSendSavedReportHandler ()
		{
			if (cb_sendSavedReport == null)
				cb_sendSavedReport = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendSavedReport);
			return cb_sendSavedReport;
		}

		static void n_SendSavedReport (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Errorreporting.ErrorReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendSavedReport ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the inherited class_ref and returns the ErrorReporter class handle held by
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java ErrorReporter handle instead of creating a new object.
		/// </summary>
		protected ErrorReporter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ErrorReporter']/method[@name='create' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='io.intercom.com.google.gson.Gson'] and parameter[3][@type='io.intercom.android.sdk.Provider']]"
		[global::Android.Runtime.Register ("create", "(Landroid/content/Context;Lio/intercom/com/google/gson/Gson;Lio/intercom/android/sdk/Provider;)Lio/intercom/android/sdk/errorreporting/ErrorReporter;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Errorreporting.ErrorReporter? Create (global::Android.Content.Context? androidContext, global::IO.Intercom.Com.Google.Gson.Gson? gson, global::IO.Intercom.Android.Sdk.IProvider? apiProvider)
		{
			// Signature: Context, Gson and Provider in, ErrorReporter out.
			const string __id = "create.(Landroid/content/Context;Lio/intercom/com/google/gson/Gson;Lio/intercom/android/sdk/Provider;)Lio/intercom/android/sdk/errorreporting/ErrorReporter;";
			try {
				 Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [3];
				// Each null argument becomes a zero handle, which Java receives as null.
				__args [0] = new Java.Interop.JniArgumentValue ((androidContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) androidContext).Handle);
				__args [1] = new Java.Interop.JniArgumentValue ((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
				__args [2] = new Java.Interop.JniArgumentValue ((apiProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiProvider).Handle);
				// Static call, so no receiver object is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the wrapper; the ! only
				// hides the nullable warning and does not check for a null result.
				return global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Errorreporting.ErrorReporter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// All three arguments stay reachable until the Java call finishes, so their
				// handles cannot be released mid-call.
				GC.KeepAlive (androidContext);
				GC.KeepAlive (gson);
				GC.KeepAlive (apiProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ErrorReporter']/method[@name='disableExceptionHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disableExceptionHandler", "()V", "GetDisableExceptionHandlerHandler")]
		public virtual unsafe void DisableExceptionHandler ()
		{
			const string __id = "disableExceptionHandler.()V";
			try {

				// Calls disableExceptionHandler on this object's Java peer with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ErrorReporter']/method[@name='enableExceptionHandler' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enableExceptionHandler", "()V", "GetEnableExceptionHandlerHandler")]
		public virtual unsafe void EnableExceptionHandler ()
		{
			const string __id = "enableExceptionHandler.()V";
			try {

				// Calls enableExceptionHandler on the Java peer; nothing is returned or converted.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ErrorReporter']/method[@name='sendSavedReport' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sendSavedReport", "()V", "GetSendSavedReportHandler")]
		public virtual unsafe void SendSavedReport ()
		{
			const string __id = "sendSavedReport.()V";
			try {

				// Calls sendSavedReport on the Java peer; any Java exception it raises surfaces
				// here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Peer member table keyed to the Java class name; Create and the instance methods resolve
		/// their methods through it.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/errorreporting/ErrorReporter", typeof (ErrorReporter));
	}
}
