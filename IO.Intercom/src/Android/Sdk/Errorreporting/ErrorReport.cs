/*
 * Exposes a Java ErrorReport's list of exception reports and its timestamp as managed properties.
 * Each getter calls the Java getter through _members and converts the result: the list handle
 * becomes a JavaList of ExceptionReport wrappers, while the long is returned as is. The n_ methods
 * serve the reverse direction, so a managed subclass that overrides these properties can answer
 * Java calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Errorreporting {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ErrorReport']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/errorreporting/ErrorReport", DoNotGenerateAcw=true)]
	public partial class ErrorReport : global::Java.Lang.Object {

		static Delegate cb_getExceptionReports;
#pragma warning disable 0169
		static Delegate GetGetExceptionReportsHandler ()
		{
			if (cb_getExceptionReports == null)
				cb_getExceptionReports = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExceptionReports);
			return cb_getExceptionReports;
		}

		/// <summary>
		/// Java-to-managed path for getExceptionReports: reads the managed property and turns the
		/// list into a new local JNI handle that Java receives as its return value.
		/// </summary>
		static IntPtr n_GetExceptionReports (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Errorreporting.ErrorReport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<IO.Intercom.Android.Sdk.Errorreporting.ExceptionReport>.ToLocalJniHandle (__this.ExceptionReports);
		}
#pragma warning restore 0169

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
		/// Wraps an existing Java ErrorReport; transfer decides who releases the handle.
		/// </summary>
		protected ErrorReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestamp);
			return cb_getTimestamp;
		}

		/// <summary>
		/// Returns the managed Timestamp directly, since a long needs no conversion across JNI.
		/// </summary>
		static long n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Errorreporting.ErrorReport> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Timestamp;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<IO.Intercom.Android.Sdk.Errorreporting.ExceptionReport>? ExceptionReports {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ErrorReport']/method[@name='getExceptionReports' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExceptionReports", "()Ljava/util/List;", "GetGetExceptionReportsHandler")]
			get {
				const string __id = "getExceptionReports.()Ljava/util/List;";
				try {

					// No arguments, so null is passed for the argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the JavaList, which
					// then owns it; the list is a live Java list, not a managed copy.
					return global::Android.Runtime.JavaList<IO.Intercom.Android.Sdk.Errorreporting.ExceptionReport>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe long Timestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.errorreporting']/class[@name='ErrorReport']/method[@name='getTimestamp' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimestamp", "()J", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()J";
				try {

					// Calls getTimestamp (signature ()J) and returns its 64-bit result unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Maps this type to its Java class and caches method lookups for the Invoke calls above.
		/// </summary>
		internal static new readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/intercom/android/sdk/errorreporting/ErrorReport", typeof (ErrorReport));
	}
}
