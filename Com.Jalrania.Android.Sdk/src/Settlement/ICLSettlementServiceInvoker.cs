/*
 * Wraps a Java object that implements the settlement service interface, so that C# can invoke its
 * two outcome methods: onGetSettlementError with an error response and onGetSettlementSuccess with
 * a response. As in the other invokers, the constructor validates the Java type and holds the
 * object's concrete class in a global reference that Dispose releases. Each method ID is fetched
 * from that class on its first call and cached in its own field. The two n_ methods route calls
 * from Java to a managed implementation, wrapping the Java argument in its managed type without
 * taking over its reference.
 */
using System;

using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Settlement {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='ICLSettlementService']"
	[Register ("com/jalrania/android/sdk/settlement/ICLSettlementService", DoNotGenerateAcw=true)]
	internal class ICLSettlementServiceInvoker : Java.Lang.Object, ICLSettlementService {
		/// <summary>
		/// Keyed by the service interface name; its class handle serves only the instance check in
		/// Validate.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/jalrania/android/sdk/settlement/ICLSettlementService", typeof (ICLSettlementServiceInvoker));

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			// Uses the per-instance concrete class, so the value is zero once Dispose has run.
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned global reference to the wrapped object's class; both method-ID lookups read it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a handle, taking over the caller's reference only if
		/// transfer says so.
		/// </summary>
		public static ICLSettlementService GetObject (nint handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICLSettlementService> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// The type is checked before the base constructor stores the handle; a mismatch throws
			// with the actual Java class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle),
						"com.jalrania.android.sdk.settlement.ICLSettlementService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference at most once, then lets the base type release
			// the object's own handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICLSettlementServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is made global so that it remains valid for
			// later method-ID lookups, then the local one is deleted.
			IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			JNIEnv.DeleteLocalRef (class_ref);
		}
		static Delegate cb_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		/// <summary>
		/// Delegate created on first request and reused for every later registration of
		/// onGetSettlementError.
		/// </summary>
		static Delegate GetOnGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_Handler ()
		{
			if (cb_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ == null)
				cb_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_);
			return cb_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		}

		static void n_OnGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed implementation for the Java object and hands it the wrapped error
			// response; a Java null passes through as null.
			ICLSettlementService __this = Java.Lang.Object.GetObject<ICLSettlementService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CLErrorResponse? p0 = Java.Lang.Object.GetObject<CLErrorResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSettlementError (p0!);
		}

		IntPtr id_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='ICLSettlementService']/method[@name='onGetSettlementError' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLErrorResponse']]"
		public unsafe void OnGetSettlementError (CLErrorResponse? p0)
		{
			// The ID is cached after the first lookup, so later calls skip the lookup by name and
			// signature.
			if (id_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ == IntPtr.Zero)
				id_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_ = JNIEnv.GetMethodID (class_ref, "onGetSettlementError", "(Lcom/jalrania/android/sdk/CLErrorResponse;)V");
			JValue* __args = stackalloc JValue [1];
			// The error response is passed as its Java object, and null becomes a Java null.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onGetSettlementError_Lcom_jalrania_android_sdk_CLErrorResponse_, __args);
		}

		static Delegate cb_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_;
		static Delegate GetOnGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_Handler ()
		{
			if (cb_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ == null)
				cb_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_);
			return cb_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_;
		}

		static void n_OnGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same routing as the error path, but for a successful response.
			ICLSettlementService __this = Java.Lang.Object.GetObject<ICLSettlementService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			CLResponse? p0 = Java.Lang.Object.GetObject<CLResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnGetSettlementSuccess (p0!);
		}

		IntPtr id_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalrania.android.sdk.settlement']/interface[@name='ICLSettlementService']/method[@name='onGetSettlementSuccess' and count(parameter)=1 and parameter[1][@type='com.jalrania.android.sdk.CLResponse']]"
		public unsafe void OnGetSettlementSuccess (CLResponse? p0)
		{
			// Looked up once per instance and stored apart from the error method's ID.
			if (id_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ == IntPtr.Zero)
				id_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_ = JNIEnv.GetMethodID (class_ref, "onGetSettlementSuccess", "(Lcom/jalrania/android/sdk/CLResponse;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Invokes onGetSettlementSuccess on the wrapped Java object with its single argument.
			JNIEnv.CallVoidMethod (Handle, id_onGetSettlementSuccess_Lcom_jalrania_android_sdk_CLResponse_, __args);
		}

	}
}
