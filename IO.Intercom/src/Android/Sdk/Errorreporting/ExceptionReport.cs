/*
 * Presents a Java ExceptionReport's class name, message and stack trace as managed string
 * properties. Each getter calls the matching Java getter by name and signature. It then copies the
 * returned Java string into a managed string, taking over the local reference and releasing it.
 * The three n_ callbacks do the reverse for Java callers, turning a managed override's string into
 * a new local Java string.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Errorreporting {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ExceptionReport']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/errorreporting/ExceptionReport", DoNotGenerateAcw=true)]
	public partial class ExceptionReport : global::Java.Lang.Object {

		/// <summary>
		/// Delegate for Java calls to getClassName, created once and cached.
		/// </summary>
		static Delegate cb_getClassName;
#pragma warning disable 0169
		static Delegate GetGetClassNameHandler ()
		{
			if (cb_getClassName == null)
				cb_getClassName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClassName);
			return cb_getClassName;
		}

		static IntPtr n_GetClassName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Errorreporting.ExceptionReport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a fresh local Java string for the return value; the managed string
			// is not shared with Java.
			return JNIEnv.NewString (__this.ClassName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hides the inherited class_ref and returns the ExceptionReport class handle from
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
		/// Wraps an existing Java ExceptionReport; transfer controls ownership of the handle.
		/// </summary>
		protected ExceptionReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		/// <summary>
		/// Reverse path for getMessage: reads the managed Message and returns it to Java as a new
		/// local string.
		/// </summary>
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Errorreporting.ExceptionReport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		static Delegate cb_getStacktrace;
#pragma warning disable 0169
		static Delegate GetGetStacktraceHandler ()
		{
			if (cb_getStacktrace == null)
				cb_getStacktrace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStacktrace);
			return cb_getStacktrace;
		}

		/// <summary>
		/// Reverse path for getStacktrace, same conversion as the other two getters.
		/// </summary>
		static IntPtr n_GetStacktrace (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Errorreporting.ExceptionReport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Stacktrace);
		}
#pragma warning restore 0169

		public virtual unsafe string? ClassName {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ExceptionReport']/method[@name='getClassName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getClassName", "()Ljava/lang/String;", "GetGetClassNameHandler")]
			get {
				const string __id = "getClassName.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the local reference after copying the
					// characters into a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string? Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ExceptionReport']/method[@name='getMessage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the message into a managed string and frees the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe string? Stacktrace {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ExceptionReport']/method[@name='getStacktrace' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStacktrace", "()Ljava/lang/String;", "GetGetStacktraceHandler")]
			get {
				const string __id = "getStacktrace.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The stack trace arrives as a single string and is copied out the same way.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps this type to its Java class; all three getters resolve their methods through it.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/errorreporting/ExceptionReport", typeof (ExceptionReport));
	}
}
